/*
 * Wraps a native log parameter holding a file path and a file name as strings, each readable and
 * writable. The strings cross to and from the native side on each call, with no managed copy kept.
 * After every call, a queued native exception is taken and thrown.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

    public class ILogFileParameterProxy : ILogParameterProxy {
    private HandleRef swigCPtr;

    /// <summary>
    /// cMemoryOwn is handed to the base constructor. Dispose later checks the inherited swigCMemOwn
    /// to decide whether to delete the native object.
    /// </summary>
    internal ILogFileParameterProxy(System.IntPtr cPtr, bool cMemoryOwn) : base(global::CorrectionSources.GnssNative.CSharp_ILogFileParameter_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef GetHandle(ILogFileParameterProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ILogFileParameterProxy() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            global::CorrectionSources.GnssNative.CSharp_delete_ILogFileParameter(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is ILogFileParameterProxy) {
        equal = (((ILogFileParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }

    public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
    }
    public virtual string getFilePath() {
      string ret = global::CorrectionSources.GnssNative.CSharp_ILogFileParameter_getFilePath(swigCPtr);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
      return ret;
    }

    /// <summary>
    /// The path is passed unchanged, with no managed check for null or empty strings before the
    /// native call.
    /// </summary>
    public virtual void setFilePath(string filePath) {
      global::CorrectionSources.GnssNative.CSharp_ILogFileParameter_setFilePath(swigCPtr, filePath);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    }

    public virtual string getFileName() {
      // A native failure is reported only through the pending exception check, not through the
      // returned string.
      string ret = global::CorrectionSources.GnssNative.CSharp_ILogFileParameter_getFileName(swigCPtr);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
      return ret;
    }

    /// <summary>
    /// Path and name are set by separate calls, so no order between setFilePath and setFileName is
    /// enforced here.
    /// </summary>
    public virtual void setFileName(string fileName) {
      global::CorrectionSources.GnssNative.CSharp_ILogFileParameter_setFileName(swigCPtr, fileName);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    }

}
