/*
 * Keeps an antenna height and the method used to measure it in a native object reached through a
 * managed handle, with getters and setters that call GnssNative directly. The measurement method
 * crosses the native boundary as an int: it is cast from the enum on the way in and back to the
 * enum on the way out. After every native call, any pending native exception is taken and thrown,
 * so errors appear at the call that caused them. Disposal deletes the native object only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class AntennaHeightConfigurationProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AntennaHeightConfigurationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(AntennaHeightConfigurationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AntennaHeightConfigurationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper was already disposed or never attached, so nothing is
      // freed and the handle is left as it is.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_AntennaHeightConfigurationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is AntennaHeightConfigurationProxy) {
      equal = (((AntennaHeightConfigurationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The enum's integer value is what the native constructor receives, so the native side must
  /// agree with the enum's numbering.
  /// </summary>
  public AntennaHeightConfigurationProxy(double antennaHeight, MeasurementMethodProxy measurementMethod) : this(GnssNative.CSharp_new_AntennaHeightConfigurationProxy__SWIG_0(antennaHeight, (int)measurementMethod), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public double getAntennaHeight() {
    double ret = GnssNative.CSharp_AntennaHeightConfigurationProxy_getAntennaHeight(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public void setAntennaHeight(double antennaHeight) {
    GnssNative.CSharp_AntennaHeightConfigurationProxy_setAntennaHeight(swigCPtr, antennaHeight);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public MeasurementMethodProxy getMeasurementMethod() {
    int ret = GnssNative.CSharp_AntennaHeightConfigurationProxy_getMeasurementMethod(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    // The cast does no range check, so an int the enum does not define comes back as an undefined
    // enum value rather than an error.
    return (MeasurementMethodProxy)ret;
  }

  public void setMeasurementMethod(MeasurementMethodProxy measurementMethod) {
    GnssNative.CSharp_AntennaHeightConfigurationProxy_setMeasurementMethod(swigCPtr, (int)measurementMethod);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
