/*
 * Wraps a native log parameter whose duration is an unsigned 32-bit value that callers can read
 * and set. Both accessors forward to native functions with the stored handle and then throw any
 * exception the native side queued.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

    public class ILogDurationParameterProxy : ILogParameterProxy {
    private HandleRef swigCPtr;

    internal ILogDurationParameterProxy(System.IntPtr cPtr, bool cMemoryOwn) : base(global::CorrectionSources.GnssNative.CSharp_ILogDurationParameter_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef GetHandle(ILogDurationParameterProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ILogDurationParameterProxy() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // When the proxy does not own the native object, disposal only clears the handle and
          // leaves the native object alive.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            global::CorrectionSources.GnssNative.CSharp_delete_ILogDurationParameter(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is ILogDurationParameterProxy) {
        equal = (((ILogDurationParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }

    public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
    }
    public virtual uint getDuration() {
      // The value is read from the native object on each call, so a value set through another
      // proxy over the same address is seen here.
      uint ret = global::CorrectionSources.GnssNative.CSharp_ILogDurationParameter_getDuration(swigCPtr);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
      return ret;
    }

    /// <summary>
    /// Because duration is a uint, it cannot be negative at the call site. Values from 0 to
    /// 4294967295 reach the native side unchanged.
    /// </summary>
    public virtual void setDuration(uint duration) {
      global::CorrectionSources.GnssNative.CSharp_ILogDurationParameter_setDuration(swigCPtr, duration);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    }

}
