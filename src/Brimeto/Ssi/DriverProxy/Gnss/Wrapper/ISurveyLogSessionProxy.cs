/*
 * Wraps a native survey log session and serves as the base for the more specific session wrappers.
 * Instance methods pass swigCPtr to GnssNative entry points and rethrow any pending native
 * exception right after each call. Returned native objects come back wrapped in proxies. Getters
 * build them with cMemoryOwn false, while createSessionLogParameter and
 * listSupportedSessionLogParameterTypes pass true. Three static accessors take any session wrapper
 * and return the matching specialised wrapper, or null.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using global::System;
using global::System.Runtime.InteropServices;

public class ISurveyLogSessionProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Marks whether Dispose must delete the native object. It is protected so derived wrappers can
  /// clear it before calling base.Dispose, which keeps the base from deleting a second time through
  /// its own pointer.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores cPtr unchanged; derived classes hand in the result of their upcast call rather than
  /// their own pointer.
  /// </summary>
  internal ISurveyLogSessionProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(ISurveyLogSessionProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISurveyLogSessionProxy() {
     Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, and the block is skipped. The handle
      // is zeroed even when the object is not owned, so later calls through this wrapper pass a
      // zero pointer to native code.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::CorrectionSources.GnssNative.CSharp_delete_ISurveyLogSession(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // Two wrappers around the same native address are equal even if one owns the object and the
    // other does not.
    if (obj is ISurveyLogSessionProxy)
      equal = (((ISurveyLogSessionProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual LogSettingsProxy getCurrentLogSettings() {
    global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ISurveyLogSession_getCurrentLogSettings(swigCPtr);
    // A zero pointer returns null; otherwise the LogSettingsProxy is built with cMemoryOwn false,
    // marked as not owning its native object.
    LogSettingsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new LogSettingsProxy(cPtr, false);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual SurveyLogSessionTypeProxy getSurveyLogSessionType() {
    int ret = global::CorrectionSources.GnssNative.CSharp_ISurveyLogSession_getSurveyLogSessionType(swigCPtr);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    // The native int is cast to the enum without any check that it names a defined member.
    return (SurveyLogSessionTypeProxy)ret;
  }

  public virtual void addLogInfoListener(ILogInfoListenerProxy listener) {
    // Log info listeners go through ILogInfoListenerProxy.GetNativeHandle rather than a GetCPtr.
    // Only that handle is passed, and no managed reference to listener is kept here.
    global::CorrectionSources.GnssNative.CSharp_ISurveyLogSession_addLogInfoListener(swigCPtr, ILogInfoListenerProxy.GetNativeHandle(listener));
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeLogInfoListener(ILogInfoListenerProxy listener) {
    global::CorrectionSources.GnssNative.CSharp_ISurveyLogSession_removeLogInfoListener(swigCPtr, ILogInfoListenerProxy.GetNativeHandle(listener));
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public virtual ReceiverFileInfoProxy getLogFileInfo() {
    global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ISurveyLogSession_getLogFileInfo(swigCPtr);
    ReceiverFileInfoProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ReceiverFileInfoProxy(cPtr, false);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual ILogParameterProxy createSessionLogParameter(LogParameterTypeProxy logParameterType) {
    // The enum is passed as its int value. Unlike the getters, the result is created with
    // cMemoryOwn true, so it is marked as owning the new native parameter; a zero pointer gives
    // null.
    global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ISurveyLogSession_createSessionLogParameter(swigCPtr, (int)logParameterType);
    ILogParameterProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ILogParameterProxy(cPtr, true);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual LogParameterTypeVector listSupportedSessionLogParameterTypes() {
    // The vector is created with ownership and without a zero check, so even a zero pointer yields
    // a LogParameterTypeVector object rather than null.
    LogParameterTypeVector ret = new LogParameterTypeVector(global::CorrectionSources.GnssNative.CSharp_ISurveyLogSession_listSupportedSessionLogParameterTypes(swigCPtr), true);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual bool isSupportedSessionLogParameterType(LogParameterTypeProxy logParameterType) {
    bool ret = global::CorrectionSources.GnssNative.CSharp_ISurveyLogSession_isSupportedSessionLogParameterType(swigCPtr, (int)logParameterType);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IFastStaticSurveyLogSessionProxy getFastStaticSurveyLogSession(ISurveyLogSessionProxy iObj) {
    // Static, so it can take any session wrapper, including null, which GetCPtr turns into a zero
    // handle. A zero result gives null; otherwise the wrapper is built with cMemoryOwn false.
    global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ISurveyLogSession_getFastStaticSurveyLogSession(ISurveyLogSessionProxy.GetCPtr(iObj));
    IFastStaticSurveyLogSessionProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IFastStaticSurveyLogSessionProxy(cPtr, false);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IStaticSingleSurveyLogSessionProxy getStaticSingleSurveyLogSession(ISurveyLogSessionProxy iObj) {
    global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ISurveyLogSession_getStaticSingleSurveyLogSession(ISurveyLogSessionProxy.GetCPtr(iObj));
    // Here the lifetime can be traced: cMemoryOwn false sets the inherited swigCMemOwn to false.
    // Both Dispose methods then only zero their handles and call no delete, which leaves the
    // native session to whoever owns iObj's object.
    IStaticSingleSurveyLogSessionProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IStaticSingleSurveyLogSessionProxy(cPtr, false);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IScheduledStaticSingleSurveyLogSessionProxy getScheduledStaticSingleSurveyLogSession(ISurveyLogSessionProxy iObj) {
    global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ISurveyLogSession_getScheduledStaticSingleSurveyLogSession(ISurveyLogSessionProxy.GetCPtr(iObj));
    // Same pattern for the scheduled kind: a zero result gives null, otherwise a wrapper made with
    // cMemoryOwn false.
    IScheduledStaticSingleSurveyLogSessionProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IScheduledStaticSingleSurveyLogSessionProxy(cPtr, false);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
