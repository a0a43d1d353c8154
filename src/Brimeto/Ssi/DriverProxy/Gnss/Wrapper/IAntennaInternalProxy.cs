/*
 * Wraps a native antenna-internal object in a managed handle, layered on the IAntennaProxy
 * wrapper. The constructor passes an upcast pointer to the base and keeps the derived pointer for
 * itself. Dispose releases this level's native object before disposing the base.
 * getAntennaInternal turns a base antenna wrapper into this type through a native conversion call.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class IAntennaInternalProxy : IAntennaProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer returned by the upcast call, and this class keeps cPtr; both
  /// levels share the single cMemoryOwn flag stored in the base.
  /// </summary>
  internal IAntennaInternalProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IAntennaInternalProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAntennaInternalProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAntennaInternalProxy() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn lives in IAntennaProxy, so clearing it here makes the base Dispose see false and
  /// skip its own delete; an owned object therefore gets exactly one native delete, through the
  /// derived entry point.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IAntennaInternalProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IAntennaInternalProxy) {
      equal = ((IAntennaInternalProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  /// <summary>
  /// A zero pointer from the conversion becomes null. Any other result is built with ownership
  /// false, so disposing it never deletes native memory. A pending native exception is thrown only
  /// after the wrapper has been created.
  /// </summary>
  public static IAntennaInternalProxy getAntennaInternal(IAntennaProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IAntennaInternalProxy_getAntennaInternal(IAntennaProxy.getCPtr(iObj));
    IAntennaInternalProxy ret = (cPtr == IntPtr.Zero) ? null : new IAntennaInternalProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
