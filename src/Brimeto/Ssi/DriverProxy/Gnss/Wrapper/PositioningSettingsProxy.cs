/*
 * Wraps a native positioning-settings object in a disposable C# handle that can read its parameter
 * vector and add parameters. Each native call is followed by a check of
 * GnssNative.PendingException, so an error recorded on the native side is thrown in C# right after
 * the call returns. The ownership flag set at construction decides whether Dispose or the
 * finalizer deletes the native object.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

/// <summary>
/// <para>Settings controlling generation of positions.</para>
/// </summary>
public class PositioningSettingsProxy : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; the public constructor sets it to true, while
  /// the internal one takes it from the caller.
  /// </summary>
  protected bool swigCMemOwn;

  internal PositioningSettingsProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetHandle(PositioningSettingsProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~PositioningSettingsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
		if(swigCPtr.Handle != global::System.IntPtr.Zero) {
			if (swigCMemOwn) {
				// Clearing the flag before the delete, and zeroing the handle after it, turns any
				// later Dispose, including the finalizer's, into a no-op.
				swigCMemOwn = false;
				GnssNative.CSharp_delete_PositioningSettingsProxy(swigCPtr);
			}
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
		}
		global::System.GC.SuppressFinalize(this);
      }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is PositioningSettingsProxy) {
      // Identity is the native address, so two wrappers around the same native object compare
      // equal.
      equal = (((PositioningSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// <para>Creates empty positioning settings.</para>
  /// </summary>
  public PositioningSettingsProxy() : this(GnssNative.CSharp_new_PositioningSettingsProxy(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// <para>Gets the vector of positioning parameters.</para>
  /// </summary>
  public IPositioningParameterVector getParameters() {
    // The vector is wrapped with ownership false, so disposing the returned wrapper leaves the
    // native vector in place.
    IPositioningParameterVector ret = new IPositioningParameterVector(GnssNative.CSharp_PositioningSettingsProxy_getParameters(swigCPtr), false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// <para>Adds a positioning parameter to the setting object.</para>
  /// </summary>
  public void Add(IPositioningParameterProxy positioningParameter) {
    GnssNative.CSharp_PositioningSettingsProxy_add(swigCPtr, IPositioningParameterProxy.GetCPtr(positioningParameter));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}
}
