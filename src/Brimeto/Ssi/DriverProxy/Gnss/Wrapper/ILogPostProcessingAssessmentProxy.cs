/*
 * Reads quality figures for a post-processing assessment from a native log info object: horizontal
 * and vertical values, used satellite count, logging duration, and code and carrier values. No
 * value is cached; each getter makes a fresh native call through this class's own pointer and
 * rethrows any pending native error. The ILogInfoProxy base holds the upcast pointer, and disposal
 * deletes through this type before calling the base.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogPostProcessingAssessmentProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the converted pointer, while the original is kept here for the six getters.
  /// </summary>
  internal ILogPostProcessingAssessmentProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.ILogPostProcessingAssessmentProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILogPostProcessingAssessmentProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogPostProcessingAssessmentProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_ILogPostProcessingAssessmentProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The inherited ownership flag is already false here if this level deleted the native
      // object.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogPostProcessingAssessmentProxy) {
      equal = (((ILogPostProcessingAssessmentProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return ((int)swigCPtr.Handle.ToInt64());
  }

  public virtual double getCurrentHorizontal() {
    // No value is stored on the managed side, so two calls can return different numbers if the
    // native object changes between them.
    double ret = GnssNative.ILogPostProcessingAssessmentProxy_getCurrentHorizontal(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getCurrentVertical() {
    double ret = GnssNative.ILogPostProcessingAssessmentProxy_getCurrentVertical(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getNumberOfUsedSatellites() {
    // This getter alone returns an int; the native count is passed through unchanged.
    int ret = GnssNative.ILogPostProcessingAssessmentProxy_getNumberOfUsedSatellites(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getCurrentLoggingDuration() {
    // The duration comes back as a plain double, and this code applies no unit conversion.
    double ret = GnssNative.ILogPostProcessingAssessmentProxy_getCurrentLoggingDuration(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getCode() {
    // Here the code value is a double, unlike the string point code in
    // ILogPointCodeParameterProxy.
    double ret = GnssNative.ILogPostProcessingAssessmentProxy_getCode(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getCarrier() {
    double ret = GnssNative.ILogPostProcessingAssessmentProxy_getCarrier(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
