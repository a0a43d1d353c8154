/*
 * Wraps a native advanced base data object, created from a code string and an antenna id, behind a
 * managed HandleRef. After each native call, any exception the native side left pending in
 * GnssNative is taken and thrown, so failures surface at the call that caused them. The native
 * object is deleted on disposal only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class AdvancedBaseDataProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. The public constructors set it; the
  /// internal constructor takes it from its caller.
  /// </summary>
  protected bool swigCMemOwn;

  internal AdvancedBaseDataProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(AdvancedBaseDataProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AdvancedBaseDataProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared and the handle zeroed, so a second Dispose does nothing, for
          // example the finalizer running after an explicit call.
          swigCMemOwn = false;
          GnssNative.CSharp_delete_AdvancedBaseDataProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is AdvancedBaseDataProxy) {
      equal = (((AdvancedBaseDataProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the 64-bit handle to int, so two different handles can share a hash code; Equals
    // still tells them apart by the full value.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public AdvancedBaseDataProxy(string code, int antennaId) : this(GnssNative.CSharp_new_AdvancedBaseDataProxy__SWIG_0(code, antennaId), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public AdvancedBaseDataProxy(AdvancedBaseDataProxy assignMe) : this(GnssNative.CSharp_new_AdvancedBaseDataProxy__SWIG_1(AdvancedBaseDataProxy.GetCPtr(assignMe)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public string getCode() {
    string ret = GnssNative.CSharp_AdvancedBaseDataProxy_getCode(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public int getAntennaId() {
    int ret = GnssNative.CSharp_AdvancedBaseDataProxy_getAntennaId(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }
}

}
