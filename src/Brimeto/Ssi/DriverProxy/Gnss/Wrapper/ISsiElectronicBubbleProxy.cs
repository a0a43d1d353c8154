/*
 * Bridges the receiver's electronic bubble functions into managed code: each method hands the
 * native pointer and its arguments to one GnssNative function, then rethrows any error left
 * pending by the native side. Tilt values can be read once with getTiltValues or streamed, with
 * start, stop and listener registration as separate calls, and bubble state has its own listener
 * pair. Calibration age can be read and its limit set.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;
using global::CorrectionSources;

/// <summary>
/// Wraps the native electronic bubble interface: bubble state, tilt values and their streaming,
/// listeners and calibration age.
/// </summary>
public class ISsiElectronicBubbleProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; getSsiElectronicBubble, the only
  /// place in this file that builds one, passes false.
  /// </summary>
  internal ISsiElectronicBubbleProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ISsiElectronicBubbleProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiElectronicBubbleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiElectronicBubbleProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps two threads that call Dispose at once from both passing the
    // ownership check.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ISsiElectronicBubbleProxy(swigCPtr);
        }
        // With the handle zeroed, repeated Dispose calls skip the delete and later native calls
        // through this wrapper receive a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiElectronicBubbleProxy)
      equal = (((ISsiElectronicBubbleProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void addTiltValuesListener(ITiltValuesListenerProxy listener) {
    GnssNative.CSharp_ISsiElectronicBubbleProxy_addTiltValuesListener(swigCPtr, ITiltValuesListenerProxy.GetNativeHandle(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeTiltValuesListener(ITiltValuesListenerProxy listener) {
    GnssNative.CSharp_ISsiElectronicBubbleProxy_removeTiltValuesListener(swigCPtr, ITiltValuesListenerProxy.GetNativeHandle(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void addElectronicBubbleStateListener(IElectronicBubbleStateListenerProxy listener) {
    // Bubble state listeners are converted with GetCPtr while tilt listeners use GetNativeHandle;
    // each passes only the listener's native pointer.
    GnssNative.CSharp_ISsiElectronicBubbleProxy_addElectronicBubbleStateListener(swigCPtr, IElectronicBubbleStateListenerProxy.GetCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeElectronicBubbleStateListener(IElectronicBubbleStateListenerProxy listener) {
    GnssNative.CSharp_ISsiElectronicBubbleProxy_removeElectronicBubbleStateListener(swigCPtr, IElectronicBubbleStateListenerProxy.GetCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual MotionSensorStateProxy getElectronicBubbleState() {
    int ret = GnssNative.CSharp_ISsiElectronicBubbleProxy_getElectronicBubbleState(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    // The int is cast to MotionSensorStateProxy without checking that it names a member; the
    // inertial navigation wrapper returns the same enum for IMU state.
    return (MotionSensorStateProxy)ret;
  }

  public virtual TiltValuesProxy getTiltValues() {
    // Every call builds a new owning wrapper around the returned native value, so each result
    // should be disposed separately.
    TiltValuesProxy ret = new TiltValuesProxy(GnssNative.CSharp_ISsiElectronicBubbleProxy_getTiltValues(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void startStreamingTiltValues() {
    GnssNative.CSharp_ISsiElectronicBubbleProxy_startStreamingTiltValues__SWIG_0(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// This overload sends the rate as its int value to a separate native entry point; the
  /// parameterless overload passes no rate, leaving it to the native side.
  /// </summary>
  public virtual void startStreamingTiltValues(PositionRateProxy rate) {
    GnssNative.CSharp_ISsiElectronicBubbleProxy_startStreamingTiltValues__SWIG_1(swigCPtr, (int)rate);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void stopStreamingTiltValues() {
    GnssNative.CSharp_ISsiElectronicBubbleProxy_stopStreamingTiltValues(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual CalibrationAgeInformationProxy getCalibrationAgeInformation() {
    CalibrationAgeInformationProxy ret = new CalibrationAgeInformationProxy(GnssNative.CSharp_ISsiElectronicBubbleProxy_getCalibrationAgeInformation(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setCalibrationAgeLimit(int calibrationAgeLimit) {
    // The limit is passed as given, with no range or sign check here.
    GnssNative.CSharp_ISsiElectronicBubbleProxy_setCalibrationAgeLimit(swigCPtr, calibrationAgeLimit);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public static ISsiElectronicBubbleProxy getSsiElectronicBubble(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ISsiElectronicBubbleProxy_getSsiElectronicBubble(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // A zero pointer from the native lookup becomes null; otherwise the wrapper is non-owning, so
    // disposing it does not delete the native interface.
    ISsiElectronicBubbleProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiElectronicBubbleProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
