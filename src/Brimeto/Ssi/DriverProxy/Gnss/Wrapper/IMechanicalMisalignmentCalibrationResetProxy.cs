/*
 * Looks up a mechanical misalignment calibration reset inside a calibration container and wraps
 * it, in the same shape as the calibration proxy. The static getter hands the container's native
 * pointer to the native lookup. A zero result gives null, and any other pointer gives a proxy that
 * does not own the native object. Dispose frees this level only for owning proxies, which this
 * getter never creates.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {


  public class IMechanicalMisalignmentCalibrationResetProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
    private HandleRef swig_cPtr;

    internal IMechanicalMisalignmentCalibrationResetProxy(IntPtr cPtr, bool cMemoryOwn) : base(CorrectionSources.GnssNative.CSharp_IMechanicalMisalignmentCalibrationReset_SWIGUpcast(cPtr), cMemoryOwn) {
    swig_cPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a null proxy can still be passed to native calls that take
  /// a pointer.
  /// </summary>
  internal static HandleRef GetCPtr(IMechanicalMisalignmentCalibrationResetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swig_cPtr;
  }

  ~IMechanicalMisalignmentCalibrationResetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swig_cPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_IMechanicalMisalignmentCalibrationReset(swig_cPtr);
        }
        swig_cPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IMechanicalMisalignmentCalibrationResetProxy)
      equal = ((IMechanicalMisalignmentCalibrationResetProxy)obj).swig_cPtr.Handle.ToInt64() == swig_cPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode() {
    return (int)swig_cPtr.Handle.ToInt64();
  }
  public static IMechanicalMisalignmentCalibrationResetProxy getMechanicalMisalignmentCalibrationReset(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = CorrectionSources.GnssNative.CSharp_IMechanicalMisalignmentCalibrationReset_getMechanicalMisalignmentCalibrationReset(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    // Any returned pointer is wrapped without ownership, so this proxy never deletes the native
    // object.
    IMechanicalMisalignmentCalibrationResetProxy ret = (cPtr == IntPtr.Zero) ? null : new IMechanicalMisalignmentCalibrationResetProxy(cPtr, false);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
