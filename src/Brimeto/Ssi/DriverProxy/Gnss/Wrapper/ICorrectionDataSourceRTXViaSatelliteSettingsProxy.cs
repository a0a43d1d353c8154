/*
 * Wraps a native RTX-via-satellite settings object directly on top of the base correction data
 * source wrapper. It adds no operations beyond handle lookup, equality and disposal.
 * getCorrectionDataSourceRTXViaSatelliteSettings builds it as a non-owning view.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
 public class ICorrectionDataSourceRTXViaSatelliteSettingsProxy : ICorrectionDataSourceProxy
 {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer converted by the upcast native call, so base-level calls
  /// such as getType use that value. This class's handle keeps the pointer as it was given.
  /// </summary>
  internal ICorrectionDataSourceRTXViaSatelliteSettingsProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceRTXViaSatelliteSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn)
  {
   swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetRtxViaSatelliteHandleRef(ICorrectionDataSourceRTXViaSatelliteSettingsProxy obj)
  {
   if (obj != null) return obj.swigCPtr;
   else return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~ICorrectionDataSourceRTXViaSatelliteSettingsProxy()
  {
   Dispose();
  }

  public override void Dispose() {
   lock(this) {
    if(swigCPtr.Handle != global::System.IntPtr.Zero) {
     if (swigCMemOwn) {
      swigCMemOwn = false;
      global::CorrectionSources.GnssNative.CSharp_delete_ICorrectionDataSourceRTXViaSatelliteSettingsProxy(swigCPtr);
     }
     swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
    global::System.GC.SuppressFinalize(this);
   // For an owning instance, this Dispose clears the flag, deletes through the satellite-specific
   // delete and zeroes its handle. The base Dispose then sees the flag as false, skips its own
   // delete and only zeroes the base handle.
   base.Dispose();
   }
  }

  public override bool Equals(object obj) {
   bool equal = false;
   if (obj is ICorrectionDataSourceRTXViaSatelliteSettingsProxy) {
    equal = ((ICorrectionDataSourceRTXViaSatelliteSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
   }
   return equal;
  }

  public override int GetHashCode() {
   return (int)this.swigCPtr.Handle.ToInt64();
  }
 }
}
