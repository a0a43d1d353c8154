/*
 * Wraps a native GSM internal settings object, inheriting all dial settings and listener methods
 * from the GSM base proxy and adding none. Like its siblings it frees an owned native object at
 * most once, from Dispose or the finalizer. Its identity is the native address.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ICorrectionDataSourceGSMInternalSettingsProxy : ICorrectionDataSourceGSMBaseSettingsProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast result, not cPtr, goes to the base constructor, because the base level takes a
  /// pointer to its own native type.
  /// </summary>
  internal ICorrectionDataSourceGSMInternalSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ICorrectionDataSourceGSMInternalSettings_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ICorrectionDataSourceGSMInternalSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceGSMInternalSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
            GnssNative.CSharp_delete_ICorrectionDataSourceGSMInternalSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceGSMInternalSettingsProxy)
      equal = (((ICorrectionDataSourceGSMInternalSettingsProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }
}

}
