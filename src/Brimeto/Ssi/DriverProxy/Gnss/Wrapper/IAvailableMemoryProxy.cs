/*
 * Wraps a native available-memory record as a subtype of the ILogInfoProxy wrapper and adds a
 * single byte-count read. The constructor hands the upcast pointer to the base and keeps its own
 * pointer. Dispose deletes this level's native object when it is owned, then calls the base
 * Dispose. Equality and hashing compare native addresses, as in the sibling wrappers.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class IAvailableMemoryProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal IAvailableMemoryProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IAvailableMemoryProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAvailableMemoryProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAvailableMemoryProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IAvailableMemoryProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IAvailableMemoryProxy) {
      equal = ((IAvailableMemoryProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  /// <summary>
  /// The native 64-bit count is returned as a long. An error recorded natively surfaces as the
  /// pending exception, which is thrown instead of returning the value.
  /// </summary>
  public virtual long getBytes() {
    long ret = GnssNative.CSharp_IAvailableMemoryProxy_getBytes(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
