/*
 * Wraps a native direct-IP settings object as the middle link between the base-settings proxy and
 * the TCP settings proxy. It adds no settings of its own. It only converts the pointer on the way
 * up, frees an owned native object at most once, and compares and hashes by native address.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ICorrectionDataSourceDirectIPSettingsProxy : ICorrectionDataSourceTCPSettingsProxy {
  private HandleRef swigCPtr;

  internal ICorrectionDataSourceDirectIPSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ICorrectionDataSourceDirectIPSettings_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy maps to a zero handle, so the caller gets a null native pointer instead of a
  /// NullReferenceException from reading obj.swigCPtr.
  /// </summary>
  internal static HandleRef GetCPtr(ICorrectionDataSourceDirectIPSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceDirectIPSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
            GnssNative.CSharp_delete_ICorrectionDataSourceDirectIPSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceDirectIPSettingsProxy)
      equal = (((ICorrectionDataSourceDirectIPSettingsProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }
}

}
