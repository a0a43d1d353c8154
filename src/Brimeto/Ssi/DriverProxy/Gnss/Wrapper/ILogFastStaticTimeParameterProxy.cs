/*
 * Wraps a native log parameter holding three unsigned times, read and written through getTime4SV,
 * getTime5SV and getTime6SV and their setters. Every accessor forwards to its own native function
 * with the stored handle, then checks PendingException and throws any queued native exception.
 * Lifetime and identity follow the same pattern as the sibling proxies: ownership decides whether
 * Dispose deletes the native object, and equality compares native addresses.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

    public class ILogFastStaticTimeParameterProxy : ILogParameterProxy {
    private HandleRef swigCPtr;

    internal ILogFastStaticTimeParameterProxy(System.IntPtr cPtr, bool cMemoryOwn) : base(global::CorrectionSources.GnssNative.CSharp_ILogFastStaticTimeParameter_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef GetHandle(ILogFastStaticTimeParameterProxy obj) {
      // For null, this returns a HandleRef with no wrapper and a zero address instead of throwing.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ILogFastStaticTimeParameterProxy() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            global::CorrectionSources.GnssNative.CSharp_delete_ILogFastStaticTimeParameter(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is ILogFastStaticTimeParameterProxy) {
        // The is check limits equality to this proxy type and its subclasses, so any other object,
        // including null, gives false.
        equal = (((ILogFastStaticTimeParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }

    public override int GetHashCode() {
      // Two addresses that share their low 32 bits hash alike, and Equals then tells them apart.
      return (int)swigCPtr.Handle.ToInt64();
    }
    public virtual uint getTime4SV() {
      uint ret = global::CorrectionSources.GnssNative.CSharp_ILogFastStaticTimeParameter_getTime4SV(swigCPtr);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
      return ret;
    }

    /// <summary>
    /// The uint is passed as given, so both 0 and 4294967295 reach the native setter without
    /// managed validation.
    /// </summary>
    public virtual void setTime4SV(uint time) {
      global::CorrectionSources.GnssNative.CSharp_ILogFastStaticTimeParameter_setTime4SV(swigCPtr, time);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    }

    public virtual uint getTime5SV() {
      uint ret = global::CorrectionSources.GnssNative.CSharp_ILogFastStaticTimeParameter_getTime5SV(swigCPtr);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
      return ret;
    }

    /// <summary>
    /// As with setTime4SV, a queued native exception is thrown only after the value has been handed
    /// to the native side.
    /// </summary>
    public virtual void setTime5SV(uint time) {
      global::CorrectionSources.GnssNative.CSharp_ILogFastStaticTimeParameter_setTime5SV(swigCPtr, time);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    }

    public virtual uint getTime6SV() {
      uint ret = global::CorrectionSources.GnssNative.CSharp_ILogFastStaticTimeParameter_getTime6SV(swigCPtr);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
      return ret;
    }

    public virtual void setTime6SV(uint time) {
      global::CorrectionSources.GnssNative.CSharp_ILogFastStaticTimeParameter_setTime6SV(swigCPtr, time);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    }

}
