/*
 * Wraps a native TCP correction-source settings object and exposes its server address, port and
 * connection-state listeners. Each method forwards the stored handle to GnssNative and then
 * rethrows any exception left pending by the native call. Ownership, disposal and equality work
 * the same way as in the other correction-source wrappers: only an owning wrapper deletes the
 * native object, and it does so once.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ICorrectionDataSourceTCPSettingsProxy : ICorrectionDataSourceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and this class keeps cPtr for the TCP-specific calls.
  /// </summary>
  internal ICorrectionDataSourceTCPSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ICorrectionDataSourceTCPSettingsProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ICorrectionDataSourceTCPSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
   ~ICorrectionDataSourceTCPSettingsProxy() {
    Dispose();
  }
  public override void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, so a repeated Dispose only reaches
      // base.Dispose again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is inherited and cleared before the delete, which prevents a double
        // free.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ICorrectionDataSourceTCPSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceTCPSettingsProxy)
      equal = (((ICorrectionDataSourceTCPSettingsProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The pointer is cut to 32 bits, which is acceptable because Equals still compares the full
    // handle.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The listener goes across as a handle reference, so the managed object stays alive only until
  /// the call returns.
  /// </summary>
  public virtual void addConnectionStateListener(IRTKConnectionStatusListenerProxy listener) {
    GnssNative.CSharp_ICorrectionDataSourceTCPSettingsProxy_addConnectionStateListener(swigCPtr, IRTKConnectionStatusListenerProxy.GetHandleRef(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeConnectionStateListener(IRTKConnectionStatusListenerProxy listener) {
    GnssNative.CSharp_ICorrectionDataSourceTCPSettingsProxy_removeConnectionStateListener(swigCPtr, IRTKConnectionStatusListenerProxy.GetHandleRef(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual string getServerAddress() {
    // Any exception raised natively is thrown after the call, so the returned string is never seen
    // by the caller in that case.
    string ret = GnssNative.CSharp_ICorrectionDataSourceTCPSettingsProxy_getServerAddress(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setServerAddress(string serverAddress) {
    GnssNative.CSharp_ICorrectionDataSourceTCPSettingsProxy_setServerAddress(swigCPtr, serverAddress);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual int getServerPort() {
    int ret = GnssNative.CSharp_ICorrectionDataSourceTCPSettingsProxy_getServerPort(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setServerPort(int port) {
    // The port value is forwarded unchecked.
    GnssNative.CSharp_ICorrectionDataSourceTCPSettingsProxy_setServerPort(swigCPtr, port);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }
}

}
