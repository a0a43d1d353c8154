/*
 * Wraps a native status-update object that carries one GPRS NTRIP start status, so managed code
 * can build one from an enum value and read it back. Every native call goes through GnssNative and
 * is then followed by a check of GnssNative.PendingException, which rethrows any error the native
 * side recorded during that call. The native object is freed on Dispose or finalization, but only
 * if this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class RTKConnectionStatusUpdateProxy : IDisposable {
  private HandleRef handle;
  /// <summary>
  /// True while this wrapper must delete the native object; Dispose clears it before deleting, so
  /// repeated Dispose calls free the object at most once.
  /// </summary>
  protected bool swigCMemOwn;
  internal RTKConnectionStatusUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    handle = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(RTKConnectionStatusUpdateProxy obj) {
    if (obj != null) {
      return obj.handle;
    }
    else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~RTKConnectionStatusUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps a finalizer and an explicit Dispose call from both freeing the object at
    // once. The handle is zeroed even for non-owning wrappers, and SuppressFinalize stops the
    // finalizer from repeating the work.
    lock(this) {
      if(handle.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_RTKConnectionStatusUpdateProxy(handle);
        }
        handle = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool b = false;
    if (obj is RTKConnectionStatusUpdateProxy) {
      // Compares raw native addresses, so two wrappers over the same native object are equal, and
      // any two disposed wrappers, both at zero, are equal too.
      b = (((RTKConnectionStatusUpdateProxy)obj).handle.Handle.ToInt64() == this.handle.Handle.ToInt64());
    }
    return b;
  }

  public override int GetHashCode() {
    return (int)this.handle.Handle.ToInt64() ;
  }
  /// <summary>
  /// The enum travels to the native constructor as its int value. The new wrapper owns the result.
  /// </summary>
  public RTKConnectionStatusUpdateProxy(GPRSNtripStartStatusProxy status) : this(GnssNative.CSharp_new_RTKConnectionStatusUpdateProxy((int)status), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public GPRSNtripStartStatusProxy getStatus() {
    // The int returned by native code is cast back to the enum unchecked, so a value the enum does
    // not define passes through as is.
    int ret = GnssNative.CSharp_RTKConnectionStatusUpdateProxy_getStatus(handle);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return (GPRSNtripStartStatusProxy)ret;
  }

}

}
