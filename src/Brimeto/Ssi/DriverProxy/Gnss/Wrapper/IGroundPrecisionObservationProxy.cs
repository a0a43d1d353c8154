/*
 * Wraps a native ground-precision observation object so managed code can hold and release it. The
 * constructor passes a pointer upcast by the native layer to the IPrecisionObservationProxy base,
 * while this class keeps the original pointer for its own delete call. Equality and hashing follow
 * the native address.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class IGroundPrecisionObservationProxy : IPrecisionObservationProxy {
  private HandleRef swigCPtr;

  internal IGroundPrecisionObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IGroundPrecisionObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGroundPrecisionObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGroundPrecisionObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed. A wrapper built with cMemoryOwn false
      // only drops its pointer here and never calls the native delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IGroundPrecisionObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IGroundPrecisionObservationProxy) {
      equal = ((IGroundPrecisionObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
}

}
