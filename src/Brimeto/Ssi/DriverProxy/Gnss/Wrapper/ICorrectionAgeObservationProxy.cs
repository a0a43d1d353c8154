/*
 * Wraps a native correction-age observation as a subtype of IGNSSObservationProxy and exposes one
 * numeric age read. The constructor gives the base the upcast pointer while keeping the derived
 * one. Dispose deletes this level's object when owned before disposing the base, and equality
 * compares native addresses.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ICorrectionAgeObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal ICorrectionAgeObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ICorrectionAgeObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionAgeObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionAgeObservationProxy() {
    Dispose();
  }

  /// <summary>
  /// Clearing the handle after the delete lets a later finalizer call skip the native delete.
  /// GC.SuppressFinalize then keeps that finalizer from running at all after an explicit Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ICorrectionAgeObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionAgeObservationProxy) {
      equal = ((ICorrectionAgeObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  /// <summary>
  /// The native double is returned unchanged; no unit conversion or range check happens on the
  /// managed side.
  /// </summary>
  public virtual double getAge() {
    double ret = GnssNative.CSharp_ICorrectionAgeObservationProxy_getAge(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
