/*
 * Holds a native log settings object built from a SurveyLogSessionTypeProxy, and lets managed code
 * read or change the session type and query, fetch and add log parameters keyed by
 * LogParameterTypeProxy. Enum values cross to native code as int casts. Each call checks
 * GnssNative.PendingException afterwards and throws what it finds. Dispose deletes the native
 * object only when this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class LogSettingsProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LogSettingsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LogSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LogSettingsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the object is already disposed or was never bound. In that case only
      // finalization is suppressed.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_LogSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // Equality is identity of the native pointer. Two wrappers over the same native object are
    // equal whether or not they own it, and disposed wrappers, whose handles are all zero, compare
    // equal to one another.
    if (obj is LogSettingsProxy)
      equal = (((LogSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // Equal handles give equal hashes, which keeps this consistent with Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public SurveyLogSessionTypeProxy getLogSessionType() {
    int ret = GnssNative.CSharp_LogSettingsProxy_getLogSessionType(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return (SurveyLogSessionTypeProxy)ret;
  }

  public void setLogSessionType(SurveyLogSessionTypeProxy logSessionType) {
    GnssNative.CSharp_LogSettingsProxy_setLogSessionType(swigCPtr, (int)logSessionType);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public LogSettingsProxy(SurveyLogSessionTypeProxy logSessionType) : this(GnssNative.CSharp_new_LogSettingsProxy((int)logSessionType), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public ILogParameterProxy getLogParameter(LogParameterTypeProxy logParameterType) {
    IntPtr cPtr = GnssNative.CSharp_LogSettingsProxy_getLogParameter(swigCPtr, (int)logParameterType);
    // The returned wrapper does not own the native parameter, so disposing it never deletes it. A
    // zero pointer gives null.
    ILogParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogParameterProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public bool hasLogParameter(LogParameterTypeProxy logParameterType) {
    bool ret = GnssNative.CSharp_LogSettingsProxy_hasLogParameter(swigCPtr, (int)logParameterType);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public void add(ILogParameterProxy logParameter) {
    // A null logParameter is passed through GetCPtr rather than checked here.
    GnssNative.CSharp_LogSettingsProxy_add(swigCPtr, ILogParameterProxy.GetCPtr(logParameter));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
