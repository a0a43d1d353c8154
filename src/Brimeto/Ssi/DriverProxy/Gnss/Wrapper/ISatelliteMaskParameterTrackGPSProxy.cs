/*
 * Wraps the native parameter that switches GPS tracking on or off. swigCPtr holds the derived
 * pointer and the base holds an upcast pointer to the same object. Dispose deletes it only when
 * this wrapper owns it, then clears the handle and runs base.Dispose. getTrackGPS and setTrackGPS
 * each rethrow an exception that the native call left pending.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

/// <summary>
/// Wrapper for the parameter that turns GPS tracking on or off.
/// </summary>
public class ISatelliteMaskParameterTrackGPSProxy : ISatelliteMaskParameterProxy {
  private HandleRef swigCPtr;

  internal ISatelliteMaskParameterTrackGPSProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ISatelliteMaskParameterTrackGPSProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteMaskParameterTrackGPSProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterTrackGPSProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. The flag is reset first, so the native object is freed
        // at most once even when Dispose is called again by the finalizer.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ISatelliteMaskParameterTrackGPSProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISatelliteMaskParameterTrackGPSProxy)
      equal = (((ISatelliteMaskParameterTrackGPSProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual bool getTrackGPS() {
    bool ret = GnssNative.CSharp_ISatelliteMaskParameterTrackGPSProxy_getTrackGPS(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setTrackGPS(bool trackGPS) {
    // The flag is passed straight to native code; an error it records is thrown on the next line.
    GnssNative.CSharp_ISatelliteMaskParameterTrackGPSProxy_setTrackGPS(swigCPtr, trackGPS);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
