/*
 * Exposes a native NMEA-output interface to managed code. Each method passes swigCPtr to a
 * GnssNative entry point, then rethrows any exception the native side left pending, so a native
 * failure surfaces as a managed throw straight after the call. Callers get an instance from
 * getSsiNmeaOutput, which reaches this interface through another interface proxy. Settings made by
 * createNmeaOutputSettings are applied through configureNmeaOutput, and listeners are attached and
 * detached by their native handles.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;
using global::CorrectionSources;

public class ISsiNmeaOutputProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  /// <summary>
  /// Native pointer typed as this interface, used by every call in this class; Dispose sets it to
  /// zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class is given the pointer after the upcast conversion, while this class keeps the
  /// unconverted one. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal ISsiNmeaOutputProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.SWIGISsiNmeaOutputProxyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNmeaOutputHandle(ISsiNmeaOutputProxy obj) {
    // A null proxy becomes a zero handle, so null can be passed on to native calls without a
    // check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiNmeaOutputProxy() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serialises Dispose calls, including the one from the finalizer. Clearing
    // swigCMemOwn before the delete and zeroing the handle make any later call skip the native
    // delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_ISsiNmeaOutputProxyNoDelete(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    // Equality compares native addresses, not references, so two proxies over the same object are
    // equal; after Dispose the handle is zero, so two disposed proxies of this type also compare
    // equal.
    bool equal = false;
    if (obj is ISsiNmeaOutputProxy)
      equal = (((ISsiNmeaOutputProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The cast keeps only the low 32 bits of the address: a handle of 0x100000010 hashes to 16.
    // Proxies that are equal share a handle and so share a hash.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void addNmeaOutputListener(INmeaOutputListenerProxy listener) {
    GnssNative.ISsiNmeaOutputProxy_addNmeaOutputListener(swigCPtr, INmeaOutputListenerProxy.GetHandleRef(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeNmeaOutputListener(INmeaOutputListenerProxy listener) {
    GnssNative.ISsiNmeaOutputProxy_removeNmeaOutputListener(swigCPtr, INmeaOutputListenerProxy.GetHandleRef(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual NmeaDevicePortVector listSupportedNmeaDevicePort() {
    // true: the returned vector owns the native list and frees it itself.
    NmeaDevicePortVector ret = new NmeaDevicePortVector(GnssNative.ISsiNmeaOutputProxy_listSupportedNmeaDevicePort(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(NmeaDevicePortProxy nmeaDevicePort) {
    bool ret = GnssNative.ISsiNmeaOutputProxy_isSupported(swigCPtr, (int)nmeaDevicePort);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void configureNmeaOutput(INmeaOutputSettingsProxy outputSettings) {
    GnssNative.ISsiNmeaOutputProxy_configureNmeaOutput(swigCPtr, INmeaOutputSettingsProxy.GetHandleRef(outputSettings));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual INmeaOutputSettingsProxy createNmeaOutputSettings(NmeaDevicePortProxy nmeasDevicePort) {
    IntPtr cPtr = GnssNative.ISsiNmeaOutputProxy_createNmeaOutputSettings(swigCPtr, (int)nmeasDevicePort);
    // The new settings proxy owns its native object. A zero pointer gives null, and the
    // pending-exception check runs only after the proxy is built.
    INmeaOutputSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new INmeaOutputSettingsProxy(cPtr, true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ISsiNmeaOutputProxy getSsiNmeaOutput(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = GnssNative.ISsiNmeaOutputProxy_getSsiNmeaOutput(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // false: this proxy only views an object held through iObj, so disposing it frees nothing
    // native.
    ISsiNmeaOutputProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiNmeaOutputProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
