/*
 * Wraps a native RTX satellite link parameter with only lifetime and identity members. The
 * constructor gives an upcast pointer to ILinkParameterProxy and keeps the original handle for
 * this class's native delete.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ILinkParameterRTXSatelliteSettingsProxy : ILinkParameterProxy {
  private HandleRef swigCPtr;

  internal ILinkParameterRTXSatelliteSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.SWIGRTXSatelliteSettingsUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ILinkParameterRTXSatelliteSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkParameterRTXSatelliteSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Runs only for an owning proxy. Instances from
          // ILinkParameterProxy.getLinkParameterRTXSatelliteSettings are built with ownership
          // false and never reach this call.
          GnssNative.delete_ILinkParameterRTXSatelliteSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
        bool equal = false;
        if (obj is ILinkParameterRTXSatelliteSettingsProxy) {
            equal = (((ILinkParameterRTXSatelliteSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
        }
        return equal;
  }

  public override int GetHashCode() {
        return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
