/*
 * Wraps a native base-station correction source. It adds coordinates, name, code and station index
 * to the advanced source's data-format operations. Each accessor passes this class's own native
 * pointer to a matching native function and then rethrows any pending native error. Disposal runs
 * here first, clearing the shared ownership flag after deleting, and then chains to the advanced
 * proxy, whose own delete is therefore skipped.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ICorrectionDataSourceBaseSettingsProxy : ICorrectionDataSourceAdvancedProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The native upcast converts cPtr for the advanced-proxy base, which upcasts again for its own
  /// base.
  /// </summary>
  internal ICorrectionDataSourceBaseSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ICorrectionDataSourceBaseSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ICorrectionDataSourceBaseSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceBaseSettingsProxy() {
    Dispose();
  }
  
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only the most derived wrapper deletes. With the flag cleared here,
        // ICorrectionDataSourceAdvancedProxy.Dispose skips its own delete and just zeroes its
        // pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ICorrectionDataSourceBaseSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
    bool equality = false;
    if (obj is ICorrectionDataSourceBaseSettingsProxy)
      equality = (((ICorrectionDataSourceBaseSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equality;
  }
  
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual CoordinatesProxy getCoordinates() {
    // Created with ownership false, so disposing the returned coordinates wrapper does not delete
    // the native object it refers to.
    CoordinatesProxy ret = new CoordinatesProxy(GnssNative.CSharp_ICorrectionDataSourceBaseSettingsProxy_getCoordinates(swigCPtr), false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setCoordinates(CoordinatesProxy coordinates) {
    GnssNative.CSharp_ICorrectionDataSourceBaseSettingsProxy_setCoordinates(swigCPtr, CoordinatesProxy.GetNativeHandle(coordinates));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual string getName() {
    string ret = GnssNative.CSharp_ICorrectionDataSourceBaseSettingsProxy_getName(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setName(string name) {
    GnssNative.CSharp_ICorrectionDataSourceBaseSettingsProxy_setName(swigCPtr, name);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual string getCode() {
    string ret = GnssNative.CSharp_ICorrectionDataSourceBaseSettingsProxy_getCode(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setCode(string code) {
    GnssNative.CSharp_ICorrectionDataSourceBaseSettingsProxy_setCode(swigCPtr, code);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual short getStationIndex() {
    // The station index crosses the native boundary as a 16-bit short, so its managed range is
    // -32768 to 32767.
    short ret = GnssNative.CSharp_ICorrectionDataSourceBaseSettingsProxy_getStationIndex(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setStationIndex(short stationIndex) {
    GnssNative.CSharp_ICorrectionDataSourceBaseSettingsProxy_setStationIndex(swigCPtr, stationIndex);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}
}
