/*
 * Reads heading, horizontal and vertical doubles from a native velocity observation object through
 * GnssNative. The constructor gives the base class an upcast form of the native pointer and keeps
 * the original in swigCPtr. Each getter calls native code with that pointer and then rethrows any
 * pending native exception. Dispose deletes the native object only when this wrapper owns it, then
 * chains to the base Dispose.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class IVelocityObservationProxy : IGNSSObservationProxy {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// swigCPtr holds the pointer before upcasting because this class's native getters take it in
  /// that form; the base gets the converted pointer.
  /// </summary>
  internal IVelocityObservationProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IVelocityObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(IVelocityObservationProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IVelocityObservationProxy() {
    Dispose();
  }

  /// <summary>
  /// Ownership is dropped before the native delete and the handle is zeroed afterwards, so repeated
  /// Dispose calls or the finalizer delete the native object at most once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IVelocityObservationProxy(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is IVelocityObservationProxy) {
      equals = ((IVelocityObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// After each getter's native call, a recorded native error is taken and thrown instead of
  /// returning the value.
  /// </summary>
  public virtual double getHeading() {
    double ret = GnssNative.CSharp_IVelocityObservationProxy_getHeading(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getHorizontal() {
    double ret = GnssNative.CSharp_IVelocityObservationProxy_getHorizontal(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getVertical() {
    double ret = GnssNative.CSharp_IVelocityObservationProxy_getVertical(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
