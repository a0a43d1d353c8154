/*
 * Wraps a native log parameter holding two on/off switches, diagnostics and corrections, and a
 * double position interval. Each getter and setter forwards to one native function with the stored
 * handle. Afterwards PendingException is checked, and any queued native exception is taken and
 * thrown, which also discards the value a getter read. The accessors keep no managed state, so
 * every read goes to the native object and they can be called in any order.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

    public class ILogDiagnosticParameterProxy : ILogParameterProxy {
    private HandleRef swigCPtr;

    internal ILogDiagnosticParameterProxy(System.IntPtr cPtr, bool cMemoryOwn) : base(global::CorrectionSources.GnssNative.CSharp_ILogDiagnosticParameter_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef GetHandle(ILogDiagnosticParameterProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ILogDiagnosticParameterProxy() {
      Dispose();
    }

    public override void Dispose() {
      // The lock keeps two concurrent Dispose calls on the same proxy from both passing the handle
      // check.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            global::CorrectionSources.GnssNative.CSharp_delete_ILogDiagnosticParameter(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        // base.Dispose runs on every call, including repeated ones where this layer had nothing
        // left to release.
        base.Dispose();
      }
    }
    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is ILogDiagnosticParameterProxy) {
        equal = (((ILogDiagnosticParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }

    /// <summary>
    /// Hash and Equals both derive from the native address, so equal proxies hash alike.
    /// </summary>
    public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
    }
    public virtual bool getDiagnostics() {
      bool ret = global::CorrectionSources.GnssNative.CSharp_ILogDiagnosticParameter_getDiagnostics(swigCPtr);
      // If the native side queued an exception, it is thrown here and ret is never returned.
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
      return ret;
    }

    public virtual void setDiagnostics(bool on) {
      global::CorrectionSources.GnssNative.CSharp_ILogDiagnosticParameter_setDiagnostics(swigCPtr, on);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    }

    public virtual bool getCorrections() {
      bool ret = global::CorrectionSources.GnssNative.CSharp_ILogDiagnosticParameter_getCorrections(swigCPtr);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
      return ret;
    }

    public virtual void setCorrections(bool on) {
      global::CorrectionSources.GnssNative.CSharp_ILogDiagnosticParameter_setCorrections(swigCPtr, on);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    }

    public virtual void setPositionInterval(double positionInterval) {
      // The value is passed through with no managed range check. A rejection by the native side
      // surfaces only through the pending exception check below.
      global::CorrectionSources.GnssNative.CSharp_ILogDiagnosticParameter_setPositionInterval(swigCPtr, positionInterval);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    }

    public virtual double getPositionInterval() {
      double ret = global::CorrectionSources.GnssNative.CSharp_ILogDiagnosticParameter_getPositionInterval(swigCPtr);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
      return ret;
    }

}
