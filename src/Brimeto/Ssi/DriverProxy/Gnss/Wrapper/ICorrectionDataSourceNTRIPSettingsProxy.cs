/*
 * Exposes NTRIP login settings for a TCP correction source: user, password and mount point, plus a
 * callback for mount point requests. Getters and setters pass this level's pointer to native
 * functions and then raise any exception left pending by the native call. The callback is set and
 * removed with two separate calls. Removal takes no argument, unlike the GSM listener methods,
 * which add and remove a given listener.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ICorrectionDataSourceNTRIPSettingsProxy : ICorrectionDataSourceTCPSettingsProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer given here is typed for the NTRIP settings level, while the TCP settings parent
  /// gets the converted pointer from the upcast call.
  /// </summary>
  internal ICorrectionDataSourceNTRIPSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ICorrectionDataSourceNTRIPSettings_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ICorrectionDataSourceNTRIPSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceNTRIPSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
            GnssNative.CSharp_delete_ICorrectionDataSourceNTRIPSettings(swigCPtr);
        }
        // The handle is zeroed whether or not this proxy owned the native object, so a non-owning
        // proxy also stops referring to it after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceNTRIPSettingsProxy)
      equal = (((ICorrectionDataSourceNTRIPSettingsProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void setMountPointRequestCallback(IMountPointRequestCallbackProxy callback) {
    // The callback crosses as the handle from its own GetHandle, not as the managed object.
    GnssNative.CSharp_ICorrectionDataSourceNTRIPSettings_setMountPointRequestCallback(swigCPtr, IMountPointRequestCallbackProxy.GetHandle(callback));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeMountPointRequestCallback() {
    // Detaches whatever callback is currently set; no argument identifies which one.
    GnssNative.CSharp_ICorrectionDataSourceNTRIPSettings_removeMountPointRequestCallback(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual string getUser() {
    string ret = GnssNative.CSharp_ICorrectionDataSourceNTRIPSettings_getUser(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setUser(string user) {
    GnssNative.CSharp_ICorrectionDataSourceNTRIPSettings_setUser(swigCPtr, user);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual string getPassword() {
    string ret = GnssNative.CSharp_ICorrectionDataSourceNTRIPSettings_getPassword(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setPassword(string password) {
    GnssNative.CSharp_ICorrectionDataSourceNTRIPSettings_setPassword(swigCPtr, password);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual string getMountPoint() {
    string ret = GnssNative.CSharp_ICorrectionDataSourceNTRIPSettings_getMountPoint(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setMountPoint(string mountPoint) {
    // Each setter only forwards the value; no check is made on the string before it crosses to
    // native code.
    GnssNative.CSharp_ICorrectionDataSourceNTRIPSettings_setMountPoint(swigCPtr, mountPoint);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
