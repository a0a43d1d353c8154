/*
 * Gives managed code a handle to a native radio-configuration object one level under the Brimeto
 * proxy. The raw pointer stays here for this level's delete call. Dispose frees the object only if
 * the wrapper owns it, and equality and hashing compare native addresses.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Uses the same three-level disposal chain through the Brimeto proxy as the other radio
    /// types.
    /// </summary>
    public class IRadioConfigurationTrimMark3Proxy : IRadioConfigurationBrimetoProxy {
    private HandleRef swigCPtr;

    internal IRadioConfigurationTrimMark3Proxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IRadioConfigurationTrimMark3Proxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a missing proxy reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef getHandleRef(IRadioConfigurationTrimMark3Proxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationTrimMark3Proxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IRadioConfigurationTrimMark3Proxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
    
    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is IRadioConfigurationTrimMark3Proxy) {
        // For example, two wrappers over address 0x1000 are equal, but once one is disposed its
        // handle is zero and they no longer are.
        equal = (((IRadioConfigurationTrimMark3Proxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }
    
    public override int GetHashCode() {
      return (int)this.swigCPtr.Handle.ToInt64();
    }
    }
}
