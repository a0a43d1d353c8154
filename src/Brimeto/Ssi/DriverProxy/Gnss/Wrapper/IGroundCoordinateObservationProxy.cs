/*
 * Wraps a native ground-coordinate observation so C# code can read its coordinates and its ground
 * position type. The constructor gives the base an upcast pointer and keeps the derived pointer in
 * swigCPtr, so both handles name one native object. Dispose frees that object through the derived
 * deleter, zeroes this handle and then runs base.Dispose. Each getter calls GnssNative and then
 * rethrows any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class IGroundCoordinateObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal IGroundCoordinateObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IGroundCoordinateObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGroundCoordinateObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGroundCoordinateObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // swigCMemOwn is inherited from the base. Clearing it before the delete means
          // base.Dispose sees false. A repeat call, for example from the finalizer, finds a zero
          // handle and deletes nothing.
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IGroundCoordinateObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IGroundCoordinateObservationProxy) {
      equal = ((IGroundCoordinateObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit handle value is narrowed to int, so different objects can share a hash code,
    // while equal handles always hash alike.
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  public virtual CoordinatesProxy getCoordinates() {
    // The ownership flag is true, so the caller owns the returned CoordinatesProxy and its native
    // object.
    CoordinatesProxy ret = new CoordinatesProxy(GnssNative.CSharp_IGroundCoordinateObservationProxy_getCoordinates(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual GroundPositionTypeProxy getGroundPositionType() {
    // The native int is cast with no range check; a value outside GroundPositionTypeProxy becomes
    // an unnamed enum value.
    int ret = GnssNative.CSharp_IGroundCoordinateObservationProxy_getGroundPositionType(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return (GroundPositionTypeProxy)ret;
  }

}

}
