/*
 * Wraps a native radio settings object as the shared middle layer between the advanced wrapper and
 * the radio base and rover wrappers. It holds its own pointer, forwards an upcast pointer to the
 * advanced layer and takes part in the Dispose chain, but defines no radio operations itself.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
 public class ICorrectionDataSourceRadioSettingsProxy : ICorrectionDataSourceAdvancedProxy
 {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// When used as a base, it receives a pointer already upcast by a radio base or rover
  /// constructor, and upcasts it again for the advanced layer.
  /// </summary>
  internal ICorrectionDataSourceRadioSettingsProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceRadioSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn)
  {
   swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetRadioSettingsHandleRef(ICorrectionDataSourceRadioSettingsProxy obj)
  {
   if (obj != null) return obj.swigCPtr;
   else return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~ICorrectionDataSourceRadioSettingsProxy()
  {
   Dispose();
  }

  public override void Dispose() {
   lock(this) {
    if(swigCPtr.Handle != global::System.IntPtr.Zero) {
     if (swigCMemOwn) {
      swigCMemOwn = false;
      global::CorrectionSources.GnssNative.CSharp_delete_ICorrectionDataSourceRadioSettingsProxy(swigCPtr);
     }
     swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
    global::System.GC.SuppressFinalize(this);
   // When reached from a derived Dispose, the flag is already false, so this layer only zeroes its
   // handle before continuing to the advanced layer. When this class is itself the owning wrapper,
   // its own delete above is the one that runs.
   base.Dispose();
   }
  }

  public override bool Equals(object obj) {
   bool equal = false;
   if (obj is ICorrectionDataSourceRadioSettingsProxy) {
    equal = ((ICorrectionDataSourceRadioSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
   }
   return equal;
  }

  public override int GetHashCode() {
   return (int)this.swigCPtr.Handle.ToInt64();
  }
 }
}
