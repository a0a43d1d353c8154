namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

/// <summary>
/// Observation that reports the RTK progress status. Its pointer and the base's upcast pointer refer to
/// one native object.
/// </summary>
public class IRTKProgressObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal IRTKProgressObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IRTKProgressObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRTKProgressObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTKProgressObservationProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the derived type while owning, clears the flag first, then lets the base zero
  /// its own handle without deleting.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IRTKProgressObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRTKProgressObservationProxy) {
      equal = (((IRTKProgressObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual RTKProgressStatusProxy getRTKProgressStatus() {
    // The native integer is cast directly to RTKProgressStatusProxy. An unknown value becomes an
    // unnamed enum value, not an error.
    RTKProgressStatusProxy ret = (RTKProgressStatusProxy)GnssNative.CSharp_IRTKProgressObservationProxy_getRTKProgressStatus(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
