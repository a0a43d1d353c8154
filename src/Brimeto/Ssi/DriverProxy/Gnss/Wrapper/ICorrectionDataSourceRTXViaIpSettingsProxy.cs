/*
 * Wraps a native RTX-via-IP settings object on top of the TCP settings wrapper. It adds reading
 * the list of supported RTX data streams and getting or setting the selected stream. The wrapper
 * keeps its own pointer for these calls, while its base constructors receive the upcast pointer.
 * Dispose tears the layers down from this class toward the root and frees the native object at
 * most once through the shared ownership flag.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
 public class ICorrectionDataSourceRTXViaIpSettingsProxy : ICorrectionDataSourceTCPSettingsProxy
 {
  /// <summary>
  /// This class's own view of the native object. It is separate from the base class's private field
  /// of the same name, which holds the upcast pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal ICorrectionDataSourceRTXViaIpSettingsProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn)
  {
   swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetRtxViaIpHandleRef(ICorrectionDataSourceRTXViaIpSettingsProxy obj)
  {
   if (obj != null) return obj.swigCPtr;
   else return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~ICorrectionDataSourceRTXViaIpSettingsProxy()
  {
   Dispose();
  }

  public override void Dispose() {
   lock(this) {
    if(swigCPtr.Handle != global::System.IntPtr.Zero) {
     if (swigCMemOwn) {
      swigCMemOwn = false;
      global::CorrectionSources.GnssNative.CSharp_delete_ICorrectionDataSourceRTXViaIpSettingsProxy(swigCPtr);
     }
     swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
    global::System.GC.SuppressFinalize(this);
   // Chains to the TCP settings Dispose so that each base layer zeroes its own handle. Because
   // swigCMemOwn was already cleared above, no base layer calls its delete again.
   base.Dispose();
   }
  }

  public override bool Equals(object obj) {
   bool equal = false;
   if (obj is ICorrectionDataSourceRTXViaIpSettingsProxy) {
    equal = ((ICorrectionDataSourceRTXViaIpSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
   }
   return equal;
  }

  public override int GetHashCode() {
   return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual RTXDataStreamVector listSupportedRTXDataStreams() {
   // The vector wrapper is created with ownership true, so disposing or finalizing the returned
   // vector frees its native storage.
   RTXDataStreamVector ret = new RTXDataStreamVector(global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_listSupportedRTXDataStreams(swigCPtr), true);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return ret;
  }

  public virtual RTXDataStreamProxy getStream() {
   int ret = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_getStream(swigCPtr);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   // The stream enum crosses the native boundary as an int in both directions. The cast back is
   // unchecked, so an unknown native value still returns as an RTXDataStreamProxy.
   return (RTXDataStreamProxy)ret;
  }

  public virtual void setStream(RTXDataStreamProxy stream) {
   global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_setStream(swigCPtr, (int)stream);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
  }
 }
}
