/*
 * Exposes the elevation mask of a native log info object as a read-only double, with disposal tied
 * to ownership and equality tied to the native address.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

    public class ILogElevationMaskProxy : ILogInfoProxy {
    private HandleRef swigCPtr;

    internal ILogElevationMaskProxy(System.IntPtr cPtr, bool cMemoryOwn) : base(global::CorrectionSources.GnssNative.CSharp_ILogElevationMask_SWIGUpcast(cPtr), cMemoryOwn) {
      // swigCPtr keeps the pointer as given, wrapped together with this proxy, so the proxy stays
      // reachable while the handle is in use during a native call.
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef GetHandle(ILogElevationMaskProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ILogElevationMaskProxy() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            global::CorrectionSources.GnssNative.CSharp_delete_ILogElevationMask(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is ILogElevationMaskProxy) {
        equal = (((ILogElevationMaskProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }

    public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
    }
    public virtual double getElevationMask() {
      // No setter exists here, so the mask can only be read through this proxy. A queued native
      // exception replaces the returned value.
      double ret = global::CorrectionSources.GnssNative.CSharp_ILogElevationMask_getElevationMask(swigCPtr);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
      return ret;
    }

}
