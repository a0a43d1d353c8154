/*
 * Lets callers read and set the start time of a native log parameter as a long, as a typed view of
 * the base parameter wrapper. It keeps its own unconverted pointer beside the upcast one held by
 * the base. Its Dispose deletes through this type and then lets the base reset its handle.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogStartTimeParameterProxy : ILogParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built from the upcast pointer, and this class stores the original for the start
  /// time calls.
  /// </summary>
  internal ILogStartTimeParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.ILogStartTimeParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILogStartTimeParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogStartTimeParameterProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_ILogStartTimeParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The shared flag is already false, so the base does not repeat the delete and only zeroes
      // its handle.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogStartTimeParameterProxy) {
      equal = (((ILogStartTimeParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return ((int)swigCPtr.Handle.ToInt64());
  }

  public virtual long getStartTime() {
    // The long is returned exactly as the native side gives it; this code neither converts nor
    // checks its units.
    long ret = GnssNative.ILogStartTimeParameterProxy_getStartTime(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setStartTime(long startTime) {
    // The value is passed through unchanged with no range check here; a native error is rethrown
    // on the next line.
    GnssNative.ILogStartTimeParameterProxy_setStartTime(swigCPtr, startTime);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
