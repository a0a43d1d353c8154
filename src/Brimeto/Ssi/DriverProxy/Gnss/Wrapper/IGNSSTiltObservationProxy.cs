/*
 * Reads pitch, roll and yaw from a native tilt observation. getGNSSTiltObservation creates
 * instances as non-owning views. The base part keeps the converted pointer and the ownership flag,
 * while this class sends its three getters through its own pointer and throws any pending native
 * exception after each read. Dispose tears down this class's handle first and then the base's.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// GNSS tilt observation (pitch, roll, yaw). It shares the GNSS observation base's ownership flag
/// and keeps its own uncast pointer.
/// </summary>
public class IGNSSTiltObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Native code converts cPtr for the base before this constructor body runs, so the base handle
  /// and swigCPtr may hold different addresses for the same object.
  /// </summary>
  internal IGNSSTiltObservationProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::CorrectionSources.GnssNative.CSharp_IGNSSTiltObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IGNSSTiltObservationProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGNSSTiltObservationProxy() {
     Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // For an owning wrapper only the tilt-level delete runs. Clearing swigCMemOwn first means
        // base.Dispose, which tests the same field, skips its own delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::CorrectionSources.GnssNative.CSharp_delete_IGNSSTiltObservationProxy(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // Only another tilt wrapper compares equal, by its own unconverted pointer. A plain
    // IGNSSObservationProxy around the same native object does not.
    if (obj is IGNSSTiltObservationProxy)
      equal = (((IGNSSTiltObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getPitch() {
    double ret = global::CorrectionSources.GnssNative.CSharp_IGNSSTiltObservationProxy_getPitch(swigCPtr);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getRoll() {
    double ret = global::CorrectionSources.GnssNative.CSharp_IGNSSTiltObservationProxy_getRoll(swigCPtr);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getYaw() {
    double ret = global::CorrectionSources.GnssNative.CSharp_IGNSSTiltObservationProxy_getYaw(swigCPtr);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }
}

}
