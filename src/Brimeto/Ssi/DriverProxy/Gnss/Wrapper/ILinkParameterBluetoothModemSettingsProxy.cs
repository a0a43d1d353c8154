/*
 * Exposes native Bluetooth and modem link settings as a managed link parameter. Each getter and
 * setter forwards to one native entry point using the pointer kept here. After the call it throws
 * any pending native exception before returning. The base class holds an upcast copy of the same
 * native object, and Dispose releases this level first and then calls the base.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILinkParameterBluetoothModemSettingsProxy : ILinkParameterProxy {
  private HandleRef swigCPtr
  ;
  /// <summary>
  /// The base gets the pointer converted to the link parameter type, while swigCPtr keeps the
  /// derived pointer used by every call in this class.
  /// </summary>
  internal ILinkParameterBluetoothModemSettingsProxy(System.IntPtr cPtr, bool cMemoryOwn) : base(
        CorrectionSources.GnssNative.CSharp_ILinkParameterBluetoothModemSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILinkParameterBluetoothModemSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkParameterBluetoothModemSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Clears swigCPtr even when the wrapper does not own the native object, so later calls on this
  /// wrapper pass a zero handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_ILinkParameterBluetoothModemSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILinkParameterBluetoothModemSettingsProxy)
      equal = (((ILinkParameterBluetoothModemSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual string getBluetoothAddress() {
    // Whatever the native call returns is dropped if a native error is pending, because the
    // exception is thrown before return.
    string ret = CorrectionSources.GnssNative.CSharp_ILinkParameterBluetoothModemSettingsProxy_getBluetoothAddress(swigCPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setBluetoothAddress(string address) {
    CorrectionSources.GnssNative.CSharp_ILinkParameterBluetoothModemSettingsProxy_setBluetoothAddress(swigCPtr, address);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public virtual string getBluetoothPin() {
    string ret = CorrectionSources.GnssNative.CSharp_ILinkParameterBluetoothModemSettingsProxy_getBluetoothPin(swigCPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The value in address is passed to the native setter as the PIN.
  /// </summary>
  public virtual void setBluetoothPin(string address) {
    CorrectionSources.GnssNative.CSharp_ILinkParameterBluetoothModemSettingsProxy_setBluetoothPin(swigCPtr, address);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public virtual string getModemPin() {
    string ret = CorrectionSources.GnssNative.CSharp_ILinkParameterBluetoothModemSettingsProxy_getModemPin(swigCPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setModemPin(string address) {
    CorrectionSources.GnssNative.CSharp_ILinkParameterBluetoothModemSettingsProxy_setModemPin(swigCPtr, address);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public virtual BluetoothDeviceListContainerProxy loadBluetoothDevices() {
    // Unlike the pointer-returning getters in these files, there is no zero check, so a wrapper is
    // always created. It is non-owning, so disposing it leaves the device list to the native side.
    BluetoothDeviceListContainerProxy ret = new BluetoothDeviceListContainerProxy(CorrectionSources.GnssNative.CSharp_ILinkParameterBluetoothModemSettingsProxy_loadBluetoothDevices(swigCPtr), false);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void reconnectBluetoothDevice() {
    CorrectionSources.GnssNative.CSharp_ILinkParameterBluetoothModemSettingsProxy_reconnectBluetoothDevice(swigCPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
  }
}
}
