/*
 * Wraps a native update object that carries one RTX initialization state: it is built from an enum
 * value and getState reads it back. Each native call is followed by a check of
 * GnssNative.PendingException so that native errors surface as managed exceptions. If this wrapper
 * owns the native object, Dispose or the finalizer deletes it exactly once.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class RTXInitializationStateUpdateProxy : IDisposable {
  private HandleRef handle;
  /// <summary>
  /// Ownership flag, set by the constructor and cleared in Dispose before the native delete so a
  /// second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  internal RTXInitializationStateUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    handle = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(RTXInitializationStateUpdateProxy obj) {
    if (obj != null) {
      return obj.handle;
    }
    else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~RTXInitializationStateUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(handle.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_RTXInitializationStateUpdateProxy(handle);
        }
        handle = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool b = false;
    if (obj is RTXInitializationStateUpdateProxy) {
      // Equality means the same native address. After Dispose the handle is zero, so disposed
      // instances compare equal to each other.
      b = (((RTXInitializationStateUpdateProxy)obj).handle.Handle.ToInt64() == this.handle.Handle.ToInt64());
    }
    return b;
  }

  public override int GetHashCode() {
    // Keeps only the low 32 bits of the address, which stays consistent with Equals because equal
    // handles give equal hashes.
    return (int)this.handle.Handle.ToInt64() ;
  }
  /// <summary>
  /// The enum is passed to the native constructor as an int. The resulting object is owned by this
  /// wrapper.
  /// </summary>
  public RTXInitializationStateUpdateProxy(RTXInitializationStateProxy state) : this(GnssNative.CSharp_new_RTXInitializationStateUpdateProxy((int)state), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public RTXInitializationStateProxy getState() {
    int ret = GnssNative.CSharp_RTXInitializationStateUpdateProxy_getState(handle);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    // The cast does not validate, so an int the enum lacks is returned unchanged.
    return (RTXInitializationStateProxy)ret;
  }

}

}
