/*
 * Wraps a native receiver property object as a managed boolean sensor property, sharing one native
 * pointer with its base class. The only public entry, getIsCatalystReceiverProperty, asks the
 * native layer to view a generic sensor property as this type. It returns a non-owning wrapper, or
 * null when the native side returns no object. Native errors are recorded as pending and rethrown
 * as managed exceptions after each call.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IIsCatalystReceiverPropertyProxy : IBooleanSensorProperty {
  private HandleRef swigCPtr
  ;
  /// <summary>
  /// The base receives the upcast pointer while this class keeps the original, so each level
  /// deletes through its own native entry point.
  /// </summary>
  internal IIsCatalystReceiverPropertyProxy(System.IntPtr cPtr, bool cMemoryOwn) : base(
        CorrectionSources.GnssNative.CSharp_IIsCatalystReceiverPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IIsCatalystReceiverPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IIsCatalystReceiverPropertyProxy() {
    Dispose();
  }

  /// <summary>
  /// Releases the native object only when this wrapper owns it. The swigCMemOwn flag is inherited,
  /// so clearing it first stops the base Dispose from deleting again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_IIsCatalystReceiverPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IIsCatalystReceiverPropertyProxy)
      equal = (((IIsCatalystReceiverPropertyProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // On 64-bit the cast keeps only the low 32 bits, so handles 0x1_0000_0010 and 0x10 both hash
    // to 16; equality still compares full handles.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public
  static IIsCatalystReceiverPropertyProxy getIsCatalystReceiverProperty(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISensorPropertyProxy iObj) {

    System.IntPtr cPtr = CorrectionSources.GnssNative.CSharp_IIsCatalystReceiverPropertyProxy_getIsCatalystReceiverProperty(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISensorPropertyProxy.getCPtr(iObj));
    // The wrapper is made with cMemoryOwn false, so disposing it never deletes the native object,
    // which stays owned by whatever owns iObj.
    IIsCatalystReceiverPropertyProxy ret = (cPtr == System.IntPtr.Zero) ? null : new IIsCatalystReceiverPropertyProxy(cPtr, false);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();

    return ret;
  }
}
}
