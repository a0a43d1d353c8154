/*
 * Root proxy for a native link parameter. It holds the base handle for every link-parameter proxy
 * and the ownership flag that all derived levels share. Derived constructors pass it an upcast
 * pointer, so its handle addresses the base view of the same native object. Eleven static getters
 * ask the native side for a typed view of a given proxy. A non-zero pointer is wrapped as a
 * non-owning typed proxy, and a zero pointer comes back as null.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ILinkParameterProxy : IDisposable {
  /// <summary>
  /// Handle to the base view. HandleRef keeps this proxy reachable while a native call that uses it
  /// is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Shared by every level of a derived proxy. The first Dispose that finds it true clears it and
  /// deletes the native object, so later levels see false and skip the delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Derived constructors call this with an already upcast pointer. cMemoryOwn false marks a proxy
  /// that only views a native object without deleting it.
  /// </summary>
  internal ILinkParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The static downcast getters use this, so a null iObj reaches the native side as a zero handle
  /// instead of raising a NullReferenceException.
  /// </summary>
  internal static HandleRef GetHandle(ILinkParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkParameterProxy() {
    // Dispose is virtual, so this finalizer runs the most derived override. By then the handles
    // may already be zero, and nothing is deleted twice.
    Dispose();
  }

  public virtual void Dispose() {
    // Locking this serialises Dispose with the finalizer or another Dispose on the same proxy, so
    // the flag is tested and cleared only once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_ILinkParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  
  public override bool Equals(object obj) {
        bool equal = false;
        if (obj is ILinkParameterProxy) {
            // Compares only the base-view handles; derived classes override this with a comparison
            // of their own handles.
            equal = (((ILinkParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
        }
        return equal;
  }

  public override int GetHashCode() {
        return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual LinkParameterTypeProxy getType() {
    // The native int is cast without validation, so an unknown value yields an unnamed
    // LinkParameterTypeProxy value.
    LinkParameterTypeProxy r = (LinkParameterTypeProxy)GnssNative.ILinkParameterProxy_getType(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return r;
  }

  /// <summary>
  /// The result shares iObj's native object but is built with ownership false. Disposing it only
  /// zeroes its handles and leaves the native object alive.
  /// </summary>
  public static ILinkParameterInternalInternetSettingsProxy getLinkParameterInternalInternetSettings(ILinkParameterProxy iObj) {
    IntPtr cPtr = GnssNative.ILinkParameterProxy_getLinkParameterInternalInternetSettings(ILinkParameterProxy.GetHandle(iObj));
    ILinkParameterInternalInternetSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterInternalInternetSettingsProxy(cPtr, false);
    // The wrapper is built before this check. If a pending exception is thrown, the wrapper is
    // dropped, and because it does not own the object it deletes nothing when finalized.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILinkParameterInternalRadioSettingsProxy getLinkParameterInternalRadioSettings(ILinkParameterProxy iObj) {
    IntPtr cPtr = GnssNative.ILinkParameterProxy_getLinkParameterInternalRadioSettings(ILinkParameterProxy.GetHandle(iObj));
    ILinkParameterInternalRadioSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterInternalRadioSettingsProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILinkParameterInternalBluetoothSettingsProxy getLinkParameterInternalBluetoothSettings(ILinkParameterProxy iObj) {
    IntPtr cPtr = GnssNative.ILinkParameterProxy_getLinkParameterInternalBluetoothSettings(ILinkParameterProxy.GetHandle(iObj));
    ILinkParameterInternalBluetoothSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterInternalBluetoothSettingsProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILinkParameterControllerInternetSettingsProxy getLinkParameterControllerInternetSettings(ILinkParameterProxy iObj) {
    IntPtr cPtr = GnssNative.ILinkParameterProxy_getLinkParameterControllerInternetSettings(ILinkParameterProxy.GetHandle(iObj));
    ILinkParameterControllerInternetSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterControllerInternetSettingsProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILinkParameterControllerRadioSettingsProxy getLinkParameterControllerRadioSettings(ILinkParameterProxy iObj) {
    IntPtr cPtr = GnssNative.ILinkParameterProxy_getLinkParameterControllerRadioSettings(ILinkParameterProxy.GetHandle(iObj));
    ILinkParameterControllerRadioSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterControllerRadioSettingsProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILinkParameterRTXSatelliteSettingsProxy getLinkParameterRTXSatelliteSettings(ILinkParameterProxy iObj) {
    IntPtr cPtr = GnssNative.ILinkParameterProxy_getLinkParameterRTXSatelliteSettings(ILinkParameterProxy.GetHandle(iObj));
    ILinkParameterRTXSatelliteSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterRTXSatelliteSettingsProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILinkParameterSatelliteSettingsProxy getLinkParameterSatelliteSettings(ILinkParameterProxy iObj) {
    IntPtr cPtr = GnssNative.ILinkParameterProxy_getLinkParameterSatelliteSettings(ILinkParameterProxy.GetHandle(iObj));
    ILinkParameterSatelliteSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterSatelliteSettingsProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILinkParameterInternalModemSettingsProxy getLinkParameterInternalModemSettings(ILinkParameterProxy iObj) {
    IntPtr cPtr = GnssNative.ILinkParameterProxy_getLinkParameterInternalModemSettings(ILinkParameterProxy.GetHandle(iObj));
    ILinkParameterInternalModemSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterInternalModemSettingsProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILinkParameterBluetoothModemSettingsProxy getLinkParameterBluetoothModemSettings(ILinkParameterProxy iObj) {
    IntPtr cPtr = GnssNative.ILinkParameterProxy_getLinkParameterBluetoothModemSettings(ILinkParameterProxy.GetHandle(iObj));
    ILinkParameterBluetoothModemSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterBluetoothModemSettingsProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ILinkParameterExternalRadioSettingsProxy getLinkParameterExternalRadioSettings(ILinkParameterProxy iObj) {
    IntPtr cPtr = GnssNative.ILinkParameterProxy_getLinkParameterExternalRadioSettings(ILinkParameterProxy.GetHandle(iObj));
    ILinkParameterExternalRadioSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterExternalRadioSettingsProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as the getters above: a null input becomes a zero handle, a zero
  /// result becomes null, and a non-zero result becomes a non-owning wrapper.
  /// </summary>
  public static ILinkParameterExternalCorrectionDataSettingsProxy getLinkParameterExternalCorrectionDataSettings(ILinkParameterProxy iObj) {
    IntPtr cPtr = GnssNative.ILinkParameterProxy_getLinkParameterExternalCorrectionDataSettings(ILinkParameterProxy.GetHandle(iObj));
    ILinkParameterExternalCorrectionDataSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterExternalCorrectionDataSettingsProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
