/*
 * Wraps a native position-sigma observation and exposes its accuracy figures as doubles read from
 * native code. The constructor gives the base observation wrapper the pointer returned by the
 * upcast call and keeps the derived pointer for its own calls. Dispose deletes the object at this
 * level, then hands over to base.Dispose. Each getter reads one value, then turns any pending
 * native error into a thrown exception.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class IPositionSigmaObservationProxy : IGNSSObservationProxy {
  /// <summary>
  /// The derived-type pointer; the base holds the upcast pointer, which is the one it uses for the
  /// observation interface.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The ownership flag is stored by the base, so this class and the base share one flag.
  /// </summary>
  internal IPositionSigmaObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IPositionSigmaObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IPositionSigmaObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPositionSigmaObservationProxy() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is cleared before base.Dispose runs, so the base sees the flag false and does not
  /// delete the object a second time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IPositionSigmaObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPositionSigmaObservationProxy) {
      // Compares the derived pointers only; an object of another type never equals this one.
      equal = (((IPositionSigmaObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }

    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getSigmaNorth() {
    // The value is read first, and the pending check comes after it, so a native failure surfaces
    // as an exception instead of a returned value.
    double ret = GnssNative.CSharp_IPositionSigmaObservationProxy_getSigmaNorth(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getSigmaEast() {
    double ret = GnssNative.CSharp_IPositionSigmaObservationProxy_getSigmaEast(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getSigmaHeight() {
    double ret = GnssNative.CSharp_IPositionSigmaObservationProxy_getSigmaHeight(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getCovarianceNE() {
    double ret = GnssNative.CSharp_IPositionSigmaObservationProxy_getCovarianceNE(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// This and the next two getters follow the same read-then-check pattern.
  /// </summary>
  public virtual double getSemiMajorAxis() {
    double ret = GnssNative.CSharp_IPositionSigmaObservationProxy_getSemiMajorAxis(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getSemiMinorAxis() {
    double ret = GnssNative.CSharp_IPositionSigmaObservationProxy_getSemiMinorAxis(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getOrientation() {
    double ret = GnssNative.CSharp_IPositionSigmaObservationProxy_getOrientation(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
