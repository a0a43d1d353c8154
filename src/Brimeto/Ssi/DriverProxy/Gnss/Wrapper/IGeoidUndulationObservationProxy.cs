/*
 * Wraps a native geoid undulation observation and exposes its deviation value on top of the base
 * GNSS observation wrapper. The constructor hands the upcast pointer to the base and keeps the
 * original for its own native calls. Dispose frees the native object only when owned, then
 * disposes the base.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IGeoidUndulationObservationProxy : IGNSSObservationProxy {
  HandleRef swigCPtr;

  internal IGeoidUndulationObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IGeoidUndulationObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IGeoidUndulationObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGeoidUndulationObservationProxy() {  
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IGeoidUndulationObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IGeoidUndulationObservationProxy)
      equal = (((IGeoidUndulationObservationProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getDeviation() {
    // Any failure recorded by the native call is rethrown here, so a value is returned only when
    // no exception is pending.
    double ret = GnssNative.CSharp_IGeoidUndulationObservationProxy_getDeviation(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
