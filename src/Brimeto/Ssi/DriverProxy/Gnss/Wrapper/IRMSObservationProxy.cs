/*
 * Wraps a native RMS observation in a managed proxy derived from IGNSSObservationProxy and reads
 * its RMS value through a native call. The base is given the upcast pointer, while this class
 * keeps the raw one for its own calls and for the native delete.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IRMSObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal IRMSObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::CorrectionSources.GnssNative.CSharp_IRMSObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IRMSObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRMSObservationProxy() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is inherited, so clearing it before base.Dispose means the native delete runs here
  /// once and the base already sees the flag as false.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          global::CorrectionSources.GnssNative.CSharp_delete_IRMSObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRMSObservationProxy)
      equal = (((IRMSObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getRMS() {
    double ret = global::CorrectionSources.GnssNative.CSharp_IRMSObservationProxy_getRMS(swigCPtr);
    // The native result is read first, and a pending native error replaces it with an exception.
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
