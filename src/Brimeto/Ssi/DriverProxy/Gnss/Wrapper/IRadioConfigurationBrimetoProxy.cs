/*
 * Wraps a native radio-configuration object as a managed proxy in the middle of the radio
 * hierarchy. The constructor gives the base the upcast pointer and keeps the raw pointer for this
 * level. Dispose frees the native object once, when owned, and then chains to the base; equality
 * follows the native address.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    public class IRadioConfigurationBrimetoProxy : IRadioConfigurationOutputPowerProxy {
    private HandleRef swigCPtr;

    internal IRadioConfigurationBrimetoProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IRadioConfigurationBrimetoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getHandleRef(IRadioConfigurationBrimetoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationBrimetoProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the object was already disposed, so a repeat call, such as the
      // finalizer after an explicit Dispose, skips straight to SuppressFinalize and the base.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IRadioConfigurationBrimetoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
    
    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is IRadioConfigurationBrimetoProxy) {
        equal = (((IRadioConfigurationBrimetoProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }
    
    public override int GetHashCode() {
      return (int)this.swigCPtr.Handle.ToInt64();
    }
    }
}
