/*
 * Exposes a name setting for a PPP service correction source and derives directly from the general
 * correction source proxy rather than the TCP or advanced levels. The getter and setter forward to
 * native functions and rethrow any exception the native side left pending. The proxy frees an
 * owned native object at most once, from Dispose or its finalizer.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ICorrectionDataSourcePPPServiceSettingsProxy : ICorrectionDataSourceProxy {
  private HandleRef swigCPtr;

  internal ICorrectionDataSourcePPPServiceSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ICorrectionDataSourcePPPServiceSettings_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ICorrectionDataSourcePPPServiceSettingsProxy obj) {
    // This is static so that callers can pass a possibly null proxy and get a zero handle back for
    // the native call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourcePPPServiceSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
            GnssNative.CSharp_delete_ICorrectionDataSourcePPPServiceSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourcePPPServiceSettingsProxy)
      equal = (((ICorrectionDataSourcePPPServiceSettingsProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual string getName() {
    // If the native call fails, the string already read is dropped and the pending exception is
    // thrown in its place.
    string ret = GnssNative.CSharp_ICorrectionDataSourcePPPServiceSettings_getName(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setName(string name) {
    GnssNative.CSharp_ICorrectionDataSourcePPPServiceSettings_setName(swigCPtr, name);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
