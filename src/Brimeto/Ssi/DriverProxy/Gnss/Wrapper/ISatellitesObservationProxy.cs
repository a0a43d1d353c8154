/*
 * Extends IGNSSObservationProxy with satellite counts read from a native observation. It keeps two
 * pointers to one object: its own in swigCPtr and an upcast one held by the base. The count
 * getters use its own pointer and rethrow any exception queued in GnssNative.PendingException.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ISatellitesObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by the upcast call, while this class keeps the original,
  /// so both layers wrap one native object with one shared ownership flag.
  /// </summary>
  internal ISatellitesObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ISatellitesObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef GetCPtr(ISatellitesObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatellitesObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the base's field, so clearing it here means base.Dispose, called below,
        // sees the object as no longer owned.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ISatellitesObservation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base is disposed last, after this layer's handle is zeroed.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISatellitesObservationProxy) {
      // Compares this class's own pointer, not the base's upcast one.
      equal = (((ISatellitesObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual int getNumberOfSatellites() {
    int ret = GnssNative.CSharp_ISatellitesObservationProxy_getNumberOfSatellites(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getNumberOfTrackedSatellites() {
    int ret = GnssNative.CSharp_ISatellitesObservationProxy_getNumberOfTrackedSatellites(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
