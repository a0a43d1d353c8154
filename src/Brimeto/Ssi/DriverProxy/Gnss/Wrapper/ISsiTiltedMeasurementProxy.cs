/*
 * Wraps a native tilted-measurement object so managed code can read its tilt sensor calibration
 * state and streaming state, register position and streaming-state listeners, and start or stop
 * positioning. Every instance method passes swigCPtr to a matching GnssNative entry point. Right
 * after that call it rethrows any exception the native side left pending, so a native failure
 * surfaces as a managed exception at the call site. The static getSsiTiltedMeasurement turns a
 * generic interface wrapper into this type. Dispose releases this level's native pointer before
 * chaining to the base wrapper.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using global::System;
using global::System.Runtime.InteropServices;

public class ISsiTiltedMeasurementProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  /// <summary>
  /// Native pointer for this level of the hierarchy; the base class keeps its own pointer, taken
  /// from the upcast call in the constructor. HandleRef ties the pointer to this wrapper, so the
  /// wrapper cannot be collected while a native call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the result of the upcast call on cPtr, while this class stores cPtr itself;
  /// cMemoryOwn goes to the base, whose swigCMemOwn field this class reads and clears in Dispose.
  /// </summary>
  internal ISsiTiltedMeasurementProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::CorrectionSources.GnssNative.CSharp_ISsiTiltedMeasurement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(ISsiTiltedMeasurementProxy obj) {
    // A null wrapper maps to a zero handle, so passing null here raises no NullReferenceException
    // on the managed side.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose path, so a wrapper that was never disposed still releases
  /// a native object it owns.
  /// </summary>
  ~ISsiTiltedMeasurementProxy() {
     Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Clearing swigCMemOwn before the delete means a repeated Dispose, such as the finalizer
        // after an explicit call, skips the delete; the handle is zeroed below even when the
        // object is not owned.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::CorrectionSources.GnssNative.CSharp_delete_ISsiTiltedMeasurement(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so after any completed Dispose the finalizer
      // does not run again.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // Equality is by native address: two wrappers around the same native object compare equal, and
    // once Dispose zeroes the handle, any two disposed wrappers of this type compare equal too.
    if (obj is ISsiTiltedMeasurementProxy)
      equal = (((ISsiTiltedMeasurementProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // The cast keeps only the low 32 bits of the address in the default unchecked context, so a
    // handle of 0x1_0000_0040 hashes to 0x40; equal handles still give equal hashes, which matches
    // Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual TiltSensorCalibrationStateProxy getTiltSensorCalibrationState() {
    int ret = global::CorrectionSources.GnssNative.CSharp_ISsiTiltedMeasurement_getTiltSensorCalibrationState(swigCPtr);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    // The int from native code is cast straight to the enum; C# does not check that the value
    // names a defined member.
    return (TiltSensorCalibrationStateProxy)ret;
  }

  public virtual void addPositionListener(IPositionListenerProxy listener) {
    // Only the listener's native handle crosses the boundary; this method stores no managed
    // reference to listener.
    global::CorrectionSources.GnssNative.CSharp_ISsiTiltedMeasurement_addPositionListener(swigCPtr, IPositionListenerProxy.GetCPtr(listener));
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public virtual void removePositionListener(IPositionListenerProxy listener) {
    global::CorrectionSources.GnssNative.CSharp_ISsiTiltedMeasurement_removePositionListener(swigCPtr, IPositionListenerProxy.GetCPtr(listener));
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public virtual void addStreamingStateChangedListener(Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    global::CorrectionSources.GnssNative.CSharp_ISsiTiltedMeasurement_addStreamingStateChangedListener(swigCPtr, Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeStreamingStateChangedListener(Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    global::CorrectionSources.GnssNative.CSharp_ISsiTiltedMeasurement_removeStreamingStateChangedListener(swigCPtr, Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.StreamingStateProxy getStreamingState() {
    int ret = global::CorrectionSources.GnssNative.CSharp_ISsiTiltedMeasurement_getStreamingState(swigCPtr);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    return (Brimeto.Ssi.DriverProxy.Common.Wrapper.StreamingStateProxy)ret;
  }

  public virtual void startPositioning() {
    // Start and stop take no arguments and return nothing, so a native failure shows up only as
    // the exception rethrown from PendingException.
    global::CorrectionSources.GnssNative.CSharp_ISsiTiltedMeasurement_startPositioning(swigCPtr);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public virtual void stopPositioning() {
    global::CorrectionSources.GnssNative.CSharp_ISsiTiltedMeasurement_stopPositioning(swigCPtr);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public static ISsiTiltedMeasurementProxy getSsiTiltedMeasurement(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ISsiTiltedMeasurement_getSsiTiltedMeasurement(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // The wrapper is built with cMemoryOwn false, so its Dispose never issues
    // CSharp_delete_ISsiTiltedMeasurement, and a zero pointer gives null. The wrapper is created
    // before the pending-exception check, so if the call failed it is simply dropped.
    ISsiTiltedMeasurementProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISsiTiltedMeasurementProxy(cPtr, false);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
