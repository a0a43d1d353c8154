/*
 * Wraps a native correction-data source for an augmentation service and exposes its name as a
 * settable property. Like the other source wrappers, it keeps its own native pointer and passes
 * the upcast pointer to its base. Dispose deletes the owned native object before calling
 * base.Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ICorrectionDataSourceAugmentationServiceSettingsProxy : ICorrectionDataSourceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// cPtr stays here for the name accessors, while the base gets the pointer converted by the
  /// native upcast.
  /// </summary>
  internal ICorrectionDataSourceAugmentationServiceSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ICorrectionDataSourceAugmentationServiceSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ICorrectionDataSourceAugmentationServiceSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceAugmentationServiceSettingsProxy() {
    Dispose();
  }
  
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deletion, so a repeat Dispose skips the delete and the base Dispose
          // that follows sees ownership as false.
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ICorrectionDataSourceAugmentationServiceSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
    bool equality = false;
    if (obj is ICorrectionDataSourceAugmentationServiceSettingsProxy)
      equality = (((ICorrectionDataSourceAugmentationServiceSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equality;
  }
  
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual string getName() {
    string ret = GnssNative.CSharp_ICorrectionDataSourceAugmentationServiceSettingsProxy_getName(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setName(string name) {
    // The name is passed straight to native code, and any native error is rethrown right after the
    // call.
    GnssNative.CSharp_ICorrectionDataSourceAugmentationServiceSettingsProxy_setName(swigCPtr, name);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}
}
