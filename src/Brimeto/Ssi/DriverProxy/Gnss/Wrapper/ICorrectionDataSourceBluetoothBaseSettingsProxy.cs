/*
 * Wraps a native Bluetooth base-station correction source. It adds no operations beyond the
 * Bluetooth settings proxy it inherits from, only the native pointer handling, disposal and
 * pointer-based equality that these wrappers share.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ICorrectionDataSourceBluetoothBaseSettingsProxy : ICorrectionDataSourceBluetoothSettingsProxy {
  private HandleRef swigCPtr;

  internal ICorrectionDataSourceBluetoothBaseSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ICorrectionDataSourceBluetoothBaseSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ICorrectionDataSourceBluetoothBaseSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceBluetoothBaseSettingsProxy() {
    Dispose();
  }
  
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Deletes through this class's own pointer. Clearing the flag first makes the Bluetooth
        // settings and advanced proxies skip their deletes during base.Dispose.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ICorrectionDataSourceBluetoothBaseSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
    bool equality = false;
    if (obj is ICorrectionDataSourceBluetoothBaseSettingsProxy)
      equality = (((ICorrectionDataSourceBluetoothBaseSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equality;
  }
  
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}
}
