/*
 * Extends IGNSSObservationProxy with the solution type read from a native observation. It keeps
 * its own native pointer in swigCPtr for its calls, equality and delete, while the base holds an
 * upcast pointer to the same object. Dispose releases this layer first and then the base.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ISolutionTypeObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Both layers receive the same ownership flag, so one of them deleting clears it for the other.
  /// </summary>
  internal ISolutionTypeObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ISolutionTypeObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef GetCPtr(ISolutionTypeObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISolutionTypeObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The ownership flag belongs to the base and is cleared just before this delete, so
          // base.Dispose below sees it as false.
          GnssNative.CSharp_delete_ISolutionTypeObservation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // Only another ISolutionTypeObservationProxy can be equal; a plain IGNSSObservationProxy over
    // the same object compares unequal here.
    if (obj is ISolutionTypeObservationProxy) {
      equal = (((ISolutionTypeObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual SolutionTypeProxy getSolutionType() {
    // The native integer is cast directly to SolutionTypeProxy, so a value the enum does not name
    // passes through without error.
    SolutionTypeProxy ret = (SolutionTypeProxy)GnssNative.CSharp_ISolutionTypeObservationProxy_getSolutionType(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
