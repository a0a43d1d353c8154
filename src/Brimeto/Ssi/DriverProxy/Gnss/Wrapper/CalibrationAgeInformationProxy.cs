/*
 * Wraps a native record of calibration age data: a last-calibration value held as a long and an
 * age limit held as an int. Both are fixed at construction and read back through getters. Each
 * public constructor creates a native object owned by the wrapper, and every native call is
 * followed by a check that rethrows any exception the native side left pending. Dispose, run
 * directly or by the finalizer, frees the owned native object once and then zeroes the pointer,
 * which makes later Dispose calls no-ops.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class CalibrationAgeInformationProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CalibrationAgeInformationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(CalibrationAgeInformationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationAgeInformationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_CalibrationAgeInformationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is CalibrationAgeInformationProxy) {
      equal = (((CalibrationAgeInformationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // The hash truncates the native address to 32 bits, which stays consistent with Equals because
    // equal addresses always give equal hashes.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public CalibrationAgeInformationProxy(long lastCalibration, int calibrationAgeLimit) : this(GnssNative.CSharp_new_CalibrationAgeInformationProxy__SWIG_0(lastCalibration, calibrationAgeLimit), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// Copies the native object behind src into a new owned one; GetNativeHandle turns a null src
  /// into a zero handle before it is passed on.
  /// </summary>
  public CalibrationAgeInformationProxy(CalibrationAgeInformationProxy src) : this(GnssNative.CSharp_new_CalibrationAgeInformationProxy__SWIG_1(CalibrationAgeInformationProxy.GetNativeHandle(src)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public long getLastCalibration() {
    long ret = GnssNative.CSharp_CalibrationAgeInformationProxy_getLastCalibration(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public int getCalibrationAgeLimit() {
    int ret = GnssNative.CSharp_CalibrationAgeInformationProxy_getCalibrationAgeLimit(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
