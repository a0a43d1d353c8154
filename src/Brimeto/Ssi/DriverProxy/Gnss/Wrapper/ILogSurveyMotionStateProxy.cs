/*
 * Wraps a native survey-motion-state log object and returns that state as a SurveyMotionStateProxy
 * converted from the native int. Each proxy level keeps its own native pointer and frees it in
 * Dispose before delegating to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ILogSurveyMotionStateProxy : ILogInfoProxy {
  private HandleRef swig_cPtr;

  internal ILogSurveyMotionStateProxy(IntPtr cPtr, bool cMemoryOwn) : base(CorrectionSources.GnssNative.CSharp_ILogSurveyMotionState_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this proxy, so the proxy stays reachable while a native call
    // uses it.
    swig_cPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILogSurveyMotionStateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swig_cPtr;
  }

  ~ILogSurveyMotionStateProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Locking the proxy keeps concurrent Dispose calls from both reaching the delete.
    // SuppressFinalize runs even when the handle is already zero.
    lock(this) {
      if(swig_cPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_ILogSurveyMotionState(swig_cPtr);
        }
        swig_cPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogSurveyMotionStateProxy)
      equal = ((ILogSurveyMotionStateProxy)obj).swig_cPtr.Handle.ToInt64() == swig_cPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode() {
    return (int)swig_cPtr.Handle.ToInt64();
  }
  public virtual SurveyMotionStateProxy getSurveyMotionState() {
    int ret = CorrectionSources.GnssNative.CSharp_ILogSurveyMotionState_getSurveyMotionState(swig_cPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return (SurveyMotionStateProxy)ret;
  }

}

}
