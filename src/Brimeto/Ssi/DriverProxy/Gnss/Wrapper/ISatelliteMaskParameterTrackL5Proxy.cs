/*
 * Wraps the native parameter that switches L5 signal tracking. The constructor gives the base an
 * upcast pointer and keeps the derived pointer, so both name one native object. Dispose deletes
 * that object once when owned, clears the handle and then calls base.Dispose. The getter and
 * setter each rethrow any exception the native call left pending.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

/// <summary>
/// Wrapper for the parameter that turns L5 signal tracking on or off.
/// </summary>
public class ISatelliteMaskParameterTrackL5Proxy : ISatelliteMaskParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose frees the native object. A non-owning wrapper only drops
  /// its handle.
  /// </summary>
  internal ISatelliteMaskParameterTrackL5Proxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ISatelliteMaskParameterTrackL5Proxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteMaskParameterTrackL5Proxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterTrackL5Proxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ISatelliteMaskParameterTrackL5Proxy(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the delete. Equals then compares zero
        // with zero.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISatelliteMaskParameterTrackL5Proxy)
      equal = (((ISatelliteMaskParameterTrackL5Proxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual bool getTrackL5() {
    // The pending-exception check runs after the call, so a failed read throws rather than
    // returning this value.
    bool ret = GnssNative.CSharp_ISatelliteMaskParameterTrackL5Proxy_getTrackL5(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setTrackL5(bool trackL5) {
    GnssNative.CSharp_ISatelliteMaskParameterTrackL5Proxy_setTrackL5(swigCPtr, trackL5);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
