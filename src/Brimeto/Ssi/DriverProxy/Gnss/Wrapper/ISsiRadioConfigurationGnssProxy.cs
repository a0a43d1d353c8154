/*
 * Exposes a native radio-configuration interface for the receiver. Callers check protocols with
 * listSupportedRadioProtocols or isSupported, build a configuration for a protocol with
 * createRadioConfiguration, and apply it with setRadioConfiguration; getRadioConfiguration reads
 * the current one. After each native call any pending native exception is rethrown. Configurations
 * returned by create are owned by the caller's proxy, while those returned by get are not.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;
using global::CorrectionSources;

public class ISsiRadioConfigurationGnssProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  /// <summary>
  /// Native pointer typed as this interface; Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class keeps the upcast pointer, and this class keeps the original one for its own
  /// calls.
  /// </summary>
  internal ISsiRadioConfigurationGnssProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.SWIGISsiRadioConfigurationGnssProxyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy is turned into a zero handle for native calls.
  /// </summary>
  internal static HandleRef GetRadioConfigurationHandle(ISsiRadioConfigurationGnssProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiRadioConfigurationGnssProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Serialised with the lock. The native delete runs only for owned objects, and the flag is
    // cleared first so it cannot run twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_ISsiRadioConfigurationGnssProxyNoDelete(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    // Compares native addresses: proxies over the same object are equal, and disposed ones (zero
    // handle) are equal to each other.
    bool equal = false;
    if (obj is ISsiRadioConfigurationGnssProxy)
      equal = (((ISsiRadioConfigurationGnssProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Only the low 32 bits of the address are kept, for example 0x300000008 hashes to 8.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual RadioProtocolTypeVector listSupportedRadioProtocols() {
    // true: the returned vector frees its native storage itself.
    RadioProtocolTypeVector ret = new RadioProtocolTypeVector(GnssNative.ISsiRadioConfigurationGnssProxy_listSupportedRadioProtocols(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(RadioProtocolTypeProxy radioProtocol) {
    // The protocol enum is passed as its int value.
    bool ret = GnssNative.ISsiRadioConfigurationGnssProxy_isSupported(swigCPtr, (int)radioProtocol);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual IRadioConfigurationGnssProxy createRadioConfiguration(RadioProtocolTypeProxy mode) {
    IntPtr cPtr = GnssNative.ISsiRadioConfigurationGnssProxy_createRadioConfiguration(swigCPtr, (int)mode);
    // true: this configuration belongs to the caller's proxy, unlike the one from
    // getRadioConfiguration.
    IRadioConfigurationGnssProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationGnssProxy(cPtr, true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual IRadioConfigurationGnssProxy getRadioConfiguration() {
    // Not owned: the proxy views native-held memory; zero maps to null.
    IntPtr cPtr = GnssNative.ISsiRadioConfigurationGnssProxy_getRadioConfiguration(swigCPtr);
    IRadioConfigurationGnssProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioConfigurationGnssProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setRadioConfiguration(IRadioConfigurationGnssProxy radioConfiguration) {
    // A null configuration is sent as a zero handle.
    GnssNative.ISsiRadioConfigurationGnssProxy_setRadioConfiguration(swigCPtr, IRadioConfigurationGnssProxy.GetGnssHandle(radioConfiguration));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public static ISsiRadioConfigurationGnssProxy getSsiRadioConfigurationGnss(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = GnssNative.ISsiRadioConfigurationGnssProxy_getSsiRadioConfigurationGnss(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // Not owned; returns null when the native side gives a zero pointer.
    ISsiRadioConfigurationGnssProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiRadioConfigurationGnssProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
