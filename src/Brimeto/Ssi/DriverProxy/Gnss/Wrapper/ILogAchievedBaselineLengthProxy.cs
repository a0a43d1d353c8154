/*
 * Exposes one double, the achieved baseline length of a native log info object, through a managed
 * proxy. Each accessor calls the native function with the stored handle and then rethrows any
 * exception the native side queued, so errors appear as managed exceptions right after the call.
 * Dispose, which the finalizer also runs, deletes the native object only when this proxy owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

    public class ILogAchievedBaselineLengthProxy : ILogInfoProxy {
    private HandleRef swigCPtr;

    internal ILogAchievedBaselineLengthProxy(System.IntPtr cPtr, bool cMemoryOwn) : base(global::CorrectionSources.GnssNative.CSharp_ILogAchievedBaselineLength_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null proxy maps to a zero handle, so callers can pass it to native functions as a null
    /// pointer.
    /// </summary>
    internal static HandleRef GetHandle(ILogAchievedBaselineLengthProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ILogAchievedBaselineLengthProxy() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            global::CorrectionSources.GnssNative.CSharp_delete_ILogAchievedBaselineLength(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is ILogAchievedBaselineLengthProxy) {
        equal = (((ILogAchievedBaselineLengthProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }

    public override int GetHashCode() {
      // Hashes the native address. In an unchecked context the cast to int keeps only the low 32
      // bits, so address 0x100000010 hashes to 16.
      return (int)swigCPtr.Handle.ToInt64();
    }
    public virtual double getAchievedBaselineLength() {
      double ret = global::CorrectionSources.GnssNative.CSharp_ILogAchievedBaselineLength_getAchievedBaselineLength(swigCPtr);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
      return ret;
    }

    public virtual void setAchievedBaselineLength(double baseLineLength) {
      global::CorrectionSources.GnssNative.CSharp_ILogAchievedBaselineLength_setAchievedBaselineLength(swigCPtr, baseLineLength);
      if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    }

}
