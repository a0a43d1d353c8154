/*
 * Connects managed code to the receiver's satellite functions; every method forwards its arguments
 * with the native pointer to one GnssNative function and then rethrows any error left in
 * GnssNative.PendingException. Mask parameters are listed by
 * listSupportedSatelliteMaskParameterTypes and created by createSatelliteMaskParameter, while the
 * mask itself is read with getSatelliteMask and applied with setSatelliteMask. Update listeners,
 * streaming start and stop, enabling single satellites and resetting tracking are separate calls.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;
using global::CorrectionSources;

/// <summary>
/// Wraps the native satellites interface: satellite mask, satellite streaming and listeners,
/// enabling satellites and resetting tracking.
/// </summary>
public class ISsiSatellitesProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  internal ISsiSatellitesProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ISsiSatellitesProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiSatellitesProxy obj) {
    // Null maps to a zero handle, which native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiSatellitesProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object; the flag is reset first so a repeated
        // Dispose, including the finalizer's, cannot delete it twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ISsiSatellitesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiSatellitesProxy)
      equal = (((ISsiSatellitesProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The hash is the address truncated to int, consistent with Equals because both read the same
    // handle; e.g. 0x100000010 gives 16.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void addSatelliteUpdateListener(ISatelliteUpdateListenerProxy listener) {
    // The listener is passed by its native pointer from ISatelliteUpdateListenerProxy.GetCPtr;
    // removal uses the same accessor.
    GnssNative.CSharp_ISsiSatellitesProxy_addSatelliteUpdateListener(swigCPtr, ISatelliteUpdateListenerProxy.GetCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeSatelliteUpdateListener(ISatelliteUpdateListenerProxy listener) {
    GnssNative.CSharp_ISsiSatellitesProxy_removeSatelliteUpdateListener(swigCPtr, ISatelliteUpdateListenerProxy.GetCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual SatelliteMaskParameterTypeVector listSupportedSatelliteMaskParameterTypes() {
    // The returned vector owns its native list and frees it when disposed.
    SatelliteMaskParameterTypeVector ret = new SatelliteMaskParameterTypeVector(GnssNative.CSharp_ISsiSatellitesProxy_listSupportedSatelliteMaskParameterTypes(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual ISatelliteMaskParameterProxy createSatelliteMaskParameter(SatelliteMaskParameterTypeProxy satelliteMaskParameterType) {
    IntPtr cPtr = GnssNative.CSharp_ISsiSatellitesProxy_createSatelliteMaskParameter(swigCPtr, (int)satelliteMaskParameterType);
    // The new parameter is owned by its wrapper (true), so disposing it deletes the native
    // parameter; a zero pointer becomes null.
    ISatelliteMaskParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterProxy(cPtr, true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual SatelliteMaskProxy getSatelliteMask() {
    // Non-owning: the mask and the parameters in it stay with the native interface, so the
    // parameter views taken from it remain valid after this wrapper is gone.
    SatelliteMaskProxy ret = new SatelliteMaskProxy(GnssNative.CSharp_ISsiSatellitesProxy_getSatelliteMask(swigCPtr), false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setSatelliteMask(SatelliteMaskProxy satelliteMask) {
    // The mask goes across as the handle from SatelliteMaskProxy.GetHandle, so a non-owning mask
    // from getSatelliteMask can be passed straight back.
    GnssNative.CSharp_ISsiSatellitesProxy_setSatelliteMask(swigCPtr, SatelliteMaskProxy.GetHandle(satelliteMask));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void startSatelliteStreaming() {
    GnssNative.CSharp_ISsiSatellitesProxy_startSatelliteStreaming(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void stopSatelliteStreaming() {
    GnssNative.CSharp_ISsiSatellitesProxy_stopSatelliteStreaming(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void setSatelliteEnabled(ISatelliteProxy satellite, bool enabled) {
    // The satellite is named by its native pointer and the flag crosses as a bool.
    GnssNative.CSharp_ISsiSatellitesProxy_setSatelliteEnabled(swigCPtr, ISatelliteProxy.GetCPtr(satellite), enabled);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual SatelliteTypeVector listSupportedSatelliteTypes() {
    // The vector owns the native list of satellite types it wraps.
    SatelliteTypeVector ret = new SatelliteTypeVector(GnssNative.CSharp_ISsiSatellitesProxy_listSupportedSatelliteTypes(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void resetSatelliteTracking() {
    GnssNative.CSharp_ISsiSatellitesProxy_resetSatelliteTracking(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public static ISsiSatellitesProxy getSsiSatellites(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ISsiSatellitesProxy_getSsiSatellites(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // Returns null when the native lookup yields zero for iObj; otherwise a non-owning wrapper
    // that leaves the native interface alive when disposed.
    ISsiSatellitesProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiSatellitesProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
