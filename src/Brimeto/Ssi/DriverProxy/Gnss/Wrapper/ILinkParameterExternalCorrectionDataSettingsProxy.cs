/*
 * Exposes native settings that accept external correction data as a managed link parameter.
 * Callers can reset the stored correction data or push raw bytes to the native side. Both calls
 * use the derived native pointer kept here, while the base class holds an upcast copy. Any pending
 * native error is rethrown as a managed exception before the call returns.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILinkParameterExternalCorrectionDataSettingsProxy : ILinkParameterProxy {
  private HandleRef swigCPtr
  ;
  /// <summary>
  /// The upcast pointer goes to the base class, while swigCPtr keeps the pointer that the two data
  /// calls below use.
  /// </summary>
  internal ILinkParameterExternalCorrectionDataSettingsProxy(System.IntPtr cPtr, bool cMemoryOwn) : base(
        CorrectionSources.GnssNative.CSharp_ILinkParameterExternalCorrectionDataSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILinkParameterExternalCorrectionDataSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkParameterExternalCorrectionDataSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Releases this level's native object when owned, then the base level, all under one lock on
  /// this wrapper.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_ILinkParameterExternalCorrectionDataSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILinkParameterExternalCorrectionDataSettingsProxy)
      equal = (((ILinkParameterExternalCorrectionDataSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Takes no arguments. It reports a native failure only through the pending exception checked
  /// after the call.
  /// </summary>
  public virtual void resetCorrectionData() {
    CorrectionSources.GnssNative.CSharp_ILinkParameterExternalCorrectionDataSettingsProxy_resetCorrectionData(swigCPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// Hands the first length bytes of data to the native side, which reads them during the call.
  /// Any native failure is rethrown here as a managed exception.
  /// </summary>
  public virtual void inputCorrectionData(byte[] data, uint length) {
    CorrectionSources.GnssNative.CSharp_ILinkParameterExternalCorrectionDataSettingsProxy_inputCorrectionData(swigCPtr, data, length);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
  }
}
}
