/*
 * Wraps a native radio-configuration object below the Brimeto proxy, storing the raw pointer here
 * and the upcast pointer in the base. Dispose deletes the native object when owned, zeroes the
 * handle and continues up the chain; Equals and GetHashCode use the native address.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Follows the Brimeto-derived proxy pattern: the most derived level owns and frees the native
    /// object.
    /// </summary>
    public class IRadioConfigurationTrimTalk450SProxy : IRadioConfigurationBrimetoProxy {
    private HandleRef swigCPtr;

    internal IRadioConfigurationTrimTalk450SProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IRadioConfigurationTrimTalk450SProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getHandleRef(IRadioConfigurationTrimTalk450SProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationTrimTalk450SProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IRadioConfigurationTrimTalk450SProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // SuppressFinalize runs even when the handle was already zero, so after any Dispose the
      // finalizer will not run.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
    
    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is IRadioConfigurationTrimTalk450SProxy) {
        equal = (((IRadioConfigurationTrimTalk450SProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }
    
    public override int GetHashCode() {
      // Equal wrappers share an address and so a hash, though on 64-bit processes distinct
      // addresses can collide after the cast to int.
      return (int)this.swigCPtr.Handle.ToInt64();
    }
    }
}
