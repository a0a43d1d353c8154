/*
 * Wraps a native observation tied to a reference system and derives from IGNSSObservationProxy,
 * with the base holding the upcast pointer. The reference system is handed out as a borrowed
 * IReferenceSystemProxy.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IReferenceSystemObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal IReferenceSystemObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::CorrectionSources.GnssNative.CSharp_IReferenceSystemObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IReferenceSystemObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IReferenceSystemObservationProxy() {
    Dispose();
  }

  /// <summary>
  /// Clearing the inherited ownership flag before base.Dispose limits the native delete to this one
  /// call. The handle is zeroed either way, so a second Dispose does nothing here.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          global::CorrectionSources.GnssNative.CSharp_delete_IReferenceSystemObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IReferenceSystemObservationProxy)
      equal = (((IReferenceSystemObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual IReferenceSystemProxy getReferenceSystem() {
    IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_IReferenceSystemObservationProxy_getReferenceSystem(swigCPtr);
    // A zero pointer gives null. Otherwise the wrapper is built with ownership false, so disposing
    // it skips the native delete and only clears its handle.
    IReferenceSystemProxy ret = (cPtr == IntPtr.Zero) ? null : new IReferenceSystemProxy(cPtr, false);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
