/*
 * Wraps a native survey-mode log object and returns its mode as a SurveyModeProxy converted from
 * the native int. The proxy frees the native object at most once, on Dispose or finalization, and
 * only when it was created as owner.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ILogSurveyModeProxy : ILogInfoProxy {
  private HandleRef swig_cPtr;

  internal ILogSurveyModeProxy(IntPtr cPtr, bool cMemoryOwn) : base(CorrectionSources.GnssNative.CSharp_ILogSurveyMode_SWIGUpcast(cPtr), cMemoryOwn) {
    swig_cPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILogSurveyModeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swig_cPtr;
  }

  ~ILogSurveyModeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swig_cPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_ILogSurveyMode(swig_cPtr);
        }
        swig_cPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogSurveyModeProxy)
      equal = ((ILogSurveyModeProxy)obj).swig_cPtr.Handle.ToInt64() == swig_cPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode() {
    // The cast keeps only the low 32 bits of the 64-bit handle, so 0x100000010 and 0x10 hash
    // alike. Equal proxies still get equal hashes.
    return (int)swig_cPtr.Handle.ToInt64();
  }
  public virtual SurveyModeProxy getSurveyMode() {
    int ret = CorrectionSources.GnssNative.CSharp_ILogSurveyMode_getSurveyMode(swig_cPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return (SurveyModeProxy)ret;
  }

}

}
