/*
 * Wraps a native satellite object so managed callers can read its azimuth, elevation, enabled and
 * used flags, number, type and signal-to-noise values, and can make copies. Each getter calls one
 * GnssNative entry point with the stored handle. It then rethrows any exception the native layer
 * queued in GnssNative.PendingException, so a native error surfaces as a managed throw right after
 * the call. The ownership flag given at construction decides whether Dispose deletes the native
 * object. clone returns an owning wrapper, while wrappers built with false only borrow the
 * pointer.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ISatelliteProxy : IDisposable {
  /// <summary>
  /// Ties the native pointer to this wrapper so the wrapper stays reachable during native calls;
  /// Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; Dispose clears it before deleting,
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ISatelliteProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls a zero handle for a null argument instead of throwing.
  /// </summary>
  internal static HandleRef GetCPtr(ISatelliteProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so a wrapper that was never disposed still releases an owned
  /// native object when it is collected.
  /// </summary>
  ~ISatelliteProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance keeps two concurrent Dispose calls from both passing the checks and
    // deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ISatellite(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, so a second Dispose skips straight to
        // SuppressFinalize.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISatelliteProxy) {
      // Identity is the native address: two wrappers around the same pointer are equal even when
      // only one of them owns it.
      equal = (((ISatelliteProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the address to 32 bits; equal wrappers still hash alike because they share the
    // address.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getAzimuth() {
    double ret = GnssNative.CSharp_ISatelliteProxy_getAzimuth(swigCPtr);
    // A native error is queued in PendingException rather than returned, and checking here throws
    // it before the result reaches the caller.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getElevation() {
    double ret = GnssNative.CSharp_ISatelliteProxy_getElevation(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual bool getEnabled() {
    bool ret = GnssNative.CSharp_ISatelliteProxy_getEnabled(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getNumber() {
    int ret = GnssNative.CSharp_ISatelliteProxy_getNumber(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual SatelliteTypeProxy getSatelliteType() {
    // The native integer is cast straight to the enum, so a value the enum does not name still
    // comes back as a SatelliteTypeProxy without error.
    SatelliteTypeProxy ret = (SatelliteTypeProxy)GnssNative.CSharp_ISatelliteProxy_getSatelliteType(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual bool getUsed() {
    bool ret = GnssNative.CSharp_ISatelliteProxy_getUsed(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getSNR1() {
    double ret = GnssNative.CSharp_ISatelliteProxy_getSNR1(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getSNR2() {
    double ret = GnssNative.CSharp_ISatelliteProxy_getSNR2(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual char getSatelliteTypeChar() {
    char ret = GnssNative.CSharp_ISatelliteProxy_getSatelliteTypeChar(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getSNR2C() {
    double ret = GnssNative.CSharp_ISatelliteProxy_getSNR2C(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getSNR5() {
    double ret = GnssNative.CSharp_ISatelliteProxy_getSNR5(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual ISatelliteProxy clone() {
    // The new wrapper owns the copy and is built before the exception check; if an exception is
    // pending, it is thrown and the wrapper is left for its finalizer.
    ISatelliteProxy ret = new ISatelliteProxy(GnssNative.CSharp_ISatelliteProxy_clone(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
