/*
 * Wraps a native record of orientation and tilt values: yaw, pitch, roll, tilt along two axes, a
 * combined tilt and a tilt distance. Each public constructor creates a native object that the
 * wrapper owns, and each getter reads one value from it, then throws any exception the native call
 * left pending. Dispose, or the finalizer, deletes the native object only while the wrapper owns
 * it and then clears the pointer, so repeated calls do nothing.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class InertialNavigationImuDataProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wrappers built here with cMemoryOwn false never delete the native object, so its lifetime
  /// stays with whoever created it.
  /// </summary>
  internal InertialNavigationImuDataProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(InertialNavigationImuDataProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~InertialNavigationImuDataProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_InertialNavigationImuDataProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality compares native addresses, not values. Two wrappers with the same seven values but
  /// separate native objects are unequal, while two disposed wrappers, both holding zero, compare
  /// equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is InertialNavigationImuDataProxy) {
      InertialNavigationImuDataProxy instance = (InertialNavigationImuDataProxy)obj;
      equal =  (instance.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  /// <summary>
  /// Derived from the same address that Equals compares, so equal wrappers hash alike.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public InertialNavigationImuDataProxy() : this(GnssNative.new_InertialNavigationImuDataProxy(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// Arguments go to native code in the order listed; nothing is checked or converted on the
  /// managed side.
  /// </summary>
  public InertialNavigationImuDataProxy(double yaw, double pitch, double roll, double tiltX, double tiltY, double tilt, double tiltDistance) : this(GnssNative.new_InertialNavigationImuDataProxy__SWIG_1(yaw, pitch, roll, tiltX, tiltY, tilt, tiltDistance), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// GetHandle turns a null src into a zero pointer, which is passed on to the native copy
  /// constructor unchanged.
  /// </summary>
  public InertialNavigationImuDataProxy(InertialNavigationImuDataProxy src) : this(GnssNative.new_InertialNavigationImuDataProxy__SWIG_2(InertialNavigationImuDataProxy.GetHandle(src)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public double GetYaw() {
    double ret = GnssNative.InertialNavigationImuDataProxy_GetYaw(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public double GetPitch() {
    double ret = GnssNative.InertialNavigationImuDataProxy_GetPitch(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public double GetRoll() {
    double ret = GnssNative.InertialNavigationImuDataProxy_GetRoll(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public double GetTiltX() {
    double ret = GnssNative.InertialNavigationImuDataProxy_GetTiltX(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public double GetTiltY() {
    double ret = GnssNative.InertialNavigationImuDataProxy_GetTiltY(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public double GetTilt() {
    double ret = GnssNative.InertialNavigationImuDataProxy_GetTilt(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public double GetTiltDistance() {
    double ret = GnssNative.InertialNavigationImuDataProxy_GetTiltDistance(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }
}

}
