/*
 * Wraps a native log-info object. The instance methods read its logging-info type and make an
 * owned copy of it. Each static getter asks the native side for one specific view of a given
 * ILogInfoProxy and wraps the returned pointer in the matching proxy type, or returns null when
 * the pointer is zero. Those views are built with cMemoryOwn false, while the result of clone owns
 * its copy. Every native call is followed by a check that rethrows any exception the native side
 * left pending.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ILogInfoProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so that derived wrappers such as ILogIntervalProxy can clear it in their own Dispose
  /// before they call this one.
  /// </summary>
  protected bool swigCMemOwn;

  internal ILogInfoProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(ILogInfoProxy obj) {
    // A null wrapper maps to a zero handle, so the static getters pass zero to native code instead
    // of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogInfoProxy() {
    // Runs on the finalizer thread only if Dispose was never called, because Dispose suppresses
    // finalization.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the object is already disposed, so a second Dispose only repeats
      // SuppressFinalize.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ILogInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogInfoProxy)
      equal = (((ILogInfoProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual LoggingInfoTypeProxy getLoggingInfoType() {
    // The native result is cast to LoggingInfoTypeProxy without a range check, so a number with no
    // named member still becomes an enum value.
    int ret = (int)GnssNative.CSharp_ILogInfoProxy_getLoggingInfoType(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return (LoggingInfoTypeProxy)ret;
  }

  public virtual ILogInfoProxy clone() {
    // The copy is wrapped with cMemoryOwn true, so disposing it, or letting the finalizer run,
    // deletes the native copy.
    ILogInfoProxy ret = new ILogInfoProxy(GnssNative.CSharp_ILogInfoProxy_clone(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IAvailableMemoryProxy getAvailableMemory(ILogInfoProxy iObj) {
    // Takes the object as a parameter instead of using this, and works through the base type for
    // any derived wrapper; a zero pointer from native code becomes null.
    IntPtr cPtr = GnssNative.CSharp_ILogInfoProxy_getAvailableMemory(ILogInfoProxy.GetNativeHandle(iObj));
    IAvailableMemoryProxy ret = (cPtr == IntPtr.Zero) ? null : new IAvailableMemoryProxy(cPtr, false);
    // The wrapper is built before the pending-exception check, so if an exception is thrown, the
    // non-owning wrapper is simply dropped.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogFileInfoProxy getLogFileInfo(ILogInfoProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ILogInfoProxy_getLogFileInfo(ILogInfoProxy.GetNativeHandle(iObj));
    // Callers must test for null, since a zero pointer yields no wrapper at all.
    ILogFileInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogFileInfoProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogSessionStateProxy getLogSessionState(ILogInfoProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ILogInfoProxy_getLogSessionState(ILogInfoProxy.GetNativeHandle(iObj));
    ILogSessionStateProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogSessionStateProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogStartTimeProxy getLogStartTime(ILogInfoProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ILogInfoProxy_getLogStartTime(ILogInfoProxy.GetNativeHandle(iObj));
    ILogStartTimeProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogStartTimeProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogStateProxy getLogState(ILogInfoProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ILogInfoProxy_getLogState(ILogInfoProxy.GetNativeHandle(iObj));
    ILogStateProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogStateProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogSurveyModeProxy getLogSurveyMode(ILogInfoProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ILogInfoProxy_getLogSurveyMode(ILogInfoProxy.GetNativeHandle(iObj));
    ILogSurveyModeProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogSurveyModeProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogSurveyMotionStateProxy getLogSurveyMotionState(ILogInfoProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ILogInfoProxy_getLogSurveyMotionState(ILogInfoProxy.GetNativeHandle(iObj));
    ILogSurveyMotionStateProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogSurveyMotionStateProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogSurveyTypeProxy getLogSurveyType(ILogInfoProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ILogInfoProxy_getLogSurveyType(ILogInfoProxy.GetNativeHandle(iObj));
    ILogSurveyTypeProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogSurveyTypeProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogTimeProxy getLogTime(ILogInfoProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ILogInfoProxy_getLogTime(ILogInfoProxy.GetNativeHandle(iObj));
    // ILogTimeProxy is a separate type from ILogTimeFastStaticProxy and ILogTimeToGoProxy below;
    // each comes from its own native entry point.
    ILogTimeProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogTimeProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogTimeFastStaticProxy getLogTimeFastStatic(ILogInfoProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ILogInfoProxy_getLogTimeFastStatic(ILogInfoProxy.GetNativeHandle(iObj));
    ILogTimeFastStaticProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogTimeFastStaticProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogTimeToGoProxy getLogTimeToGo(ILogInfoProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ILogInfoProxy_getLogTimeToGo(ILogInfoProxy.GetNativeHandle(iObj));
    ILogTimeToGoProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogTimeToGoProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogAntennaHeightProxy getLogAntennaHeight(ILogInfoProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ILogInfoProxy_getLogAntennaHeight(ILogInfoProxy.GetNativeHandle(iObj));
    ILogAntennaHeightProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogAntennaHeightProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogPointNameProxy getLogPointName(ILogInfoProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ILogInfoProxy_getLogPointName(ILogInfoProxy.GetNativeHandle(iObj));
    ILogPointNameProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogPointNameProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogElevationMaskProxy getLogElevationMask(ILogInfoProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ILogInfoProxy_getLogElevationMask(ILogInfoProxy.GetNativeHandle(iObj));
    ILogElevationMaskProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogElevationMaskProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogSessionNameProxy getLogSessionName(ILogInfoProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ILogInfoProxy_getLogSessionName(ILogInfoProxy.GetNativeHandle(iObj));
    ILogSessionNameProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogSessionNameProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogIntervalProxy getLogInterval(ILogInfoProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ILogInfoProxy_getLogInterval(ILogInfoProxy.GetNativeHandle(iObj));
    // The result is an ILogIntervalProxy, which derives from ILogInfoProxy, so it can be passed
    // back into these static getters.
    ILogIntervalProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogIntervalProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogAntennaProxy getLogAntenna(ILogInfoProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ILogInfoProxy_getLogAntenna(ILogInfoProxy.GetNativeHandle(iObj));
    ILogAntennaProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogAntennaProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogStaticEpochsProxy getLogStaticEpochs(ILogInfoProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ILogInfoProxy_getLogStaticEpochs(ILogInfoProxy.GetNativeHandle(iObj));
    ILogStaticEpochsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogStaticEpochsProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogPostProcessingAssessmentProxy getLogPostProcessingAssessment(ILogInfoProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ILogInfoProxy_getLogPostProcessingAssessment(ILogInfoProxy.GetNativeHandle(iObj));
    ILogPostProcessingAssessmentProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogPostProcessingAssessmentProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogAchievedBaselineLengthProxy getLogAchievedBaselineLength(ILogInfoProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ILogInfoProxy_getLogAchievedBaselineLength(ILogInfoProxy.GetNativeHandle(iObj));
    // Like the other getters, this returns a wrapper built with cMemoryOwn false around whatever
    // pointer the native call gave back.
    ILogAchievedBaselineLengthProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogAchievedBaselineLengthProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
