/*
 * Wraps a native epoch observation as an IGNSSObservationProxy and reads its epoch number through
 * a native getter. The base receives an upcast pointer, while this class keeps the original one.
 * Dispose deletes the native object through the original pointer when it is owned, clears the
 * shared ownership flag so the base does not delete it again, and then disposes the base.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IEpochObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal IEpochObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(CorrectionSources.GnssNative.CSharp_IEpochObservationProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IEpochObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IEpochObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_IEpochObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Called even when this pointer was already zero, so the base always clears its own handle.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IEpochObservationProxy)
      equal = (((IEpochObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual int getEpoch() {
    // Reads the epoch natively; a pending native error is thrown instead of returning the value.
    int ret = CorrectionSources.GnssNative.CSharp_IEpochObservationProxy_getEpoch(swigCPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
