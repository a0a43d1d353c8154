/*
 * Wraps a native fast-static timing log object and exposes three unsigned readings: getTime4SV,
 * getTime5SV and getTime6SV. Each getter makes one native call through this level's pointer and
 * then rethrows any pending native exception. Dispose deletes the native object only when the
 * proxy owns it, and it leaves the handle zero so later calls skip the delete.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ILogTimeFastStaticProxy : ILogInfoProxy {
  private HandleRef swig_cPtr;

  /// <summary>
  /// cMemoryOwn passes to the base, whose ownership flag decides whether Dispose deletes the native
  /// object.
  /// </summary>
  internal ILogTimeFastStaticProxy(IntPtr cPtr, bool cMemoryOwn) : base(CorrectionSources.GnssNative.CSharp_ILogTimeFastStatic_SWIGUpcast(cPtr), cMemoryOwn) {
    swig_cPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILogTimeFastStaticProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swig_cPtr;
  }

  ~ILogTimeFastStaticProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swig_cPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_ILogTimeFastStatic(swig_cPtr);
        }
        swig_cPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogTimeFastStaticProxy)
      equal = ((ILogTimeFastStaticProxy)obj).swig_cPtr.Handle.ToInt64() == swig_cPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode() {
    return (int)swig_cPtr.Handle.ToInt64();
  }
  /// <summary>
  /// The three getters are independent: each value is read in a separate native call, with no
  /// locking between them.
  /// </summary>
  public virtual uint getTime4SV() {
    uint ret = CorrectionSources.GnssNative.CSharp_ILogTimeFastStatic_getTime4SV(swig_cPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual uint getTime5SV() {
    uint ret = CorrectionSources.GnssNative.CSharp_ILogTimeFastStatic_getTime5SV(swig_cPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual uint getTime6SV() {
    uint ret = CorrectionSources.GnssNative.CSharp_ILogTimeFastStatic_getTime6SV(swig_cPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
