/*
 * Reads seven double values from a native variance-covariance observation object through
 * GnssNative: the six getVCV terms and getUnitVariance. The constructor hands an upcast form of
 * the native pointer to the base class and keeps the original pointer in swigCPtr for this class's
 * own calls. Each getter passes swigCPtr to its native function and then throws any exception the
 * native side left pending. Dispose frees the native object only when this wrapper owns it, clears
 * the pointer, and then chains to the base Dispose.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class IVCVObservationProxy : IGNSSObservationProxy {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while swigCPtr keeps the
  /// unconverted one, so each level passes its native functions the pointer form those functions
  /// take.
  /// </summary>
  internal IVCVObservationProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IVCVObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(IVCVObservationProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IVCVObservationProxy() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises explicit Dispose calls with the finalizer. Clearing swigCMemOwn before the
  /// delete and zeroing the handle afterwards makes a later call skip the delete, so the native
  /// object is freed at most once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IVCVObservationProxy(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


  /// <summary>
  /// Equality compares native addresses, so two managed wrappers over the same native object are
  /// equal even though they are distinct instances.
  /// </summary>
  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is IVCVObservationProxy) {
      equals = ((IVCVObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The pending-exception check runs after every native call, so a value is returned only if the
  /// native side recorded no error.
  /// </summary>
  public virtual double getVCVxx() {
    double ret = GnssNative.CSharp_IVCVObservationProxy_getVCVxx(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getVCVxy() {
    double ret = GnssNative.CSharp_IVCVObservationProxy_getVCVxy(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getVCVxz() {
    double ret = GnssNative.CSharp_IVCVObservationProxy_getVCVxz(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getVCVyy() {
    double ret = GnssNative.CSharp_IVCVObservationProxy_getVCVyy(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getVCVyz() {
    double ret = GnssNative.CSharp_IVCVObservationProxy_getVCVyz(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getVCVzz() {
    double ret = GnssNative.CSharp_IVCVObservationProxy_getVCVzz(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getUnitVariance() {
    double ret = GnssNative.CSharp_IVCVObservationProxy_getUnitVariance(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
