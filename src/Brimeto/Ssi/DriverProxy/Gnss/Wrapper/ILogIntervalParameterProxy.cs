/*
 * Wraps a native interval log parameter derived from ILogParameterProxy and reads and writes its
 * interval as a double. The constructor gives the base class an upcast pointer and keeps the
 * original pointer for its own calls. Dispose deletes through the derived entry point, then chains
 * to the base.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ILogIntervalParameterProxy : ILogParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the address converted to the base type, which can differ from cPtr, so each
  /// class keeps and uses its own pointer.
  /// </summary>
  internal ILogIntervalParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ILogIntervalParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(ILogIntervalParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogIntervalParameterProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the inherited flag, so it is already false by the time base.Dispose runs.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ILogIntervalParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogIntervalParameterProxy)
      equal = (((ILogIntervalParameterProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getInterval() {
    double ret = GnssNative.CSharp_ILogIntervalParameterProxy_getInterval(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setInterval(double interval) {
    // No range check is made here; errors reported by native code are rethrown on the next line.
    GnssNative.CSharp_ILogIntervalParameterProxy_setInterval(swigCPtr, interval);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
