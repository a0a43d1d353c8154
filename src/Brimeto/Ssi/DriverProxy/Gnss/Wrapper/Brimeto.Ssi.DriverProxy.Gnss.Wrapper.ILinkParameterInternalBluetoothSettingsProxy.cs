/*
 * Wraps a native internal Bluetooth link parameter and adds only lifetime and identity members, so
 * callers reach its data only through inherited members such as getType. The constructor passes an
 * upcast pointer to the base and keeps the original pointer for this class's native delete.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ILinkParameterInternalBluetoothSettingsProxy : ILinkParameterProxy {
  private HandleRef swigCPtr;

  internal ILinkParameterInternalBluetoothSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.SWIGInternalBluetoothSettingsUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ILinkParameterInternalBluetoothSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkParameterInternalBluetoothSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_ILinkParameterInternalBluetoothSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // This level has already cleared the shared ownership flag, so the base only zeroes its
      // handle. A second Dispose, such as from the finalizer, finds both handles zero and deletes
      // nothing.
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
        bool equal = false;
        if (obj is ILinkParameterInternalBluetoothSettingsProxy) {
            equal = (((ILinkParameterInternalBluetoothSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
        }
        return equal;
  }

  public override int GetHashCode() {
        return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
