/*
 * Wraps a native precision observation with two getters, for vertical and horizontal precision.
 * Like the other observation wrappers, it passes the upcast pointer to its base and keeps the
 * derived pointer for its own native calls. Dispose releases the object at this level first, then
 * calls base.Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class IPrecisionObservationProxy : IGNSSObservationProxy {
  /// <summary>
  /// The derived pointer, used by both getters and by Equals.
  /// </summary>
  private HandleRef swigCPtr;

  internal IPrecisionObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IPrecisionObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IPrecisionObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrecisionObservationProxy() {
    Dispose();
  }

  /// <summary>
  /// Because the shared ownership flag is reset here first, base.Dispose will not delete the same
  /// object again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IPrecisionObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPrecisionObservationProxy) {
      // Two wrappers are equal when they wrap the same native address.
      equal = (((IPrecisionObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }

    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getVerticalPrecision() {
    // Any error raised by the native call is rethrown here, after the value has been read.
    double ret = GnssNative.CSharp_IPrecisionObservationProxy_getVerticalPrecision(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getHorizontalPrecision() {
    double ret = GnssNative.CSharp_IPrecisionObservationProxy_getHorizontalPrecision(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
