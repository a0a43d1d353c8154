/*
 * Wraps a native internal-modem link parameter with a single PIN setting, read and written through
 * GnssNative using this class's own handle. Lifetime and identity follow the same pattern as the
 * other link parameter proxies, and ILinkParameterProxy holds the shared ownership flag.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ILinkParameterInternalModemSettingsProxy : ILinkParameterProxy {
  private HandleRef swigCPtr;

  internal ILinkParameterInternalModemSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.SWIGInternalModemSettingsUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ILinkParameterInternalModemSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkParameterInternalModemSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_ILinkParameterInternalModemSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
        bool equal = false;
        if (obj is ILinkParameterInternalModemSettingsProxy) {
            // A disposed proxy holds a zero handle, so it compares equal to any other disposed
            // proxy of this type.
            equal = (((ILinkParameterInternalModemSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
        }
        return equal;
  }

  public override int GetHashCode() {
        return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual string getPin() {
    string r = GnssNative.ILinkParameterInternalModemSettingsProxy_getPin(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return r;
  }

  public virtual void setPin(string pin) {
    GnssNative.ILinkParameterInternalModemSettingsProxy_setPin(swigCPtr, pin);
    // The check comes after the call, so an error raised while the native side stores the PIN is
    // thrown here rather than lost.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
