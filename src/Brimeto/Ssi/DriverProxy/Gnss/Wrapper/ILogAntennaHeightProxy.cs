/*
 * Wraps a native log info object and exposes its antenna height configuration through a read-only
 * accessor, with the same disposal and address-based identity as the other log proxies here.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

    public class ILogAntennaHeightProxy : ILogInfoProxy {
    private HandleRef swigCPtr;

    internal ILogAntennaHeightProxy(System.IntPtr cPtr, bool cMemoryOwn) : base(global::CorrectionSources.GnssNative.CSharp_ILogAntennaHeight_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef GetHandle(ILogAntennaHeightProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ILogAntennaHeightProxy() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // Only an owning proxy deletes the native object. The flag is cleared first, so a second
          // Dispose cannot delete the object twice.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            global::CorrectionSources.GnssNative.CSharp_delete_ILogAntennaHeight(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is ILogAntennaHeightProxy) {
        equal = (((ILogAntennaHeightProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }

    public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
    }
    public virtual AntennaHeightConfigurationProxy getHeightConfiguration() {
      // The returned pointer is wrapped as is, with no zero check, so this never returns null.
      // Ownership false leaves the native configuration in place when the wrapper is disposed.
      AntennaHeightConfigurationProxy ret = new AntennaHeightConfigurationProxy(global::CorrectionSources.GnssNative.CSharp_ILogAntennaHeight_getHeightConfiguration(swigCPtr), false);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
      return ret;
    }

}
