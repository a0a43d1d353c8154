/*
 * Extends the GSM base settings proxy with a getter and setter for a hang-up command. Both forward
 * to native functions and then rethrow any exception the native side left pending. The constructor
 * upcasts the pointer to the GSM base level, so the inherited dial settings act on the same native
 * object through that level's pointer.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ICorrectionDataSourceGSMExternalSettingsProxy : ICorrectionDataSourceGSMBaseSettingsProxy {
  private HandleRef swigCPtr;

  internal ICorrectionDataSourceGSMExternalSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ICorrectionDataSourceGSMExternalSettings_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ICorrectionDataSourceGSMExternalSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceGSMExternalSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
            // Only this level's native object is deleted here; base.Dispose then runs after the
            // handle is zeroed and with the ownership flag already cleared.
            GnssNative.CSharp_delete_ICorrectionDataSourceGSMExternalSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceGSMExternalSettingsProxy)
      equal = (((ICorrectionDataSourceGSMExternalSettingsProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual string getHangUpCommand() {
    string ret = GnssNative.CSharp_ICorrectionDataSourceGSMExternalSettings_getHangUpCommand(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setHangUpCommand(string hangupCommand) {
    // The command string is passed straight to the native setter; no check on it is made before
    // the call.
    GnssNative.CSharp_ICorrectionDataSourceGSMExternalSettings_setHangUpCommand(swigCPtr, hangupCommand);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
