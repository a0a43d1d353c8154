/*
 * Wraps a native update message that carries one reference station. The constructor passes the
 * station's handle to native code, and getReferenceStation returns a new owning wrapper around the
 * native station object that comes back. Each native call is followed by a check of
 * GnssNative.PendingException, and Dispose deletes the native message only if this wrapper owns
 * it.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ReferenceStationUpdateProxy : IDisposable {
  private HandleRef handle;
  /// <summary>
  /// Set by the constructor and cleared in Dispose just before the native delete, so the message is
  /// freed at most once.
  /// </summary>
  protected bool swigCMemOwn;
  internal ReferenceStationUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    handle = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ReferenceStationUpdateProxy obj) {
    if (obj != null) {
      return obj.handle;
    }
    else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ReferenceStationUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes an explicit Dispose and the finalizer. SuppressFinalize then skips the
    // finalizer for an object already released.
    lock(this) {
      if(handle.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ReferenceStationUpdateProxy(handle);
        }
        handle = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool b = false;
    if (obj is ReferenceStationUpdateProxy) {
      // Equal only when both wrappers hold the same native address.
      b = (((ReferenceStationUpdateProxy)obj).handle.Handle.ToInt64() == this.handle.Handle.ToInt64());
    }
    return b;
  }

  public override int GetHashCode() {
    return (int)this.handle.Handle.ToInt64() ;
  }
  /// <summary>
  /// Only the station's handle is passed. A null station yields a zero handle, and native code
  /// decides how to handle it.
  /// </summary>
  public ReferenceStationUpdateProxy(ReferenceStationProxy referenceStation) : this(GnssNative.CSharp_new_ReferenceStationUpdateProxy(ReferenceStationProxy.GetHandle(referenceStation)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public ReferenceStationProxy getReferenceStation() {
    // The returned wrapper is constructed with ownership true, so disposing it frees that native
    // station object separately from this update.
    ReferenceStationProxy ret = new ReferenceStationProxy(GnssNative.CSharp_ReferenceStationUpdateProxy_getReferenceStation(handle), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
