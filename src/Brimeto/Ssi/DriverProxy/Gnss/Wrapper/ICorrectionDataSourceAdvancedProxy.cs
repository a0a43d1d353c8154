/*
 * Wraps a native advanced correction-data source that reports the data formats it supports and
 * gets or sets the format in use. It holds its own native pointer and hands the base class the
 * pointer returned by the native upcast call. Its Dispose deletes the owned native object before
 * chaining to the base Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ICorrectionDataSourceAdvancedProxy : ICorrectionDataSourceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper receives the upcast pointer, which may differ from cPtr, while this class's
  /// methods use cPtr.
  /// </summary>
  internal ICorrectionDataSourceAdvancedProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ICorrectionDataSourceAdvancedProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ICorrectionDataSourceAdvancedProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceAdvancedProxy() {
    Dispose();
  }
  
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The shared ownership flag is cleared before base.Dispose runs, so the base sees it as
          // false.
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ICorrectionDataSourceAdvancedProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
    bool equality = false;
    if (obj is ICorrectionDataSourceAdvancedProxy)
      equality = (((ICorrectionDataSourceAdvancedProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equality;
  }
  
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual CorrectionDataFormatVector listSupportedCorrectionDataFormats() {
    // The vector wrapper is created with ownership true, the same flag these wrappers use to
    // decide whether disposal deletes the native object.
    CorrectionDataFormatVector ret = new CorrectionDataFormatVector(GnssNative.CSharp_ICorrectionDataSourceAdvancedProxy_listSupportedCorrectionDataFormats(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual CorrectionDataFormatProxy getDataFormat() {
    int ret = GnssNative.CSharp_ICorrectionDataSourceAdvancedProxy_getDataFormat(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    // The native int is cast straight to the enum, so a value with no matching member still
    // converts and is returned as a number.
    return (CorrectionDataFormatProxy)ret;
  }

  public virtual void setDataFormat(CorrectionDataFormatProxy correctionDataFormat) {
    GnssNative.CSharp_ICorrectionDataSourceAdvancedProxy_setDataFormat(swigCPtr, (int)correctionDataFormat);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}
}
