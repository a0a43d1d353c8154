/*
 * Wraps a native log info object and returns its receiver file information as a new managed proxy
 * that owns the native result, alongside the usual ownership-based disposal.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

    public class ILogFileInfoProxy : ILogInfoProxy {
    private HandleRef swigCPtr;

    internal ILogFileInfoProxy(System.IntPtr cPtr, bool cMemoryOwn) : base(global::CorrectionSources.GnssNative.CSharp_ILogFileInfo_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef GetHandle(ILogFileInfoProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ILogFileInfoProxy() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            global::CorrectionSources.GnssNative.CSharp_delete_ILogFileInfo(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public override bool Equals(object obj) {
      bool equal = false;
      // Proxies compare by native address only, so two wrappers over one native file info object
      // are equal even if only one of them owns it.
      if (obj is ILogFileInfoProxy) {
        equal = (((ILogFileInfoProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }

    public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
    }
    public virtual ReceiverFileInfoProxy getReceiverFileInfo() {
      // Ownership true means that disposing the returned ReceiverFileInfoProxy deletes the native
      // object it wraps, so the caller should dispose each call's result.
      ReceiverFileInfoProxy ret = new ReceiverFileInfoProxy(global::CorrectionSources.GnssNative.CSharp_ILogFileInfo_getReceiverFileInfo(swigCPtr), true);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
      return ret;
    }

}
