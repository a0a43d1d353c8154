/*
 * Holds a native radio-configuration pointer for managed callers, below the output-power proxy.
 * The base keeps the upcast pointer and this level keeps the raw one. Dispose, whether called
 * directly or from the finalizer, deletes the native object once if owned and then runs the base
 * Dispose.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    public class IRadioConfigurationTrimComm900Proxy : IRadioConfigurationOutputPowerProxy {
    private HandleRef swigCPtr;

    internal IRadioConfigurationTrimComm900Proxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IRadioConfigurationTrimComm900Proxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getHandleRef(IRadioConfigurationTrimComm900Proxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationTrimComm900Proxy() {
    Dispose();
  }

  public override void Dispose() {
    // Locking the instance serializes concurrent Dispose calls, so only one of them passes the
    // non-zero handle check and deletes.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IRadioConfigurationTrimComm900Proxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
    
    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is IRadioConfigurationTrimComm900Proxy) {
        equal = (((IRadioConfigurationTrimComm900Proxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }
    
    public override int GetHashCode() {
      return (int)this.swigCPtr.Handle.ToInt64();
    }
    }
}
