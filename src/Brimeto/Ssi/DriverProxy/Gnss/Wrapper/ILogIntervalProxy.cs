/*
 * Wraps a native log-info view with a read-only interval, as returned by
 * ILogInfoProxy.getLogInterval. It keeps its own derived pointer alongside the upcast one held by
 * ILogInfoProxy. Dispose deletes through the derived entry point before calling the base Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ILogIntervalProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  internal ILogIntervalProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ILogIntervalProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(ILogIntervalProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogIntervalProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the inherited flag first makes ILogInfoProxy.Dispose skip its own delete and
        // only reset its handle, so the native object is deleted once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ILogIntervalProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // Compares the derived pointer, so a match requires another ILogIntervalProxy around the same
    // native object.
    if (obj is ILogIntervalProxy)
      equal = (((ILogIntervalProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getInterval() {
    double ret = GnssNative.CSharp_ILogIntervalProxy_getInterval(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
