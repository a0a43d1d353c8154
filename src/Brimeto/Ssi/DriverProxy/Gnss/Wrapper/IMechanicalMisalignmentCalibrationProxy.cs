/*
 * Looks up a mechanical misalignment calibration inside a calibration container and wraps the
 * result. The static getter passes the container's native pointer to the native lookup, returns
 * null when the lookup yields a zero pointer, and otherwise builds a non-owning proxy. Because
 * that proxy does not own the native object, disposing or finalizing it never deletes that object
 * at this level.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {


  public class IMechanicalMisalignmentCalibrationProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
    private HandleRef swig_cPtr;

    internal IMechanicalMisalignmentCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(CorrectionSources.GnssNative.CSharp_IMechanicalMisalignmentCalibration_SWIGUpcast(cPtr), cMemoryOwn) {
    swig_cPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IMechanicalMisalignmentCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swig_cPtr;
  }

  ~IMechanicalMisalignmentCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swig_cPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_IMechanicalMisalignmentCalibration(swig_cPtr);
        }
        swig_cPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IMechanicalMisalignmentCalibrationProxy)
      equal = ((IMechanicalMisalignmentCalibrationProxy)obj).swig_cPtr.Handle.ToInt64() == swig_cPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode() {
    return (int)swig_cPtr.Handle.ToInt64();
  }
  public static IMechanicalMisalignmentCalibrationProxy getMechanicalMisalignmentCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = CorrectionSources.GnssNative.CSharp_IMechanicalMisalignmentCalibration_getMechanicalMisalignmentCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    // Passing false leaves ownership elsewhere, so this proxy's Dispose will not delete the native
    // object at this level.
    IMechanicalMisalignmentCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new IMechanicalMisalignmentCalibrationProxy(cPtr, false);
    // The exception check comes after the proxy is built, so on failure that proxy is discarded.
    // Because it is non-owning, its finalizer deletes nothing here.
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
