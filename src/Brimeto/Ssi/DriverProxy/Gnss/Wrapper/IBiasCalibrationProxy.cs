/*
 * Wraps a native bias-calibration object as a subtype of the common ICalibrationContainerProxy
 * wrapper. It follows the same handle pattern as its siblings: the constructor splits the upcast
 * pointer from its own, Dispose deletes when owned and then defers to the base, and equality
 * compares native addresses. getBiasCalibration asks native code to convert a generic calibration
 * container into this type.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class IBiasCalibrationProxy :  Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  internal IBiasCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IBiasCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBiasCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBiasCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IBiasCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A plain ICalibrationContainerProxy wrapper of the same object never compares equal, because
  /// the type test fails before any address is compared.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBiasCalibrationProxy) {
      equal = ((IBiasCalibrationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  /// <summary>
  /// A zero native pointer becomes null, so callers must check the result. A non-null result is
  /// created with ownership false, so disposing it never deletes native memory; pending native
  /// errors are rethrown after construction.
  /// </summary>
  public static IBiasCalibrationProxy getBiasCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IBiasCalibrationProxy_getBiasCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    IBiasCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new IBiasCalibrationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
