/*
 * Wraps a native scheduled static survey log session as a subclass of
 * IStaticSingleSurveyLogSessionProxy, adding no operations of its own. It manages only its own
 * native pointer and the ownership flag it shares with the base. Equality and hashing use this
 * class's own address rather than the base's upcast one.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class IScheduledStaticSingleSurveyLogSessionProxy : IStaticSingleSurveyLogSessionProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper gets the upcast pointer and the same ownership flag; swigCPtr keeps the
  /// original for this class's delete.
  /// </summary>
  internal IScheduledStaticSingleSurveyLogSessionProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IScheduledStaticSingleSurveyLogSessionProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef GetCPtr(IScheduledStaticSingleSurveyLogSessionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IScheduledStaticSingleSurveyLogSessionProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the shared flag first means that when base.Dispose runs below, the base sees
          // the object as no longer owned.
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IScheduledStaticSingleSurveyLogSession(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Base disposal comes last, after this layer's handle is zeroed.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IScheduledStaticSingleSurveyLogSessionProxy) {
      equal = (((IScheduledStaticSingleSurveyLogSessionProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
