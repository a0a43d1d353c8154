/*
 * Wraps a native GNSS sensor property that holds a 64-bit signed value, deriving from the common
 * sensor-property proxy rather than the log proxies. getValue reads the value in one native call
 * and rethrows any pending native exception. Dispose frees the native object at most once, and
 * only when it is owned.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ILongSensorPropertyGNSS : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISensorPropertyProxy {
  private HandleRef swig_cPtr;

  /// <summary>
  /// Upcasting before the base constructor lets the common proxy call through a pointer of its own
  /// type, while this class uses the original.
  /// </summary>
  internal ILongSensorPropertyGNSS(IntPtr cPtr, bool cMemoryOwn) : base(CorrectionSources.GnssNative.CSharp_ILongSensorPropertyGNSS_SWIGUpcast(cPtr), cMemoryOwn) {
    swig_cPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILongSensorPropertyGNSS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swig_cPtr;
  }

  ~ILongSensorPropertyGNSS() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swig_cPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_ILongSensorPropertyGNSS(swig_cPtr);
        }
        swig_cPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILongSensorPropertyGNSS)
      equal = ((ILongSensorPropertyGNSS)obj).swig_cPtr.Handle.ToInt64() == swig_cPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode() {
    return (int)swig_cPtr.Handle.ToInt64();
  }
  public virtual long getValue() {
    long ret = CorrectionSources.GnssNative.CSharp_ILongSensorPropertyGNSS_getValue(swig_cPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
