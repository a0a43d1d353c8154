/*
 * Lets managed code drive the receiver's survey data logging; each method passes the native
 * pointer and its arguments to one GnssNative function and then rethrows any error left in
 * GnssNative.PendingException. Supported session types and, per type, supported parameter types
 * can be listed, parameters created with createLogParameter, and a session started with
 * startSurvey from a LogSettingsProxy and ended with endSurvey. The remaining queries report
 * motion state, log interval and whether logging is running.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;
using global::CorrectionSources;

/// <summary>
/// Wraps the native data logging interface: logging state and interval, supported session types
/// and parameters, creating log parameters, and starting and ending a survey log session.
/// </summary>
public class ISsiDataLogSurveyProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  internal ISsiDataLogSurveyProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ISsiDataLogSurveyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so the native call receives a null pointer rather than
  /// this method throwing.
  /// </summary>
  internal static HandleRef getCPtr(ISsiDataLogSurveyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiDataLogSurveyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ISsiDataLogSurveyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiDataLogSurveyProxy)
      equal = (((ISsiDataLogSurveyProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // In the default unchecked context the cast keeps the low 32 bits of the address, e.g.
    // 0x100000010 hashes to 16; equal handles always give equal hashes.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual SurveyMotionStateProxy getCurrentSurveyMotionState() {
    int ret = GnssNative.CSharp_ISsiDataLogSurveyProxy_getCurrentSurveyMotionState(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    // The native int is cast without a range check, so a value that matches no named member is
    // returned unchanged.
    return (SurveyMotionStateProxy)ret;
  }

  public virtual double getLogInterval() {
    double ret = GnssNative.CSharp_ISsiDataLogSurveyProxy_getLogInterval(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual bool isLoggingActive() {
    bool ret = GnssNative.CSharp_ISsiDataLogSurveyProxy_isLoggingActive(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual SurveyLogSessionTypeVector listSupportedSessionTypes() {
    SurveyLogSessionTypeVector ret = new SurveyLogSessionTypeVector(GnssNative.CSharp_ISsiDataLogSurveyProxy_listSupportedSessionTypes(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual LogParameterTypeVector listSupportedSurveyLogParameters(SurveyLogSessionTypeProxy sessionType) {
    // The session type crosses as its int value, and the returned vector owns its native copy.
    LogParameterTypeVector ret = new LogParameterTypeVector(GnssNative.CSharp_ISsiDataLogSurveyProxy_listSupportedSurveyLogParameters(swigCPtr, (int)sessionType), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual ILogParameterProxy createLogParameter(LogParameterTypeProxy logParameterType) {
    IntPtr cPtr = GnssNative.CSharp_ISsiDataLogSurveyProxy_createLogParameter(swigCPtr, (int)logParameterType);
    // This wrapper owns the new parameter (true), unlike the session from startSurvey, so
    // disposing it deletes the native parameter; a zero pointer becomes null.
    ILogParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogParameterProxy(cPtr, true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual ISurveyLogSessionProxy startSurvey(LogSettingsProxy logSettings) {
    IntPtr cPtr = GnssNative.CSharp_ISsiDataLogSurveyProxy_startSurvey(swigCPtr, LogSettingsProxy.getCPtr(logSettings));
    // The settings object's handle is passed, so it has to stay alive until this call returns.
    // The session is non-owning: it belongs to the receiver until endSurvey. A zero pointer
    // becomes null.
    ISurveyLogSessionProxy ret = (cPtr == IntPtr.Zero) ? null : new ISurveyLogSessionProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void endSurvey() {
    GnssNative.CSharp_ISsiDataLogSurveyProxy_endSurvey(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public static ISsiDataLogSurveyProxy getSsiDataLogSurvey(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ISsiDataLogSurveyProxy_getSsiDataLogSurvey(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // Returns null when the native lookup yields zero for iObj, and the result does not own the
    // native object, so disposing it leaves that object alive.
    ISsiDataLogSurveyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiDataLogSurveyProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
