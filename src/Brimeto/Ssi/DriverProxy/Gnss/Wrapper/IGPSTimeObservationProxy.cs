/*
 * Reads the GPS time and the GPS-to-UTC offset from a native time observation, as a view made by
 * IGNSSObservationProxy.getGPSTimeObservation. Each getter makes one native call through this
 * class's own pointer and then throws any pending native exception.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Exposes the GPS time of an observation and the GPS-to-UTC offset. The base class shares
/// ownership and holds the upcast pointer.
/// </summary>
public class IGPSTimeObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the converted pointer while swigCPtr keeps the original, and both getters
  /// use the original.
  /// </summary>
  internal IGPSTimeObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(CorrectionSources.GnssNative.CSharp_IGPSTimeObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGPSTimeObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGPSTimeObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The delete uses this class's pointer, and the flag is cleared before base.Dispose, so
        // the base finds it false and only zeroes its own handle.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_IGPSTimeObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IGPSTimeObservationProxy)
      equal = (((IGPSTimeObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getGPSTime() {
    double ret = CorrectionSources.GnssNative.CSharp_IGPSTimeObservationProxy_getGPSTime(swigCPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getGPSUTCOffset() {
    int ret = CorrectionSources.GnssNative.CSharp_IGPSTimeObservationProxy_getGPSUTCOffset(swigCPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
