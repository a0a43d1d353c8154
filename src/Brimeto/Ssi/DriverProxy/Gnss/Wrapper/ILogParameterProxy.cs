/*
 * Wraps a native log parameter object behind a managed handle, so callers can read its parameter
 * type or get a typed view for one of nine kinds of parameter. Each instance holds a native
 * pointer and an ownership flag. Derived views pass an adjusted pointer to this constructor and
 * share the flag. Dispose deletes the native object only when this wrapper owns it. Every native
 * call is followed by a check that rethrows any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogParameterProxy : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, which keeps the wrapper reachable for the length of
  /// each native call that receives it; it is zeroed once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when disposing this wrapper should delete the native object; it is protected so
  /// derived views read and clear the same flag.
  /// </summary>
  protected bool swigCMemOwn;

  internal ILogParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILogParameterProxy obj) {
    // A null wrapper becomes a zero handle rather than an exception, so static helpers can forward
    // null to the native side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogParameterProxy() {
    // Runs Dispose on the finalizer thread when no explicit call was made; a second pass is
    // harmless because it finds a zero handle.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so a later Dispose from the finalizer or from a
        // derived class cannot free the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_ILogParameterProxy(swigCPtr);
        }
        // With the handle zeroed, any later Dispose at this level does nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogParameterProxy) {
      // Identity is the native address, so two managed instances around the same native object
      // compare equal, and any two disposed wrappers of this type (both zero) are equal too.
      equal = (((ILogParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // In the default unchecked context only the low 32 bits of the address are kept, e.g.
    // 0x100000010 hashes to 16, so distinct addresses can collide.
    return ((int)swigCPtr.Handle.ToInt64());
  }

  public virtual LogParameterTypeProxy getLogParameterType() {
    int ret = GnssNative.ILogParameterProxy_getLogParameterType(swigCPtr);
    // An error raised inside the native call is stored instead of crossing the boundary, and it is
    // rethrown here before the result is used.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    // The native int is cast to the enum without a range check, so a value with no named member
    // still comes through.
    return (LogParameterTypeProxy)ret;
  }

  /// <summary>
  /// A null iObj reaches the native side as a zero handle. The view is created with ownership
  /// false, so disposing it never deletes the native object, and a zero pointer from the native
  /// side yields null.
  /// </summary>
  public static ILogFileParameterProxy getLogFileParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = GnssNative.ILogParameterProxy_getLogFileParameter(ILogParameterProxy.GetCPtr(iObj));
    ILogFileParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogFileParameterProxy(cPtr, false);
    // The wrapper is built before this check, so when an error is pending it is dropped without
    // deleting anything.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The same pattern as getLogFileParameter: null input becomes a zero handle, the result is
  /// non-owning, and a zero pointer maps to null.
  /// </summary>
  public static ILogAntennaHeightParameterProxy getLogAntennaHeightParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = GnssNative.ILogParameterProxy_getLogAntennaHeightParameter(ILogParameterProxy.GetCPtr(iObj));
    ILogAntennaHeightParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogAntennaHeightParameterProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogDurationParameterProxy getLogDurationParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = GnssNative.ILogParameterProxy_getLogDurationParameter(ILogParameterProxy.GetCPtr(iObj));
    ILogDurationParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogDurationParameterProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogIntervalParameterProxy getLogIntervalParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = GnssNative.ILogParameterProxy_getLogIntervalParameter(ILogParameterProxy.GetCPtr(iObj));
    ILogIntervalParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogIntervalParameterProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogPointCodeParameterProxy getLogPointCodeParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = GnssNative.ILogParameterProxy_getLogPointCodeParameter(ILogParameterProxy.GetCPtr(iObj));
    ILogPointCodeParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogPointCodeParameterProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogPointNameParameterProxy getLogPointNameParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = GnssNative.ILogParameterProxy_getLogPointNameParameter(ILogParameterProxy.GetCPtr(iObj));
    ILogPointNameParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogPointNameParameterProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogStartTimeParameterProxy getLogStartTimeParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = GnssNative.ILogParameterProxy_getLogStartTimeParameter(ILogParameterProxy.GetCPtr(iObj));
    ILogStartTimeParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogStartTimeParameterProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogFastStaticTimeParameterProxy getLogFastStaticTimeParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = GnssNative.ILogParameterProxy_getLogFastStaticTimeParameter(ILogParameterProxy.GetCPtr(iObj));
    ILogFastStaticTimeParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogFastStaticTimeParameterProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogDiagnosticParameterProxy getLogDiagnosticParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = GnssNative.ILogParameterProxy_getLogDiagnosticParameter(ILogParameterProxy.GetCPtr(iObj));
    ILogDiagnosticParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogDiagnosticParameterProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILogPostProcessingAssessmentParameterProxy getLogPostProcessingAssessmentParameter(ILogParameterProxy iObj) {
    IntPtr cPtr = GnssNative.ILogParameterProxy_getLogPostProcessingAssessmentParameter(ILogParameterProxy.GetCPtr(iObj));
    ILogPostProcessingAssessmentParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogPostProcessingAssessmentParameterProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
