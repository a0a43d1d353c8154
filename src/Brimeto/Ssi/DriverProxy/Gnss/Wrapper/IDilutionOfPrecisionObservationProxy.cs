/*
 * Wraps a native dilution-of-precision observation and exposes its HDOP, VDOP and PDOP values
 * through native getters. The constructor upcasts the native pointer for the IGNSSObservationProxy
 * base, which keeps its own handle. This class keeps the original pointer for its own getters.
 * Dispose deletes the native object through this pointer when it is owned, zeroes the pointer and
 * then disposes the base.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IDilutionOfPrecisionObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal IDilutionOfPrecisionObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(CorrectionSources.GnssNative.CSharp_IDilutionOfPrecisionObservationProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IDilutionOfPrecisionObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDilutionOfPrecisionObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn belongs to the base, so clearing it here also stops base.Dispose from
        // deleting the same object through its upcast pointer.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_IDilutionOfPrecisionObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs even when this pointer was already zero, so the base handle is always released.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDilutionOfPrecisionObservationProxy)
      equal = (((IDilutionOfPrecisionObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getHDOP() {
    // Each getter reads the value natively and rethrows any pending native error before returning.
    double ret = CorrectionSources.GnssNative.CSharp_IDilutionOfPrecisionObservationProxy_getHDOP(swigCPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getVDOP() {
    double ret = CorrectionSources.GnssNative.CSharp_IDilutionOfPrecisionObservationProxy_getVDOP(swigCPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getPDOP() {
    double ret = CorrectionSources.GnssNative.CSharp_IDilutionOfPrecisionObservationProxy_getPDOP(swigCPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
