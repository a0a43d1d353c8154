/*
 * Wraps a native static single survey log session. It adds no methods of its own and inherits the
 * session queries and listener registration from ISurveyLogSessionProxy. It stores its own native
 * pointer beside the base's upcast pointer. Its Dispose deletes an owned native object through
 * this level, then chains to the base Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using global::System;
using global::System.Runtime.InteropServices;

public class IStaticSingleSurveyLogSessionProxy : ISurveyLogSessionProxy {
  private HandleRef swigCPtr;

  internal IStaticSingleSurveyLogSessionProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::CorrectionSources.GnssNative.CSharp_IStaticSingleSurveyLogSession_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(IStaticSingleSurveyLogSessionProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IStaticSingleSurveyLogSessionProxy() {
     Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The base Dispose tests this same protected flag, so setting it false before the delete
        // makes the base skip CSharp_delete_ISurveyLogSession. The native object is therefore
        // deleted only once, through this level.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::CorrectionSources.GnssNative.CSharp_delete_IStaticSingleSurveyLogSession(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IStaticSingleSurveyLogSessionProxy)
      equal = (((IStaticSingleSurveyLogSessionProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
