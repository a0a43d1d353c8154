/*
 * Wraps a native direct-IP base settings object for managed callers and frees it on disposal. The
 * constructor passes an upcast pointer to the parent proxy but keeps the original pointer here.
 * Each level of the chain therefore holds a handle typed for its own native class. Dispose
 * releases this level first and then hands control up the chain.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ICorrectionDataSourceDirectIPBaseSettingsProxy : ICorrectionDataSourceDirectIPSettingsProxy {
  /// <summary>
  /// The HandleRef keeps this proxy reachable while a native call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;

  internal ICorrectionDataSourceDirectIPBaseSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ICorrectionDataSourceDirectIPBaseSettings_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ICorrectionDataSourceDirectIPBaseSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceDirectIPBaseSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
            GnssNative.CSharp_delete_ICorrectionDataSourceDirectIPBaseSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceDirectIPBaseSettingsProxy)
      equal = (((ICorrectionDataSourceDirectIPBaseSettingsProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }
}

}
