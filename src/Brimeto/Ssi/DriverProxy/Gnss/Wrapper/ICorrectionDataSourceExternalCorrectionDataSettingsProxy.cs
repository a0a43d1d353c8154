/*
 * Wraps a native external-correction-data settings object under the advanced proxy and exposes no
 * members beyond the lifetime and identity ones. Dispose can run from user code or from the
 * finalizer. The lock keeps the two paths from both entering the delete at once.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ICorrectionDataSourceExternalCorrectionDataSettingsProxy : ICorrectionDataSourceAdvancedProxy {
  private HandleRef swigCPtr;

  internal ICorrectionDataSourceExternalCorrectionDataSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ICorrectionDataSourceExternalCorrectionDataSettings_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ICorrectionDataSourceExternalCorrectionDataSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceExternalCorrectionDataSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is not declared here, so it lives in a base class. It is cleared
        // before the delete, so it already reads false for the rest of this Dispose chain, which
        // shares it.
        if (swigCMemOwn) {
          swigCMemOwn = false;
            GnssNative.CSharp_delete_ICorrectionDataSourceExternalCorrectionDataSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceExternalCorrectionDataSettingsProxy)
      equal = (((ICorrectionDataSourceExternalCorrectionDataSettingsProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }
}

}
