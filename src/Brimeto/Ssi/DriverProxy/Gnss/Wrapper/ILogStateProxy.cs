/*
 * Wraps a native log-state object so managed code can read its activity state. The constructor
 * gives the base class an upcast pointer and keeps the original, Dispose frees this level before
 * the base level, and the getter rethrows any exception the native call left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ILogStateProxy : ILogInfoProxy {
  private HandleRef swig_cPtr;

  internal ILogStateProxy(IntPtr cPtr, bool cMemoryOwn) : base(CorrectionSources.GnssNative.CSharp_ILogState_SWIGUpcast(cPtr), cMemoryOwn) {
    swig_cPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILogStateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swig_cPtr;
  }

  ~ILogStateProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The handle is zeroed after the first pass, so repeat calls, including the finalizer's,
      // skip the delete. The native object is deleted only when this proxy owns it.
      if(swig_cPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_ILogState(swig_cPtr);
        }
        swig_cPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogStateProxy)
      equal = ((ILogStateProxy)obj).swig_cPtr.Handle.ToInt64() == swig_cPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode() {
    return (int)swig_cPtr.Handle.ToInt64();
  }
  public virtual LogActivityStateProxy getLogActivityState() {
    int ret = CorrectionSources.GnssNative.CSharp_ILogState_getLogActivityState(swig_cPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return (LogActivityStateProxy)ret;
  }

}

}
