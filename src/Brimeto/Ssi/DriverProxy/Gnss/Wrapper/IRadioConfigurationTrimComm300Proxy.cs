/*
 * Wraps a native radio-configuration object directly under the output-power proxy. Construction
 * stores the raw pointer here and passes the upcast one to the base, Dispose deletes the native
 * object when owned and then disposes the base, and equality compares native addresses.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    public class IRadioConfigurationTrimComm300Proxy : IRadioConfigurationOutputPowerProxy {
    private HandleRef swigCPtr;

    internal IRadioConfigurationTrimComm300Proxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IRadioConfigurationTrimComm300Proxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getHandleRef(IRadioConfigurationTrimComm300Proxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationTrimComm300Proxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper created with cMemoryOwn false only zeroes its handle here and leaves the
        // native object to its owner.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IRadioConfigurationTrimComm300Proxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
    
    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is IRadioConfigurationTrimComm300Proxy) {
        equal = (((IRadioConfigurationTrimComm300Proxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }
    
    public override int GetHashCode() {
      // Truncates the 64-bit address to int; wrappers that are equal share the address and so the
      // hash.
      return (int)this.swigCPtr.Handle.ToInt64();
    }
    }
}
