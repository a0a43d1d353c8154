/*
 * Exposes the GSM dial settings of a native correction source: init command, dial command and
 * dial-in number, plus adding and removing dial-in status listeners. Every accessor forwards to a
 * native function with this level's pointer. After the call it rethrows any exception the native
 * side left pending, so a native failure surfaces as a managed exception on the same call. The
 * external and internal GSM proxies derive from this one and reuse these accessors.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ICorrectionDataSourceGSMBaseSettingsProxy : ICorrectionDataSourceAdvancedProxy {
  private HandleRef swigCPtr;

  internal ICorrectionDataSourceGSMBaseSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ICorrectionDataSourceGSMBaseSettings_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ICorrectionDataSourceGSMBaseSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceGSMBaseSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // After Dispose the handle is zero, so a second call skips this block but still reaches
      // GC.SuppressFinalize and base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
            GnssNative.CSharp_delete_ICorrectionDataSourceGSMBaseSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // Equality is by native address only. Two separate proxies around the same native object are
    // equal, while anything not of this type, including null, is not.
    if (obj is ICorrectionDataSourceGSMBaseSettingsProxy)
      equal = (((ICorrectionDataSourceGSMBaseSettingsProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // Keeps only the low 32 bits of the address. For example, an address of 0x1_0000_0040 hashes
    // to 0x40, and a disposed proxy, whose handle is zero, hashes to 0.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual string getDialInitCommand() {
    // The result is read before the pending check, so when the native side reports an error the
    // string is discarded and the exception is thrown instead.
    string ret = GnssNative.CSharp_ICorrectionDataSourceGSMBaseSettings_getDialInitCommand(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setDialInitCommand(string dialInitCommand) {
    GnssNative.CSharp_ICorrectionDataSourceGSMBaseSettings_setDialInitCommand(swigCPtr, dialInitCommand);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual string getDialCommand() {
    string ret = GnssNative.CSharp_ICorrectionDataSourceGSMBaseSettings_getDialCommand(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setDialCommand(string dialCommand) {
    GnssNative.CSharp_ICorrectionDataSourceGSMBaseSettings_setDialCommand(swigCPtr, dialCommand);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual string getDialInNumber() {
    string ret = GnssNative.CSharp_ICorrectionDataSourceGSMBaseSettings_getDialInNumber(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setDialInNumber(string dialInNumber) {
    GnssNative.CSharp_ICorrectionDataSourceGSMBaseSettings_setDialInNumber(swigCPtr, dialInNumber);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void addDialInStatusListener(IDialInStatusListenerProxy listener) {
    // The listener is passed as the native handle from its own GetCPtr, not as the managed object.
    GnssNative.CSharp_ICorrectionDataSourceGSMBaseSettings_addDialInStatusListener(swigCPtr, IDialInStatusListenerProxy.GetCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeDialInStatusListener(IDialInStatusListenerProxy listener) {
    GnssNative.CSharp_ICorrectionDataSourceGSMBaseSettings_removeDialInStatusListener(swigCPtr, IDialInStatusListenerProxy.GetCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
