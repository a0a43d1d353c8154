/*
 * Wraps a native update message that carries one InertialNavigationImuDataProxy record. An update
 * is built from an existing record or by copying another update, and getInertialNavigationImuData
 * returns the record as a new wrapper that it owns.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class InertialNavigationImuDataUpdateProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal InertialNavigationImuDataUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(InertialNavigationImuDataUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~InertialNavigationImuDataUpdateProxy() {
    Dispose();
  }

  /// <summary>
  /// As in the other wrappers, only an owned native object is deleted, and clearing the pointer
  /// makes a second call a no-op.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_InertialNavigationImuDataUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is InertialNavigationImuDataUpdateProxy) {
      InertialNavigationImuDataUpdateProxy instance = (InertialNavigationImuDataUpdateProxy)obj;
      equal =  (instance.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Only the native handle of imuData is passed; a null imuData becomes a zero pointer through
  /// GetHandle.
  /// </summary>
  public InertialNavigationImuDataUpdateProxy(InertialNavigationImuDataProxy imuData) : this(GnssNative.new_InertialNavigationImuDataUpdateProxy(InertialNavigationImuDataProxy.GetHandle(imuData)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public InertialNavigationImuDataUpdateProxy(InertialNavigationImuDataUpdateProxy src) : this(GnssNative.new_InertialNavigationImuDataUpdateProxy__SWIG_1(InertialNavigationImuDataUpdateProxy.GetHandle(src)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public InertialNavigationImuDataProxy getInertialNavigationImuData() {
    // The returned wrapper is created with ownership true, so disposing it deletes the native
    // object returned for this call. Repeated calls give distinct wrappers, which compare equal
    // only when their native addresses match.
    InertialNavigationImuDataProxy ret = new InertialNavigationImuDataProxy(GnssNative.InertialNavigationImuDataUpdateProxy_getInertialNavigationImuData(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }
}

}
