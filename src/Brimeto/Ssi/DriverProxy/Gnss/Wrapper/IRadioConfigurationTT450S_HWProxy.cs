/*
 * Wraps a native radio-configuration object one level below the Brimeto proxy, keeping its own raw
 * pointer while the base gets the upcast one. Dispose releases the native object only when this
 * wrapper owns it and then chains upward; equality and hashing use the native address.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Same disposal chain through the Brimeto proxy as the other radio configurations.
    /// </summary>
    public class IRadioConfigurationTT450S_HWProxy : IRadioConfigurationBrimetoProxy {
    private HandleRef swigCPtr;

    internal IRadioConfigurationTT450S_HWProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IRadioConfigurationTT450S_HWProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getHandleRef(IRadioConfigurationTT450S_HWProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationTT450S_HWProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IRadioConfigurationTT450S_HWProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
    
    public override bool Equals(object obj) {
      bool equal = false;
      // Only an instance of this class or a subclass can compare equal, so a plain Brimeto proxy
      // holding the same address returns false. Two disposed instances both hold zero and
      // therefore compare equal.
      if (obj is IRadioConfigurationTT450S_HWProxy) {
        equal = (((IRadioConfigurationTT450S_HWProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }
    
    public override int GetHashCode() {
      return (int)this.swigCPtr.Handle.ToInt64();
    }
    }
}
