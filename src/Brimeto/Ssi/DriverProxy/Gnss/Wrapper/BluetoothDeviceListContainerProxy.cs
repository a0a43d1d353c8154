/*
 * Wraps a native Bluetooth device list container behind a handle and gives access to its device
 * vector. The constructor records the pointer and whether this wrapper owns it, and getCPtr hands
 * that handle to other wrappers. Dispose, called directly or from the finalizer, deletes the
 * native container only when owned and then zeroes the handle. getList builds a
 * BluetoothDeviceVector with ownership false and throws any pending native exception before
 * returning it.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

/// <summary>
/// Wraps a native list of Bluetooth devices and owns it when swigCMemOwn is set.
/// </summary>
public class BluetoothDeviceListContainerProxy : IDisposable {
  private HandleRef handle;
  protected bool swigCMemOwn;
  internal BluetoothDeviceListContainerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    handle = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BluetoothDeviceListContainerProxy obj) {
    if (obj != null) {
      return obj.handle;
    }
    else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~BluetoothDeviceListContainerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, so a second Dispose call skips the
      // delete.
      if(handle.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, inside the lock, so no later call can free the
          // same native object twice.
          swigCMemOwn = false;
          GnssNative.CSharp_delete_BluetoothDeviceListContainerProxy(handle);
        }
        handle = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool b = false;
    if (obj is BluetoothDeviceListContainerProxy) {
      // Equality is by native address, so two distinct wrappers built from the same pointer
      // compare equal.
      b = (((BluetoothDeviceListContainerProxy)obj).handle.Handle.ToInt64() == this.handle.Handle.ToInt64());
    }
    return b;
  }

  public override int GetHashCode() {
    return (int)this.handle.Handle.ToInt64() ;
  }
  public BluetoothDeviceVector getList() {
    BluetoothDeviceVector ret = new BluetoothDeviceVector(GnssNative.CSharp_BluetoothDeviceListContainerProxy_getList(handle), false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
