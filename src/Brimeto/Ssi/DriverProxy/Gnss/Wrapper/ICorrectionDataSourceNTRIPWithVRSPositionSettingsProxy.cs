/*
 * Adds a coordinates setting to the NTRIP settings, read and written through a CoordinatesProxy.
 * The getter wraps the native result in a new proxy on each call, so two reads give distinct
 * managed objects. The setter passes the given proxy's native handle. The remaining NTRIP settings
 * come from the parent through the upcast pointer.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy : ICorrectionDataSourceNTRIPSettingsProxy {
  private HandleRef swigCPtr;

  internal ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettings_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
            GnssNative.CSharp_delete_ICorrectionDataSourceNTRIPWithVRSPositionSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy)
      equal = (((ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual CoordinatesProxy getCoordinates() {
    // The second argument is false. In the proxy constructors shown here that argument is the
    // ownership flag, which keeps a proxy from deleting the native object it points to.
    CoordinatesProxy ret = new CoordinatesProxy(GnssNative.CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettings_getCoordinates(swigCPtr), false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setCoordinates(CoordinatesProxy coordinates) {
    // The coordinates cross as the handle from CoordinatesProxy.GetNativeHandle, not as the
    // managed object.
    GnssNative.CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettings_setCoordinates(swigCPtr, CoordinatesProxy.GetNativeHandle(coordinates));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
