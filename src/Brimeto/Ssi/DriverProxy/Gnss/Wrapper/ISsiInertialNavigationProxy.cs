/*
 * Gives managed code access to the receiver's inertial navigation functions by forwarding each
 * method to one GnssNative function through the native pointer in swigCPtr and rethrowing any
 * error the native side left pending. Three listener kinds can be registered: IMU data, IMU state
 * and streaming state changes, the last using types from the Common wrapper namespace. The
 * navigation mode can be read, set and checked against the supported list, IMU data can be polled
 * or streamed, and calibration age can be read and limited.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;
using global::CorrectionSources;

/// <summary>
/// Wraps the native inertial navigation interface: navigation mode, IMU state and data, their
/// streaming and listeners, and calibration age.
/// </summary>
public class ISsiInertialNavigationProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the same ownership flag, while swigCPtr keeps the
  /// original pointer for calls made from this class.
  /// </summary>
  internal ISsiInertialNavigationProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ISsiInertialNavigationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiInertialNavigationProxy obj) {
    // Returning a zero handle for null lets callers pass a missing wrapper to native code without
    // checking for null first.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiInertialNavigationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object, and the flag is cleared first so the
        // delete happens at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ISsiInertialNavigationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // SuppressFinalize and base.Dispose run even when the handle was already zero, with the base
      // disposed last, after this class has deleted or dropped its pointer.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // Only another ISsiInertialNavigationProxy can compare equal; a base ISsiInterfaceProxy
    // wrapping the same native object fails the type test.
    if (obj is ISsiInertialNavigationProxy)
      equal = (((ISsiInertialNavigationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void addImuDataListener(IInertialNavigationImuDataListenerProxy listener) {
    // Only the listener's native pointer is passed; add and remove for IMU data, IMU state and
    // streaming state are separate pairs with separate native functions.
    GnssNative.CSharp_ISsiInertialNavigationProxy_addImuDataListener(swigCPtr, IInertialNavigationImuDataListenerProxy.getCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeImuDataListener(IInertialNavigationImuDataListenerProxy listener) {
    GnssNative.CSharp_ISsiInertialNavigationProxy_removeImuDataListener(swigCPtr, IInertialNavigationImuDataListenerProxy.getCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void addImuStateListener(IInertialNavigationImuStateListenerProxy listener) {
    GnssNative.CSharp_ISsiInertialNavigationProxy_addImuStateListener(swigCPtr, IInertialNavigationImuStateListenerProxy.getCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeImuStateListener(IInertialNavigationImuStateListenerProxy listener) {
    GnssNative.CSharp_ISsiInertialNavigationProxy_removeImuStateListener(swigCPtr, IInertialNavigationImuStateListenerProxy.getCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void addStreamingStateChangedListener(Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    GnssNative.CSharp_ISsiInertialNavigationProxy_addStreamingStateChangedListener(swigCPtr, Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeStreamingStateChangedListener(Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    GnssNative.CSharp_ISsiInertialNavigationProxy_removeStreamingStateChangedListener(swigCPtr, Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.StreamingStateProxy getStreamingState() {
    int ret = GnssNative.CSharp_ISsiInertialNavigationProxy_getStreamingState(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    // The native int is cast to the common StreamingStateProxy enum with no check that it names a
    // member.
    return (Brimeto.Ssi.DriverProxy.Common.Wrapper.StreamingStateProxy)ret;
  }

  public virtual InertialNavigationModeProxy getInertialNavigationMode() {
    int ret = GnssNative.CSharp_ISsiInertialNavigationProxy_getInertialNavigationMode(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return (InertialNavigationModeProxy)ret;
  }

  public virtual void setInertialNavigationMode(InertialNavigationModeProxy mode) {
    // The mode crosses as its int value; nothing here compares it with
    // listSupportedInertialNavigationModes, so an unlisted mode still reaches the native side.
    GnssNative.CSharp_ISsiInertialNavigationProxy_setInertialNavigationMode(swigCPtr, (int)mode);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual InertialNavigationModeVector listSupportedInertialNavigationModes() {
    // The vector owns the native list it wraps, so disposing it frees that list.
    InertialNavigationModeVector ret = new InertialNavigationModeVector(GnssNative.CSharp_ISsiInertialNavigationProxy_listSupportedInertialNavigationModes(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual MotionSensorStateProxy getImuState() {
    int ret = GnssNative.CSharp_ISsiInertialNavigationProxy_getImuState(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return (MotionSensorStateProxy)ret;
  }

  public virtual InertialNavigationImuDataProxy getImuData() {
    // Each call returns a new owning wrapper around the returned native data, and disposing it
    // frees that data.
    InertialNavigationImuDataProxy ret = new InertialNavigationImuDataProxy(GnssNative.CSharp_ISsiInertialNavigationProxy_getImuData(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void startStreamingImuData() {
    // Unlike tilt streaming on the bubble wrapper, IMU streaming has a single start call with no
    // rate argument.
    GnssNative.CSharp_ISsiInertialNavigationProxy_startStreamingImuData(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void stopStreamingImuData() {
    GnssNative.CSharp_ISsiInertialNavigationProxy_stopStreamingImuData(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual CalibrationAgeInformationProxy getCalibrationAgeInformation() {
    // The calibration information comes back in an owning wrapper, the same type the electronic
    // bubble wrapper returns.
    CalibrationAgeInformationProxy ret = new CalibrationAgeInformationProxy(GnssNative.CSharp_ISsiInertialNavigationProxy_getCalibrationAgeInformation(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setCalibrationAgeLimit(int calibrationAgeLimit) {
    // The limit is an int passed through unchanged, without a range check here.
    GnssNative.CSharp_ISsiInertialNavigationProxy_setCalibrationAgeLimit(swigCPtr, calibrationAgeLimit);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public static ISsiInertialNavigationProxy getSsiInertialNavigation(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ISsiInertialNavigationProxy_getSsiInertialNavigation(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // A zero pointer becomes null; a non-null result is non-owning, so disposing it leaves the
    // native interface in place.
    ISsiInertialNavigationProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiInertialNavigationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
