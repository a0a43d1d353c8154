/*
 * Wraps native controller radio settings, which hold a general communicator. Unlike the other link
 * settings wrappers, it stands alone with its own ownership flag, and Dispose has no base class to
 * call. getCommunicator returns a non-owning wrapper, or null for no native object.
 * setCommunicator passes the argument's native pointer. Any pending native error is thrown before
 * either returns.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILinkParameterControllerRadioSettingsProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor and cleared before the native delete, so a second Dispose or the
  /// finalizer deletes nothing more.
  /// </summary>
  protected bool swigCMemOwn;

  internal ILinkParameterControllerRadioSettingsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILinkParameterControllerRadioSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkParameterControllerRadioSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Also run by the finalizer. SuppressFinalize is called on every path, so after an explicit
  /// Dispose the finalizer does not run again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_ILinkParameterControllerRadioSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILinkParameterControllerRadioSettingsProxy)
      equal = (((ILinkParameterControllerRadioSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.ICommunicatorProxy getCommunicator() {
    System.IntPtr cPtr = CorrectionSources.GnssNative.CSharp_ILinkParameterControllerRadioSettingsProxy_getCommunicator(swigCPtr);
    // Each call builds a fresh non-owning wrapper around the returned pointer. Equality on these
    // wrappers compares handles, not references.
    Brimeto.Ssi.DriverProxy.Common.Wrapper.ICommunicatorProxy ret = (cPtr == System.IntPtr.Zero) ? null : new Brimeto.Ssi.DriverProxy.Common.Wrapper.ICommunicatorProxy(cPtr, false);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();

    return ret;
  }

  public virtual void setCommunicator(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICommunicatorProxy communicator) {
    // getCPtr here comes from the common communicator wrapper, not from this class's GetCPtr.
    CorrectionSources.GnssNative.CSharp_ILinkParameterControllerRadioSettingsProxy_setCommunicator(swigCPtr, Brimeto.Ssi.DriverProxy.Common.Wrapper.ICommunicatorProxy.getCPtr(communicator));
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
  }
}
}
