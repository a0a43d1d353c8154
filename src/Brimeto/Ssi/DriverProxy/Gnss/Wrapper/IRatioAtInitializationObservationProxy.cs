/*
 * Exposes a native GNSS observation that reports a ratio value, as a proxy below the observation
 * proxy. Construction, disposal and address-based equality follow the other wrappers. getRatio
 * reads the value through the native call and rethrows any error the native side recorded during
 * it.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    public class IRatioAtInitializationObservationProxy : IGNSSObservationProxy {
    private HandleRef swigCPtr;

    internal IRatioAtInitializationObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IRatioAtInitializationObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getHandleRef(IRatioAtInitializationObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRatioAtInitializationObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IRatioAtInitializationObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
    
    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is IRatioAtInitializationObservationProxy) {
        equal = (((IRatioAtInitializationObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }
    
    public override int GetHashCode() {
      return (int)this.swigCPtr.Handle.ToInt64();
    }

  public virtual double getRatio() {
    // Failures are read from PendingException after the call. When one is pending, ret is
    // discarded and the taken exception is thrown instead, so callers never get a value from a
    // failed call.
    double ret = GnssNative.CSharp_IRatioAtInitializationObservationProxy_getRatio(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }
    }
}
