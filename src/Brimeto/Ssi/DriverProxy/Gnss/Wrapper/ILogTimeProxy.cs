/*
 * Wraps a native log-time object and returns its time value as an unsigned integer. The proxy
 * frees the native object only if it was constructed as owner, and the getter rethrows pending
 * native exceptions.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ILogTimeProxy : ILogInfoProxy {
  private HandleRef swig_cPtr;

  internal ILogTimeProxy(IntPtr cPtr, bool cMemoryOwn) : base(CorrectionSources.GnssNative.CSharp_ILogTime_SWIGUpcast(cPtr), cMemoryOwn) {
    swig_cPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILogTimeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swig_cPtr;
  }

  ~ILogTimeProxy() {
    Dispose();
  }

  /// <summary>
  /// Freeing this level runs before base.Dispose. The ownership flag is cleared before the delete,
  /// so a later call cannot free the object again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swig_cPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_ILogTime(swig_cPtr);
        }
        swig_cPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogTimeProxy)
      equal = ((ILogTimeProxy)obj).swig_cPtr.Handle.ToInt64() == swig_cPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode() {
    return (int)swig_cPtr.Handle.ToInt64();
  }
  public virtual uint getTime() {
    uint ret = CorrectionSources.GnssNative.CSharp_ILogTime_getTime(swig_cPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
