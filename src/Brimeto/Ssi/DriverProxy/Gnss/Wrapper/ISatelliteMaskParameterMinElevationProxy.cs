/*
 * Wraps the native minimum-elevation satellite mask parameter, exposing its current value and its
 * allowed minimum and maximum. Each getter and the setter calls native code and then rethrows any
 * exception that native code left pending.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ISatelliteMaskParameterMinElevationProxy : ISatelliteMaskParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer; this class keeps the original pointer for its own native
  /// calls.
  /// </summary>
  internal ISatelliteMaskParameterMinElevationProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ISatelliteMaskParameterMinElevationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(ISatelliteMaskParameterMinElevationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterMinElevationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ISatelliteMaskParameterMinElevationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISatelliteMaskParameterMinElevationProxy)
      equal = (((ISatelliteMaskParameterMinElevationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  /// <summary>
  /// In the default unchecked context, a 64-bit handle keeps only its low 32 bits: for example,
  /// 0x100000010 hashes to 16.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getMinElevationMinimum() {
    double ret = GnssNative.CSharp_ISatelliteMaskParameterMinElevationProxy_getMinElevationMinimum(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getMinElevationMaximum() {
    double ret = GnssNative.CSharp_ISatelliteMaskParameterMinElevationProxy_getMinElevationMaximum(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getMinElevation() {
    double ret = GnssNative.CSharp_ISatelliteMaskParameterMinElevationProxy_getMinElevation(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The value is passed to native code as given; nothing here checks it against the minimum and
  /// maximum getters.
  /// </summary>
  public virtual void setMinElevation(double minElevation) {
    GnssNative.CSharp_ISatelliteMaskParameterMinElevationProxy_setMinElevation(swigCPtr, minElevation);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
