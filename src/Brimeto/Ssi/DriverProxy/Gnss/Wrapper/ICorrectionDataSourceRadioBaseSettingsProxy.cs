/*
 * Wraps a native radio base settings object as a leaf under the radio settings wrapper, adding
 * only its own handle, equality and disposal. getCorrectionDataSourceRadioBaseSettings builds it
 * without ownership, so on that path disposal frees nothing on the native side.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
 public class ICorrectionDataSourceRadioBaseSettingsProxy : ICorrectionDataSourceRadioSettingsProxy
 {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Upcasts before calling the radio settings constructor, which upcasts once more for the
  /// advanced layer, so each layer stores the pointer form that its own native calls expect.
  /// </summary>
  internal ICorrectionDataSourceRadioBaseSettingsProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceRadioBaseSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn)
  {
   swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetRadioBaseHandleRef(ICorrectionDataSourceRadioBaseSettingsProxy obj)
  {
   if (obj != null) return obj.swigCPtr;
   else return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~ICorrectionDataSourceRadioBaseSettingsProxy()
  {
   Dispose();
  }

  public override void Dispose() {
   lock(this) {
    if(swigCPtr.Handle != global::System.IntPtr.Zero) {
     if (swigCMemOwn) {
      swigCMemOwn = false;
      global::CorrectionSources.GnssNative.CSharp_delete_ICorrectionDataSourceRadioBaseSettingsProxy(swigCPtr);
     }
     swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
    global::System.GC.SuppressFinalize(this);
   // Runs inside this lock after the flag is cleared, so the radio settings layer and deeper
   // layers only zero their handles. Monitor locks are reentrant, so the base's lock(this) on the
   // same object does not block.
   base.Dispose();
   }
  }

  public override bool Equals(object obj) {
   bool equal = false;
   if (obj is ICorrectionDataSourceRadioBaseSettingsProxy) {
    equal = ((ICorrectionDataSourceRadioBaseSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
   }
   return equal;
  }

  public override int GetHashCode() {
   return (int)this.swigCPtr.Handle.ToInt64();
  }
 }
}
