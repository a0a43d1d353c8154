/*
 * Wraps the native parameter that switches SBAS tracking on or off. Two handles, the derived
 * swigCPtr and the base's upcast pointer, refer to one native object. Dispose deletes it through
 * the derived deleter only when owned, zeroes the handle and calls base.Dispose. getTrackSBAS and
 * setTrackSBAS rethrow any exception that GnssNative left pending.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

/// <summary>
/// Wrapper for the parameter that turns SBAS tracking on or off.
/// </summary>
public class ISatelliteMaskParameterTrackSBASProxy : ISatelliteMaskParameterProxy {
  private HandleRef swigCPtr;

  internal ISatelliteMaskParameterTrackSBASProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ISatelliteMaskParameterTrackSBASProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteMaskParameterTrackSBASProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterTrackSBASProxy() {
    Dispose();
  }

  public override void Dispose() {
    // The lock makes the ownership check and reset one step, so a finalizer and an explicit
    // Dispose cannot both delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ISatelliteMaskParameterTrackSBASProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISatelliteMaskParameterTrackSBASProxy)
      equal = (((ISatelliteMaskParameterTrackSBASProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual bool getTrackSBAS() {
    bool ret = GnssNative.CSharp_ISatelliteMaskParameterTrackSBASProxy_getTrackSBAS(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setTrackSBAS(bool trackSBAS) {
    // The bool goes to native code unchanged; a pending native error is thrown just after.
    GnssNative.CSharp_ISatelliteMaskParameterTrackSBASProxy_setTrackSBAS(swigCPtr, trackSBAS);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
