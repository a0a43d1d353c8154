/*
 * Wraps the native parameter that switches L2C signal tracking. The base holds an upcast pointer
 * and swigCPtr holds the derived one, both for one native object. Dispose deletes that object once
 * through the derived deleter, then zeroes the handle and runs base.Dispose. getTrackL2C and
 * setTrackL2C call GnssNative and then rethrow any pending native exception.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

/// <summary>
/// Wrapper for the parameter that turns L2C signal tracking on or off.
/// </summary>
public class ISatelliteMaskParameterTrackL2CProxy : ISatelliteMaskParameterProxy {
  private HandleRef swigCPtr;

  internal ISatelliteMaskParameterTrackL2CProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ISatelliteMaskParameterTrackL2CProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteMaskParameterTrackL2CProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, so an owned native object is freed even when Dispose is
  /// never called explicitly.
  /// </summary>
  ~ISatelliteMaskParameterTrackL2CProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // swigCMemOwn is inherited, and resetting it here means base.Dispose does not delete the
          // object again.
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ISatelliteMaskParameterTrackL2CProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISatelliteMaskParameterTrackL2CProxy)
      equal = (((ISatelliteMaskParameterTrackL2CProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual bool getTrackL2C() {
    bool ret = GnssNative.CSharp_ISatelliteMaskParameterTrackL2CProxy_getTrackL2C(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setTrackL2C(bool trackL2C) {
    GnssNative.CSharp_ISatelliteMaskParameterTrackL2CProxy_setTrackL2C(swigCPtr, trackL2C);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
