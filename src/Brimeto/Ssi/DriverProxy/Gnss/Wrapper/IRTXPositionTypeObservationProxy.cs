/*
 * Wraps a native RTX position-type observation on top of the GNSS observation wrapper and reads
 * its position type from native code. The base receives the upcast pointer, while this class keeps
 * the original pointer for its own calls and its delete.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class IRTXPositionTypeObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal IRTXPositionTypeObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IRTXPositionTypeObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(IRTXPositionTypeObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTXPositionTypeObservationProxy() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before base.Dispose means the base finds it false and only clears its own
  /// handle, so the native object is deleted once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IRTXPositionTypeObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRTXPositionTypeObservationProxy)
      equal = (((IRTXPositionTypeObservationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual RTXPositionTypeProxy getRTXPositionType() {
    // The native value is cast to the enum without a range check.
    RTXPositionTypeProxy ret = (RTXPositionTypeProxy)GnssNative.CSharp_IRTXPositionTypeObservationProxy_getRTXPositionType(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
