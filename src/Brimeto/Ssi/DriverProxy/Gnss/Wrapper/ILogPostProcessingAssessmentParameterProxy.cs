/*
 * Lets callers read and replace the base information of a native post-processing assessment
 * parameter, as a typed view of the base parameter wrapper. The getter returns a non-owning
 * wrapper around the native base info, and the setter passes a caller's wrapper by handle.
 * Disposal deletes through this type first and then defers to the base.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogPostProcessingAssessmentParameterProxy : ILogParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base holds the upcast pointer, and this class keeps the unconverted one for its getter and
  /// setter.
  /// </summary>
  internal ILogPostProcessingAssessmentParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.ILogPostProcessingAssessmentParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILogPostProcessingAssessmentParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogPostProcessingAssessmentParameterProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_ILogPostProcessingAssessmentParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Ownership was cleared above, so the base only zeroes its handle and does not delete again.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogPostProcessingAssessmentParameterProxy) {
      equal = (((ILogPostProcessingAssessmentParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return ((int)swigCPtr.Handle.ToInt64());
  }

  public virtual PostProcessingBaseInfoProxy getBaseInfo() {
    IntPtr cPtr = GnssNative.ILogPostProcessingAssessmentParameterProxy_getBaseInfo(swigCPtr);
    // The returned wrapper does not own the native base info, so disposing it leaves the native
    // object in place; a zero pointer becomes null.
    PostProcessingBaseInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new PostProcessingBaseInfoProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setBaseInfo(PostProcessingBaseInfoProxy baseInfo) {
    // The base info is handed over through PostProcessingBaseInfoProxy.GetHandleRef, and any error
    // the native setter left pending is rethrown afterwards.
    GnssNative.ILogPostProcessingAssessmentParameterProxy_setBaseInfo(swigCPtr, PostProcessingBaseInfoProxy.GetHandleRef(baseInfo));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
