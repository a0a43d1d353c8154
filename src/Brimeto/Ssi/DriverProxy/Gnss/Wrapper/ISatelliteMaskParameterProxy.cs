/*
 * Wraps a native satellite mask parameter and converts a generic parameter into its specific
 * kinds. getType reports the kind as an enum. Each static getter asks native code for that kind's
 * pointer and returns null on zero, or otherwise a wrapper that does not own the native object.
 * Subclass wrappers add typed accessors and chain their Dispose into this one.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ISatelliteMaskParameterProxy : IDisposable {
  /// <summary>
  /// Holds the base-level native pointer; subclasses pass an upcast pointer here and keep their
  /// own.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so that subclasses can clear it before calling this Dispose, which then skips a
  /// second delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal ISatelliteMaskParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a zero handle for null, so the static getters can pass a missing object to native code.
  /// </summary>
  internal static HandleRef GetNativeHandle(ISatelliteMaskParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer path deletes an owned native object even if the caller never called Dispose.
  /// </summary>
  ~ISatelliteMaskParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// A repeated call finds a zero handle and only suppresses finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ISatelliteMaskParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Compares native addresses, and the is-check accepts subclass wrappers too; disposed wrappers
  /// all hold zero and compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISatelliteMaskParameterProxy)
      equal = (((ISatelliteMaskParameterProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The native value is cast straight to the enum without a range check.
  /// </summary>
  public virtual SatelliteMaskParameterTypeProxy getType() {
    SatelliteMaskParameterTypeProxy ret = (SatelliteMaskParameterTypeProxy)GnssNative.CSharp_ISatelliteMaskParameterProxy_getType(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The pointer comes from native code, given iObj's handle, and zero yields null. The wrapper has
  /// cMemoryOwn set to false, so disposing it never deletes the native object. A pending exception
  /// is thrown after wrapping, so no wrapper is returned when one is raised.
  /// </summary>
  public static ISatelliteMaskParameterMinElevationProxy getSatelliteMaskParameterMinElevation(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterMinElevation(ISatelliteMaskParameterProxy.GetNativeHandle(iObj));
    ISatelliteMaskParameterMinElevationProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterMinElevationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern: zero gives null, and otherwise the result is a wrapper that does not
  /// own its native object.
  /// </summary>
  public static ISatelliteMaskParameterTrackBeiDouProxy getSatelliteMaskParameterTrackBeiDou(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackBeiDou(ISatelliteMaskParameterProxy.GetNativeHandle(iObj));
    ISatelliteMaskParameterTrackBeiDouProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackBeiDouProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ISatelliteMaskParameterTrackGalileoProxy getSatelliteMaskParameterTrackGalileo(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGalileo(ISatelliteMaskParameterProxy.GetNativeHandle(iObj));
    ISatelliteMaskParameterTrackGalileoProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackGalileoProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ISatelliteMaskParameterTrackGLONASSProxy getSatelliteMaskParameterTrackGLONASS(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGLONASS(ISatelliteMaskParameterProxy.GetNativeHandle(iObj));
    ISatelliteMaskParameterTrackGLONASSProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackGLONASSProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ISatelliteMaskParameterTrackQZSSProxy getSatelliteMaskParameterTrackQZSS(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackQZSS(ISatelliteMaskParameterProxy.GetNativeHandle(iObj));
    ISatelliteMaskParameterTrackQZSSProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackQZSSProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ISatelliteMaskParameterTrackL2CProxy getSatelliteMaskParameterTrackL2C(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackL2C(ISatelliteMaskParameterProxy.GetNativeHandle(iObj));
    ISatelliteMaskParameterTrackL2CProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackL2CProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ISatelliteMaskParameterTrackL5Proxy getSatelliteMaskParameterTrackL5(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackL5(ISatelliteMaskParameterProxy.GetNativeHandle(iObj));
    ISatelliteMaskParameterTrackL5Proxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackL5Proxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ISatelliteMaskParameterTrackGPSProxy getSatelliteMaskParameterTrackGPS(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGPS(ISatelliteMaskParameterProxy.GetNativeHandle(iObj));
    ISatelliteMaskParameterTrackGPSProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackGPSProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ISatelliteMaskParameterTrackSBASProxy getSatelliteMaskParameterTrackSBAS(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackSBAS(ISatelliteMaskParameterProxy.GetNativeHandle(iObj));
    ISatelliteMaskParameterTrackSBASProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackSBASProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Like the other getters, this one checks for a pending exception after wrapping, and a null
  /// iObj passes a zero handle to native code.
  /// </summary>
  public static ISatelliteMaskParameterTrackIRNSSProxy getSatelliteMaskParameterTrackIRNSS(ISatelliteMaskParameterProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackIRNSS(ISatelliteMaskParameterProxy.GetNativeHandle(iObj));
    ISatelliteMaskParameterTrackIRNSSProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatelliteMaskParameterTrackIRNSSProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
