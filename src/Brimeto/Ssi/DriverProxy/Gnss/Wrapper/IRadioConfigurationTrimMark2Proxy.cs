/*
 * Wraps a native radio-configuration object beneath the Brimeto proxy and passes it the upcast
 * pointer at construction. The native delete happens at this level when owned, and then the same
 * Dispose call walks up the chain. Equals and GetHashCode key on the native address.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Derives from the Brimeto proxy, so disposal runs three levels: this, the Brimeto proxy and
    /// the output-power base.
    /// </summary>
    public class IRadioConfigurationTrimMark2Proxy : IRadioConfigurationBrimetoProxy {
    private HandleRef swigCPtr;

    /// <summary>
    /// Each level keeps its own HandleRef: this one holds cPtr as given, while the base receives
    /// whatever the upcast call returns for the same object.
    /// </summary>
    internal IRadioConfigurationTrimMark2Proxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IRadioConfigurationTrimMark2Proxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getHandleRef(IRadioConfigurationTrimMark2Proxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationTrimMark2Proxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IRadioConfigurationTrimMark2Proxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
    
    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is IRadioConfigurationTrimMark2Proxy) {
        equal = (((IRadioConfigurationTrimMark2Proxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }
    
    public override int GetHashCode() {
      return (int)this.swigCPtr.Handle.ToInt64();
    }
    }
}
