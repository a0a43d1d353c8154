/*
 * Wraps a native log parameter that holds an antenna height configuration and lets callers read or
 * replace it. Reading returns a non-owning AntennaHeightConfigurationProxy over the native object.
 * Writing passes the argument's native pointer, obtained from
 * AntennaHeightConfigurationProxy.GetCPtr. Every accessor checks for a queued native exception
 * after the call and throws it.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

    public class ILogAntennaHeightParameterProxy : ILogParameterProxy {
    private HandleRef swigCPtr;

    internal ILogAntennaHeightParameterProxy(System.IntPtr cPtr, bool cMemoryOwn) : base(global::CorrectionSources.GnssNative.CSharp_ILogAntennaHeightParameter_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef GetHandle(ILogAntennaHeightParameterProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ILogAntennaHeightParameterProxy() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            global::CorrectionSources.GnssNative.CSharp_delete_ILogAntennaHeightParameter(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is ILogAntennaHeightParameterProxy) {
        // Two proxies match when they wrap the same native address, so two disposed proxies, both
        // holding zero, also compare equal.
        equal = (((ILogAntennaHeightParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }

    public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
    }
    public virtual AntennaHeightConfigurationProxy getHeightConfiguration() {
      IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ILogAntennaHeightParameter_getHeightConfiguration(swigCPtr);
      // A zero pointer becomes null. Otherwise the wrapper is created with ownership false, so
      // disposing it never deletes the native configuration.
      AntennaHeightConfigurationProxy ret = (cPtr == IntPtr.Zero) ? null : new AntennaHeightConfigurationProxy(cPtr, false);
      // The wrapper is built before this check, so when an exception is thrown the new proxy is
      // simply dropped.
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
      return ret;
    }

    public virtual void setHeightConfiguration(AntennaHeightConfigurationProxy heightConfiguration) {
      global::CorrectionSources.GnssNative.CSharp_ILogAntennaHeightParameter_setHeightConfiguration(swigCPtr, AntennaHeightConfigurationProxy.GetCPtr(heightConfiguration));
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    }

}
