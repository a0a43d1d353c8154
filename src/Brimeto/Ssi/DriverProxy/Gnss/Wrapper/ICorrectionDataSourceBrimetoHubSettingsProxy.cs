/*
 * Wraps a native correction-source settings object so that managed code can read and change its
 * local-settings, fallback and SBAS switches, its connection details, and its correction type and
 * data format. Every accessor passes the stored native handle to a matching GnssNative entry
 * point. After the call it checks GnssNative.PendingException, so a failure raised on the native
 * side is rethrown here as a .NET exception instead of returning a value. The wrapper deletes the
 * native object only when it was built as its owner. That deletion happens once, in Dispose or in
 * the finalizer, whichever runs first.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ICorrectionDataSourceBrimetoHubSettingsProxy : ICorrectionDataSourceProxy {
  /// <summary>
  /// Handle to the object as seen through this derived type; the base class is given a separately
  /// converted pointer. HandleRef keeps this wrapper reachable until each native call that receives
  /// it returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer returned by the upcast call, while this class keeps the
  /// original cPtr for its own calls. Both sides therefore refer to one native object through their
  /// own typed handle.
  /// </summary>
  internal ICorrectionDataSourceBrimetoHubSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so callers can pass null across to the native side
  /// without a null check of their own.
  /// </summary>
  internal static HandleRef GetCPtr(ICorrectionDataSourceBrimetoHubSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
   /// <summary>
   /// Runs only if Dispose was never called, because Dispose suppresses finalization.
   /// </summary>
   ~ICorrectionDataSourceBrimetoHubSettingsProxy() {
    Dispose();
  }
  /// <summary>
  /// The lock makes concurrent or repeated calls safe to interleave. A second call finds the handle
  /// already zero and skips the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited from the base class. It is cleared before the delete, so even
        // if the delete throws, no later call can try to free the same object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ICorrectionDataSourceBrimetoHubSettingsProxy(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a wrapper that
        // does not own the object also stops using it after Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing the finalizer here means an explicit Dispose leaves no second cleanup pass for
      // the GC.
      GC.SuppressFinalize(this);
      // The base class then handles its own upcast handle.
      base.Dispose();
    }
  }

  /// <summary>
  /// Equality is identity of the native object, not of the managed wrapper. Two wrappers created
  /// over the same pointer compare equal, but an object of any other type, including the base proxy
  /// type, never does.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceBrimetoHubSettingsProxy)
      equal = (((ICorrectionDataSourceBrimetoHubSettingsProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  /// <summary>
  /// On a 64-bit process the pointer is cut to its low 32 bits. Distinct objects can share a hash,
  /// while equal ones always match.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual bool getUseLocalSettings() {
    bool ret = GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseLocalSettings(swigCPtr);
    // The native result in ret is thrown away whenever an exception is pending. This check follows
    // every call in the class.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setUseLocalSettings(bool on) {
    GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseLocalSettings(swigCPtr, on);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual bool getUseRTXFallBack() {
    bool ret = GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseRTXFallBack(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setUseRTXFallBack(bool on) {
    GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseRTXFallBack(swigCPtr, on);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual bool getUseSBAS() {
    bool ret = GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseSBAS(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setUseSBAS(bool on) {
    GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseSBAS(swigCPtr, on);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual bool getUseSurveyMonitor() {
    bool ret = GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseSurveyMonitor(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setUseSurveyMonitor(bool on) {
    GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseSurveyMonitor(swigCPtr, on);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// The listener is passed by handle reference, so the managed listener object is kept alive only
  /// for the duration of this call.
  /// </summary>
  public virtual void addConnectionStateListener(IRTKConnectionStatusListenerProxy listener) {
    GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_addConnectionStateListener(swigCPtr, IRTKConnectionStatusListenerProxy.GetHandleRef(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeConnectionStateListener(IRTKConnectionStatusListenerProxy listener) {
    GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_removeConnectionStateListener(swigCPtr, IRTKConnectionStatusListenerProxy.GetHandleRef(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// The native side returns an int that is cast straight to the enum. A number not listed in
  /// LocalCorrectionTypeProxy still produces an enum value, just one with no name.
  /// </summary>
  public virtual LocalCorrectionTypeProxy getLocalCorrectionType() {
    LocalCorrectionTypeProxy ret = (LocalCorrectionTypeProxy)GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalCorrectionType(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Only the numeric value of the enum crosses the call; for example LocalCorrectionType_NTRIP is
  /// sent as 2.
  /// </summary>
  public virtual void setLocalCorrectionType(LocalCorrectionTypeProxy correctionType) {
    GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalCorrectionType(swigCPtr, (int)correctionType);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual string getLocalServerAddress() {
    string ret = GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalServerAddress(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setLocalServerAddress(string address) {
    GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalServerAddress(swigCPtr, address);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual int getLocalServerPort() {
    int ret = GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalServerPort(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The port is passed through as is; no range check happens on this side.
  /// </summary>
  public virtual void setLocalServerPort(int port) {
    GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalServerPort(swigCPtr, port);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual string getLocalUser() {
    string ret = GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalUser(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setLocalUser(string user) {
    GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalUser(swigCPtr, user);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual string getLocalPassword() {
    string ret = GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalPassword(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setLocalPassword(string password) {
    GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalPassword(swigCPtr, password);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual string getLocalMountPoint() {
    string ret = GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalMountPoint(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setLocalMountPoint(string mountPoint) {
    GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalMountPoint(swigCPtr, mountPoint);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual CorrectionDataFormatProxy getLocalCorrectionDataFormat() {
    CorrectionDataFormatProxy ret = (CorrectionDataFormatProxy)GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalCorrectionDataFormat(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Like the correction type, the format enum is sent as its int value.
  /// </summary>
  public virtual void setLocalCorrectionDataFormat(CorrectionDataFormatProxy correctionDataFormat) {
    GnssNative.CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalCorrectionDataFormat(swigCPtr, (int)correctionDataFormat);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// Numbers are fixed explicitly because they are what the getter and setter exchange with the
  /// native side.
  /// </summary>
  public enum LocalCorrectionTypeProxy {
    LocalCorrectionType_Unknown = 0,
    LocalCorrectionType_InActive = 1,
    LocalCorrectionType_NTRIP = 2,
    LocalCorrectionType_DirectIP = 3
  }

}

}
