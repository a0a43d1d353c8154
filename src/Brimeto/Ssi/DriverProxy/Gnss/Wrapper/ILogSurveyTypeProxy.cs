/*
 * Wraps a native survey-type log object and returns its type as a SurveyTypeProxy converted from
 * the native int. Disposal frees the owned native object once, then lets the base class release
 * its level.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ILogSurveyTypeProxy : ILogInfoProxy {
  private HandleRef swig_cPtr;

  internal ILogSurveyTypeProxy(IntPtr cPtr, bool cMemoryOwn) : base(CorrectionSources.GnssNative.CSharp_ILogSurveyType_SWIGUpcast(cPtr), cMemoryOwn) {
    swig_cPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy maps to a zero handle, so native calls receive a null pointer here rather than a
  /// managed exception.
  /// </summary>
  internal static HandleRef GetCPtr(ILogSurveyTypeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swig_cPtr;
  }

  ~ILogSurveyTypeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swig_cPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_ILogSurveyType(swig_cPtr);
        }
        swig_cPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogSurveyTypeProxy)
      equal = ((ILogSurveyTypeProxy)obj).swig_cPtr.Handle.ToInt64() == swig_cPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode() {
    return (int)swig_cPtr.Handle.ToInt64();
  }
  public virtual SurveyTypeProxy getSurveyType() {
    int ret = CorrectionSources.GnssNative.CSharp_ILogSurveyType_getSurveyType(swig_cPtr);
    // Any exception the native side recorded is thrown here, and the result read just before is
    // discarded.
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return (SurveyTypeProxy)ret;
  }

}

}
