/*
 * Wraps a native Bluetooth rover correction source. It lists Bluetooth devices, reconnects a
 * device, and gets or sets the device address and the index of the base station to use. Each call
 * uses this class's own native pointer and rethrows any error that native code left pending.
 * Disposal deletes the owned native object here, then chains through the Bluetooth settings and
 * advanced proxies.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ICorrectionDataSourceBluetoothRoverSettingsProxy : ICorrectionDataSourceBluetoothSettingsProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The native upcast pointer goes to the Bluetooth settings base, and cPtr is kept for the rover
  /// calls below.
  /// </summary>
  internal ICorrectionDataSourceBluetoothRoverSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ICorrectionDataSourceBluetoothRoverSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceBluetoothRoverSettingsProxy() {
    Dispose();
  }
  
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ICorrectionDataSourceBluetoothRoverSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
    bool equality = false;
    if (obj is ICorrectionDataSourceBluetoothRoverSettingsProxy)
      equality = (((ICorrectionDataSourceBluetoothRoverSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equality;
  }
  
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual BluetoothDeviceListContainerProxy loadBluetoothDevices() {
    // The device list wrapper is created without ownership, so disposing it leaves the native list
    // in place.
    BluetoothDeviceListContainerProxy ret = new BluetoothDeviceListContainerProxy(GnssNative.CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_loadBluetoothDevices(swigCPtr), false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void reconnectBluetoothDevice() {
    // Takes no arguments beyond the pointer, so a failure surfaces only through the
    // pending-exception check that follows.
    GnssNative.CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_reconnectBluetoothDevice(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual string getBluetoothAddress() {
    string ret = GnssNative.CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_getBluetoothAddress(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setBluetoothAddress(string address) {
    GnssNative.CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_setBluetoothAddress(swigCPtr, address);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual short getBaseStationIndex() {
    // Like the station index on the base-station proxy, this value is a 16-bit short, with a range
    // of -32768 to 32767.
    short ret = GnssNative.CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_getBaseStationIndex(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setBaseStationIndex(short baseStationIndex) {
    GnssNative.CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_setBaseStationIndex(swigCPtr, baseStationIndex);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}
}
