/*
 * Wraps a native extended dilution-of-precision observation and adds TDOP and GDOP readers to its
 * base wrapper. It keeps a pointer to the native instance and frees it on Dispose or finalization
 * only when it owns it, then lets the base release its own handle. Each reader calls GnssNative
 * and then rethrows any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IExtendedDilutionOfPrecisionObservationProxy : IDilutionOfPrecisionObservationProxy {
  HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer returned by the native upcast call, while this class keeps the
  /// original pointer for its own native calls.
  /// </summary>
  internal IExtendedDilutionOfPrecisionObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IExtendedDilutionOfPrecisionObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IExtendedDilutionOfPrecisionObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IExtendedDilutionOfPrecisionObservationProxy() {  
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a second Dispose, or the finalizer
          // running after an explicit Dispose, never frees the object twice.
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IExtendedDilutionOfPrecisionObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IExtendedDilutionOfPrecisionObservationProxy)
      equal = (((IExtendedDilutionOfPrecisionObservationProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getTDOP() {
    double ret = GnssNative.CSharp_IExtendedDilutionOfPrecisionObservationProxy_getTDOP(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getGDOP() {
    double ret = GnssNative.CSharp_IExtendedDilutionOfPrecisionObservationProxy_getGDOP(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
