/*
 * Wraps a native Bluetooth device record, read back as a name and an address, in a managed object
 * that holds its pointer and an ownership flag. Public constructors and clone() create native
 * copies that the wrapper owns. The internal constructor can also wrap a borrowed pointer, as
 * BluetoothDeviceVector.getitem does. Each native call is followed by a check of
 * GnssNative.PendingException, which rethrows any error recorded during that call.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class BluetoothDeviceProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal BluetoothDeviceProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the pointer to this wrapper, so the wrapper stays reachable and its finalizer
    // cannot run while a native call that uses it is still in progress.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(BluetoothDeviceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BluetoothDeviceProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zeroed handle marks the wrapper as disposed, so a repeated Dispose, including one from
      // the finalizer, skips deletion and only suppresses finalization again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_BluetoothDeviceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is BluetoothDeviceProxy) {
      // Equality compares native addresses rather than field values: two wrappers around the same
      // pointer are equal, and so are any two disposed wrappers, since both hold zero.
      equal = (((BluetoothDeviceProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public BluetoothDeviceProxy(string name, string address) : this(GnssNative.CSharp_new_BluetoothDeviceProxy__SWIG_0(name, address), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public BluetoothDeviceProxy(BluetoothDeviceProxy assignMe) : this(GnssNative.CSharp_new_BluetoothDeviceProxy__SWIG_1(BluetoothDeviceProxy.GetNativeHandle(assignMe)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public string getName() {
    string ret = GnssNative.CSharp_BluetoothDeviceProxy_getName(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public string getAddress() {
    string ret = GnssNative.CSharp_BluetoothDeviceProxy_getAddress(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public BluetoothDeviceProxy clone() {
    // Wrapped with ownership, so disposing the result frees its native object.
    BluetoothDeviceProxy ret = new BluetoothDeviceProxy(GnssNative.CSharp_BluetoothDeviceProxy_clone(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
