/*
 * Wraps a native update message that carries a motion sensor state. The enum passes to native code
 * as its int value and comes back cast to MotionSensorStateProxy, so the state survives a round
 * trip through the constructor and getInertialNavigationImuState.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class InertialNavigationImuStateUpdateProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal InertialNavigationImuStateUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(InertialNavigationImuStateUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~InertialNavigationImuStateUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_InertialNavigationImuStateUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is InertialNavigationImuStateUpdateProxy) {
      InertialNavigationImuStateUpdateProxy instance = (InertialNavigationImuStateUpdateProxy)obj;
      equal =  (instance.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  /// <summary>
  /// Hash and Equals both use the native address, so wrappers of the same native object match.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The cast to int sends the raw enum number, and a value outside the declared enum members is
  /// passed on without a check here.
  /// </summary>
  public InertialNavigationImuStateUpdateProxy(MotionSensorStateProxy imuState) : this(GnssNative.new_InertialNavigationImuStateUpdateProxy((int)imuState), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// Copies another update through native code, and the new wrapper owns the native object created
  /// for it.
  /// </summary>
  public InertialNavigationImuStateUpdateProxy(InertialNavigationImuStateUpdateProxy src) : this(GnssNative.new_InertialNavigationImuStateUpdateProxy__SWIG_1(InertialNavigationImuStateUpdateProxy.GetHandle(src)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public MotionSensorStateProxy getInertialNavigationImuState() {
    // The cast accepts any int the native side returns, even one that no enum member names.
    MotionSensorStateProxy ret = (MotionSensorStateProxy)GnssNative.InertialNavigationImuStateUpdateProxy_getInertialNavigationImuState(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }
}

}
