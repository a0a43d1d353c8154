/*
 * Wraps the native BeiDou tracking flag of a satellite mask parameter, reading and writing it
 * through native calls that rethrow any pending exception.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ISatelliteMaskParameterTrackBeiDouProxy : ISatelliteMaskParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The caller decides ownership; the base class's static getter passes false.
  /// </summary>
  internal ISatelliteMaskParameterTrackBeiDouProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ISatelliteMaskParameterTrackBeiDouProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(ISatelliteMaskParameterTrackBeiDouProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterTrackBeiDouProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes through this class's own pointer, then base.Dispose clears the upcast handle; because
  /// swigCMemOwn is already false, no second delete happens.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ISatelliteMaskParameterTrackBeiDouProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISatelliteMaskParameterTrackBeiDouProxy)
      equal = (((ISatelliteMaskParameterTrackBeiDouProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual bool getTrackBeiDou() {
    bool ret = GnssNative.CSharp_ISatelliteMaskParameterTrackBeiDouProxy_getTrackBeiDou(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The flag is written straight to the native object and is not read back here.
  /// </summary>
  public virtual void setTrackBeiDou(bool trackBeiDou) {
    GnssNative.CSharp_ISatelliteMaskParameterTrackBeiDouProxy_setTrackBeiDou(swigCPtr, trackBeiDou);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
