/*
 * Wraps a native Bluetooth NMEA output settings object as a subclass of the generic output
 * settings wrapper, keeping its own native pointer here while the base holds an upcast one.
 * Dispose deletes the derived native object before the base clears its handle, and the static
 * conversion returns a non-owning wrapper or null.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
  using System;
  using System.Runtime.InteropServices;
  using CorrectionSources;

public class INmeaBluetoothOutputSettingsProxy : INmeaOutputSettingsProxy {
  private HandleRef swigCPtr;
  /// <summary>
  /// The base receives the upcast pointer and this class keeps the original, so each level calls
  /// native code with the pointer type it expects.
  /// </summary>
  internal INmeaBluetoothOutputSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_INmeaBluetoothOutputSettingsProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(INmeaBluetoothOutputSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~INmeaBluetoothOutputSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_INmeaBluetoothOutputSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // swigCMemOwn is the field shared with the base and was set false above, so the base call
      // only clears its own handle and does not delete a second time.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
      bool equal = false;
      if (obj is INmeaBluetoothOutputSettingsProxy)
      {
        equal = (((INmeaBluetoothOutputSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }


  public static INmeaBluetoothOutputSettingsProxy getNmeaSerialOutputSettings(INmeaOutputSettingsProxy iObj) {
	IntPtr cPtr = GnssNative.CSharp_INmeaBluetoothOutputSettingsProxy_getNmeaSerialOutputSettings(INmeaOutputSettingsProxy.GetHandleRef(iObj));
	// Built with ownership false, so disposing the returned wrapper clears its handles but never
	// deletes the native object.
	INmeaBluetoothOutputSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new INmeaBluetoothOutputSettingsProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }
}

}
