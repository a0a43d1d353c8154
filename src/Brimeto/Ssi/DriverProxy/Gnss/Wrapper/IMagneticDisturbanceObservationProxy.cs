/*
 * Wraps a native magnetic-disturbance observation, as a kind of GNSS observation proxy, and
 * exposes two double readings: direction disturbance and strength disturbance. Each getter calls
 * the native side through this level's pointer and throws any exception left pending. Disposal
 * deletes the native object only when owned, zeroes the handle, and then releases the base
 * observation level.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class IMagneticDisturbanceObservationProxy : IGNSSObservationProxy {
  private HandleRef swig_cPtr;

  /// <summary>
  /// If cMemoryOwn is false, the proxy never deletes the native object, so that object's lifetime
  /// is managed outside this proxy.
  /// </summary>
  internal IMagneticDisturbanceObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(CorrectionSources.GnssNative.CSharp_IMagneticDisturbanceObservation_SWIGUpcast(cPtr), cMemoryOwn) {
    swig_cPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IMagneticDisturbanceObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swig_cPtr;
  }

  ~IMagneticDisturbanceObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swig_cPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_IMagneticDisturbanceObservation(swig_cPtr);
        }
        swig_cPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IMagneticDisturbanceObservationProxy)
      equal = ((IMagneticDisturbanceObservationProxy)obj).swig_cPtr.Handle.ToInt64() == swig_cPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode() {
    return (int)swig_cPtr.Handle.ToInt64();
  }
  public virtual double getMagneticDirectionDisturbance() {
    double ret = CorrectionSources.GnssNative.CSharp_IMagneticDisturbanceObservation_getMagneticDirectionDisturbance(swig_cPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// This value is read separately from the direction value, so calling both makes two native
  /// calls.
  /// </summary>
  public virtual double getMagneticStrengthDisturbance() {
    double ret = CorrectionSources.GnssNative.CSharp_IMagneticDisturbanceObservation_getMagneticStrengthDisturbance(swig_cPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
