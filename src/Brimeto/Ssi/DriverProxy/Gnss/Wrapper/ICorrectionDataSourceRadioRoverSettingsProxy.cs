/*
 * Wraps a native radio rover settings object under the radio settings wrapper and adds reading and
 * writing of a base station index. Both accessors pass this class's own pointer to the native side
 * and then rethrow any pending native error. Lifetime handling matches the other layers: when the
 * wrapper owns its pointer, the most-derived Dispose performs the single delete, then hands off to
 * the base chain to zero the remaining handles.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
 public class ICorrectionDataSourceRadioRoverSettingsProxy : ICorrectionDataSourceRadioSettingsProxy
 {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The incoming pointer is converted for the base chain, while the unconverted pointer stays here
  /// for getBaseStationIndex and setBaseStationIndex.
  /// </summary>
  internal ICorrectionDataSourceRadioRoverSettingsProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceRadioRoverSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn)
  {
   swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetRadioRoverHandleRef(ICorrectionDataSourceRadioRoverSettingsProxy obj)
  {
   if (obj != null) return obj.swigCPtr;
   else return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~ICorrectionDataSourceRadioRoverSettingsProxy()
  {
   Dispose();
  }

  public override void Dispose() {
   lock(this) {
    if(swigCPtr.Handle != global::System.IntPtr.Zero) {
     if (swigCMemOwn) {
      swigCMemOwn = false;
      global::CorrectionSources.GnssNative.CSharp_delete_ICorrectionDataSourceRadioRoverSettingsProxy(swigCPtr);
     }
     swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
    global::System.GC.SuppressFinalize(this);
   base.Dispose();
   }
  }

  public override bool Equals(object obj) {
   bool equal = false;
   // Only another radio rover wrapper can be equal. A base-typed wrapper around the same native
   // object fails the type test and compares unequal.
   if (obj is ICorrectionDataSourceRadioRoverSettingsProxy) {
    equal = ((ICorrectionDataSourceRadioRoverSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
   }
   return equal;
  }

  public override int GetHashCode() {
   return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Returns the index the native object reports, as a 16-bit signed value. No range check happens
  /// on this side.
  /// </summary>
  public virtual short getBaseStationIndex() {
   short ret = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceRadioRoverSettingsProxy_getBaseStationIndex(swigCPtr);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return ret;
  }

  /// <summary>
  /// The value is passed through unchanged. Any rejection comes back only as a pending native
  /// exception, thrown after the call.
  /// </summary>
  public virtual void setBaseStationIndex(short baseStationIndex) {
   global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceRadioRoverSettingsProxy_setBaseStationIndex(swigCPtr, baseStationIndex);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
  }
 }
}
