/*
 * Wraps a native observation object that reports an IMU alignment status, layered on
 * IGNSSObservationProxy. Construction takes a native pointer and an ownership flag, and Dispose
 * frees the native object only when this wrapper owns it. getIMUAlignmentStatus reads the status
 * through the native layer.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class IIMUAlignmentStatusObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal IIMUAlignmentStatusObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IIMUAlignmentStatusObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IIMUAlignmentStatusObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IIMUAlignmentStatusObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IIMUAlignmentStatusObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IIMUAlignmentStatusObservationProxy) {
      // Two wrappers are equal when they hold the same native address, even if they are distinct
      // managed objects.
      equal = ((IIMUAlignmentStatusObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    // Only the low 32 bits of the address survive the cast, so 0x100000010 hashes to 16. Equal
    // wrappers still share a hash because Equals compares the same address.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual IMUAlignmentStatusProxy getIMUAlignmentStatus() {
    int ret = GnssNative.CSharp_IIMUAlignmentStatusObservationProxy_getIMUAlignmentStatus(swigCPtr);
    // This check runs right after the native call, so the int below is returned only when the
    // native side left no pending exception.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return (IMUAlignmentStatusProxy)ret;
  }

}

}
