/*
 * Wraps a native log info object and hands out its antenna as an IAntennaProxy, while managing the
 * native object's lifetime through Dispose and the finalizer.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

    public class ILogAntennaProxy : ILogInfoProxy {
    private HandleRef swigCPtr;

    internal ILogAntennaProxy(System.IntPtr cPtr, bool cMemoryOwn) : base(global::CorrectionSources.GnssNative.CSharp_ILogAntenna_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef GetHandle(ILogAntennaProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ILogAntennaProxy() {
      // The finalizer runs Dispose for proxies that were never disposed explicitly. Dispose calls
      // GC.SuppressFinalize, so an explicitly disposed proxy is not finalized again.
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            global::CorrectionSources.GnssNative.CSharp_delete_ILogAntenna(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is ILogAntennaProxy) {
        equal = (((ILogAntennaProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }

    public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
    }
    public virtual IAntennaProxy getAntenna() {
      // Each call creates a new non-owning IAntennaProxy around the pointer the native getter
      // returns, so disposing that wrapper leaves the native antenna in place.
      IAntennaProxy ret = new IAntennaProxy(global::CorrectionSources.GnssNative.CSharp_ILogAntenna_getAntenna(swigCPtr), false);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
      return ret;
    }

}
