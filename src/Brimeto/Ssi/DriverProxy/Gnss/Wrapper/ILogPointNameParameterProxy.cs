/*
 * Exposes the point name of a native log parameter as a readable and writable string, as a typed
 * view of the base parameter wrapper. Two pointers are kept: the upcast one in the base and the
 * unconverted one here for the getter and setter. Disposal deletes through this type first, then
 * lets the base zero its own handle.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogPointNameParameterProxy : ILogParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base constructor, and the original pointer is stored in this
  /// class's own private field.
  /// </summary>
  internal ILogPointNameParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.ILogPointNameParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILogPointNameParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogPointNameParameterProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_ILogPointNameParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Because the shared ownership flag was cleared above, the base skips its delete and only
      // resets its handle.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogPointNameParameterProxy) {
      equal = (((ILogPointNameParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return ((int)swigCPtr.Handle.ToInt64());
  }

  public virtual string getName() {
    string ret = GnssNative.ILogPointNameParameterProxy_getName(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setName(string name) {
    // The name is passed straight through with no checks here; any error from the native setter is
    // rethrown on the next line.
    GnssNative.ILogPointNameParameterProxy_setName(swigCPtr, name);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
