/*
 * Exposes the point code of a native log parameter as a string that can be read and replaced, as a
 * typed view of the base parameter wrapper. It keeps its own native pointer beside the upcast one
 * held by the base. Its Dispose deletes through this type before passing control to the base.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogPointCodeParameterProxy : ILogParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the base type, while this class keeps the
  /// unconverted one for its own native calls.
  /// </summary>
  internal ILogPointCodeParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.ILogPointCodeParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILogPointCodeParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogPointCodeParameterProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_ILogPointCodeParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // swigCMemOwn is already false at this point, so the base only zeroes its handle and does
      // not delete the native object a second time.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogPointCodeParameterProxy) {
      equal = (((ILogPointCodeParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return ((int)swigCPtr.Handle.ToInt64());
  }

  public virtual string getCode() {
    string ret = GnssNative.ILogPointCodeParameterProxy_getCode(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setCode(string code) {
    // The string goes to the native side unchanged; this code does no validation, and a native
    // error surfaces as the exception rethrown below.
    GnssNative.ILogPointCodeParameterProxy_setCode(swigCPtr, code);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
