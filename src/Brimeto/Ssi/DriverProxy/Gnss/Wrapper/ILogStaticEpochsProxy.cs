/*
 * Wraps a native static-epochs log object and exposes its epoch count as an unsigned integer. The
 * base gets an upcast pointer, disposal releases the owned native object once, and reads check for
 * a pending native exception before returning.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ILogStaticEpochsProxy : ILogInfoProxy {
  private HandleRef swig_cPtr;

  internal ILogStaticEpochsProxy(IntPtr cPtr, bool cMemoryOwn) : base(CorrectionSources.GnssNative.CSharp_ILogStaticEpochs_SWIGUpcast(cPtr), cMemoryOwn) {
    swig_cPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILogStaticEpochsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swig_cPtr;
  }

  ~ILogStaticEpochsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swig_cPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_ILogStaticEpochs(swig_cPtr);
        }
        swig_cPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogStaticEpochsProxy)
      equal = ((ILogStaticEpochsProxy)obj).swig_cPtr.Handle.ToInt64() == swig_cPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode() {
    return (int)swig_cPtr.Handle.ToInt64();
  }
  public virtual uint getEpochs() {
    uint ret = CorrectionSources.GnssNative.CSharp_ILogStaticEpochs_getEpochs(swig_cPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
