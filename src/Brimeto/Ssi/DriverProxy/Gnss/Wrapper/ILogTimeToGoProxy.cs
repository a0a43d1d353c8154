/*
 * Wraps a native time-to-go log object and returns its time as a signed integer, so negative
 * values pass through unchanged. Lifetime handling follows the owned-pointer pattern of the other
 * log proxies.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ILogTimeToGoProxy : ILogInfoProxy {
  private HandleRef swig_cPtr;

  /// <summary>
  /// The base gets the upcast pointer, and this class keeps the original.
  /// </summary>
  internal ILogTimeToGoProxy(IntPtr cPtr, bool cMemoryOwn) : base(CorrectionSources.GnssNative.CSharp_ILogTimeToGo_SWIGUpcast(cPtr), cMemoryOwn) {
    swig_cPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILogTimeToGoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swig_cPtr;
  }

  ~ILogTimeToGoProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swig_cPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_ILogTimeToGo(swig_cPtr);
        }
        swig_cPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogTimeToGoProxy)
      equal = ((ILogTimeToGoProxy)obj).swig_cPtr.Handle.ToInt64() == swig_cPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode() {
    return (int)swig_cPtr.Handle.ToInt64();
  }
  public virtual int getTime() {
    // The value is read before the pending-exception check, and if the native call failed, the
    // exception replaces it.
    int ret = CorrectionSources.GnssNative.CSharp_ILogTimeToGo_getTime(swig_cPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
