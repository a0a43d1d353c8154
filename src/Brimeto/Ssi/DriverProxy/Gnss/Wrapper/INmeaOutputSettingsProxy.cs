/*
 * Wraps a native NMEA output settings object, exposing its device port and an output rate for each
 * of ten sentence types as virtual getter and setter pairs. Every accessor passes the stored
 * native pointer to a GnssNative entry point and converts enums to and from their int values. It
 * then rethrows any exception the native layer left pending. Subclass wrappers pass an upcast
 * pointer into this class and call its Dispose last, after they have cleared the shared ownership
 * flag.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
  using System;
  using System.Runtime.InteropServices;
  using CorrectionSources;

public class INmeaOutputSettingsProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Shared with subclasses: true means Dispose deletes the native object. Dispose sets it false
  /// first, so a second call or the finalizer never deletes twice.
  /// </summary>
  protected bool swigCMemOwn;
  internal INmeaOutputSettingsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(INmeaOutputSettingsProxy obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches native code as a zero
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose path, so an owned wrapper that was never disposed still
  /// frees its native object during garbage collection.
  /// </summary>
  ~INmeaOutputSettingsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance serializes an explicit Dispose against the finalizer and against
    // repeated calls. The zero-handle check turns later calls into no-ops apart from
    // SuppressFinalize.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_INmeaOutputSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
      bool equal = false;
      if (obj is INmeaOutputSettingsProxy)
      {
        // Equality is identity of the native address, so two wrappers around one native object
        // compare equal.
        equal = (((INmeaOutputSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
  }

  public override int GetHashCode() {
    // In a 64-bit process the cast drops the upper half of the address, but equal wrappers still
    // hash equal.
    return (int)this.swigCPtr.Handle.ToInt64();
  }


  public virtual NmeaDevicePortProxy getDevicePort() {
	// The enum cast does not check the value, so an int from the native side that matches no
	// NmeaDevicePortProxy member still comes back as that number.
	NmeaDevicePortProxy ret = (NmeaDevicePortProxy)GnssNative.CSharp_INmeaOutputSettingsProxy_getDevicePort(swigCPtr);
    // Any exception the native call recorded is rethrown here, after the value is read and before
    // it is returned. Every accessor below repeats this check.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setDevicePort(NmeaDevicePortProxy port) {
    // The native side receives only the enum's underlying int value.
    GnssNative.CSharp_INmeaOutputSettingsProxy_setDevicePort(swigCPtr, (int)port);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual OutputRateProxy getGGAOutputRate() {
	// Reads the rate for GGA sentences; the same unchecked enum cast applies to each rate getter
	// below.
	OutputRateProxy ret = (OutputRateProxy)GnssNative.CSharp_INmeaOutputSettingsProxy_getGGAOutputRate(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setGGAOutputRate(OutputRateProxy rate) {
    // Setters pass the rate's int value and return nothing, so a native failure surfaces only
    // through the pending-exception check that follows.
    GnssNative.CSharp_INmeaOutputSettingsProxy_setGGAOutputRate(swigCPtr, (int)rate);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual OutputRateProxy getGSTOutputRate() {
	OutputRateProxy ret = (OutputRateProxy)GnssNative.CSharp_INmeaOutputSettingsProxy_getGSTOutputRate(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setGSTOutputRate(OutputRateProxy rate) {
    GnssNative.CSharp_INmeaOutputSettingsProxy_setGSTOutputRate(swigCPtr, (int)rate);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual OutputRateProxy getGSVOutputRate() {
	OutputRateProxy ret = (OutputRateProxy)GnssNative.CSharp_INmeaOutputSettingsProxy_getGSVOutputRate(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setGSVOutputRate(OutputRateProxy rate) {
    GnssNative.CSharp_INmeaOutputSettingsProxy_setGSVOutputRate(swigCPtr, (int)rate);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual OutputRateProxy getRMCOutputRate() {
	OutputRateProxy ret = (OutputRateProxy)GnssNative.CSharp_INmeaOutputSettingsProxy_getRMCOutputRate(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setRMCOutputRate(OutputRateProxy rate) {
    GnssNative.CSharp_INmeaOutputSettingsProxy_setRMCOutputRate(swigCPtr, (int)rate);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual OutputRateProxy getGGKOutputRate() {
	OutputRateProxy ret = (OutputRateProxy)GnssNative.CSharp_INmeaOutputSettingsProxy_getGGKOutputRate(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setGGKOutputRate(OutputRateProxy rate) {
    GnssNative.CSharp_INmeaOutputSettingsProxy_setGGKOutputRate(swigCPtr, (int)rate);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual OutputRateProxy getVTGOutputRate() {
	OutputRateProxy ret = (OutputRateProxy)GnssNative.CSharp_INmeaOutputSettingsProxy_getVTGOutputRate(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setVTGOutputRate(OutputRateProxy rate) {
    GnssNative.CSharp_INmeaOutputSettingsProxy_setVTGOutputRate(swigCPtr, (int)rate);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual OutputRateProxy getZDAOutputRate() {
	OutputRateProxy ret = (OutputRateProxy)GnssNative.CSharp_INmeaOutputSettingsProxy_getZDAOutputRate(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setZDAOutputRate(OutputRateProxy rate) {
    GnssNative.CSharp_INmeaOutputSettingsProxy_setZDAOutputRate(swigCPtr, (int)rate);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual OutputRateProxy getGLLOutputRate() {
	OutputRateProxy ret = (OutputRateProxy)GnssNative.CSharp_INmeaOutputSettingsProxy_getGLLOutputRate(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setGLLOutputRate(OutputRateProxy rate) {
    GnssNative.CSharp_INmeaOutputSettingsProxy_setGLLOutputRate(swigCPtr, (int)rate);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual OutputRateProxy getGNSOutputRate() {
	OutputRateProxy ret = (OutputRateProxy)GnssNative.CSharp_INmeaOutputSettingsProxy_getGNSOutputRate(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setGNSOutputRate(OutputRateProxy rate) {
    GnssNative.CSharp_INmeaOutputSettingsProxy_setGNSOutputRate(swigCPtr, (int)rate);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual OutputRateProxy getGSAOutputRate() {
	OutputRateProxy ret = (OutputRateProxy)GnssNative.CSharp_INmeaOutputSettingsProxy_getGSAOutputRate(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setGSAOutputRate(OutputRateProxy rate) {
    // Last of the ten rate setters; it uses the same pass-the-int-then-check pattern as the rest.
    GnssNative.CSharp_INmeaOutputSettingsProxy_setGSAOutputRate(swigCPtr, (int)rate);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
