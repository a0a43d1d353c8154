/*
 * Wraps a native update object built from a GNSSObservationContainerProxy. Its observations can be
 * read back as a non-owning container wrapper. The constructor creates a native object owned by
 * the new wrapper, and Dispose deletes it. Every native call ends with a
 * GnssNative.PendingException check.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class PositioningObservationUpdateProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PositioningObservationUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PositioningObservationUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PositioningObservationUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the delete keeps a repeated Dispose from freeing the object
        // twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_PositioningObservationUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is PositioningObservationUpdateProxy)
      equal = (((PositioningObservationUpdateProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// getCPtr maps a null observations argument to a zero handle before the native constructor sees
  /// it.
  /// </summary>
  public PositioningObservationUpdateProxy(GNSSObservationContainerProxy observations) : this(GnssNative.CSharp_new_PositioningObservationUpdateProxy(GNSSObservationContainerProxy.getCPtr(observations)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public GNSSObservationContainerProxy getObservations() {
    // The container is wrapped without ownership, so disposing it does not delete the native
    // observations.
    GNSSObservationContainerProxy ret = new GNSSObservationContainerProxy(GnssNative.CSharp_PositioningObservationUpdateProxy_getObservations(swigCPtr), false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
