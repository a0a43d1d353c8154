/*
 * Wraps a native internal-internet link parameter and exposes four string settings as get/set
 * pairs. Each pair calls GnssNative with this class's handle and rethrows any exception the native
 * side left pending. The constructor gives an upcast pointer to ILinkParameterProxy, which holds
 * the ownership flag. Dispose deletes through this class's native delete when the proxy owns the
 * object, then lets the base zero its own handle.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ILinkParameterInternalInternetSettingsProxy : ILinkParameterProxy {
  private HandleRef swigCPtr;

  internal ILinkParameterInternalInternetSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.SWIGInternalInternetSettingsUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ILinkParameterInternalInternetSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkParameterInternalInternetSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // This runs with the derived handle before base.Dispose, and the flag is already false,
          // so the base skips its own delete.
          GnssNative.delete_ILinkParameterInternalInternetSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
        bool equal = false;
        if (obj is ILinkParameterInternalInternetSettingsProxy) {
            equal = (((ILinkParameterInternalInternetSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
        }
        return equal;
  }

  public override int GetHashCode() {
        // Truncating the address to int keeps hashes consistent with Equals, because equal handles
        // truncate to the same value.
        return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual string getPIN() {
    string r = GnssNative.ILinkParameterInternalInternetSettingsProxy_getPIN(swigCPtr);
    // A pending exception takes precedence over the returned string, which is then dropped.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return r;
  }

  public virtual void setPIN(string PIN) {
    // The string is passed straight through with no null or length check here. A failure on the
    // native side shows up only through the pending-exception check below.
    GnssNative.ILinkParameterInternalInternetSettingsProxy_setPIN(swigCPtr, PIN);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual string getAPN() {
    string r = GnssNative.ILinkParameterInternalInternetSettingsProxy_getAPN(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return r;
  }

  public virtual void setAPN(string APN) {
    GnssNative.ILinkParameterInternalInternetSettingsProxy_setAPN(swigCPtr, APN);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual string getUser() {
    string r = GnssNative.ILinkParameterInternalInternetSettingsProxy_getUser(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return r;
  }

  public virtual void setUser(string user) {
    GnssNative.ILinkParameterInternalInternetSettingsProxy_setUser(swigCPtr, user);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual string getPassword() {
    string r = GnssNative.ILinkParameterInternalInternetSettingsProxy_getPassword(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return r;
  }

  public virtual void setPassword(string password) {
    GnssNative.ILinkParameterInternalInternetSettingsProxy_setPassword(swigCPtr, password);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
