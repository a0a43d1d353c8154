/*
 * Wraps a native survey log configuration. The configuration shown here is an antenna height
 * configuration, which the constructor takes, the getter returns and the setter replaces. The
 * wrapper deletes its native object on Dispose or finalization only while it owns it. Each native
 * call is followed by a check that rethrows a pending native exception.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using CorrectionSources;

public class SurveyLogConfigurationProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SurveyLogConfigurationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(SurveyLogConfigurationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SurveyLogConfigurationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_SurveyLogConfigurationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is SurveyLogConfigurationProxy)
      equal = (((SurveyLogConfigurationProxy)obj).swigCPtr.Handle.ToInt64()  == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // Hash is the low 32 bits of the native address, consistent with Equals.
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The antenna height configuration is passed as a raw pointer via its GetCPtr helper, and the
  /// new native object is owned here.
  /// </summary>
  public SurveyLogConfigurationProxy(AntennaHeightConfigurationProxy antennaHeightConfiguration) : this(GnssNative.CSharp_new_SurveyLogConfigurationProxy(AntennaHeightConfigurationProxy.GetCPtr(antennaHeightConfiguration)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public AntennaHeightConfigurationProxy getAntennaHeightConfiguration() {
    IntPtr cPtr = GnssNative.CSharp_SurveyLogConfigurationProxy_getAntennaHeightConfiguration(swigCPtr);
    // Returns null when native code gives no object. Otherwise the wrapper does not own its native
    // object, so disposing it does not delete the configuration held here.
    AntennaHeightConfigurationProxy ret = (cPtr == IntPtr.Zero) ? null : new AntennaHeightConfigurationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public void setAntennaHeightConfiguration(AntennaHeightConfigurationProxy antennaHeightConfiguration) {
    // The new value is passed as a raw pointer from GetCPtr. This wrapper's ownership flag is not
    // changed by the call.
    GnssNative.CSharp_SurveyLogConfigurationProxy_setAntennaHeightConfiguration(swigCPtr, AntennaHeightConfigurationProxy.GetCPtr(antennaHeightConfiguration));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }
}

}
