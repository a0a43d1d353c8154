/*
 * Exposes native controller internet link settings, a TCP communicator, an SSL flag and link-error
 * listeners, as a managed link parameter. Calls forward to the native layer with this wrapper's
 * pointer, and any pending native error is thrown before they return. Listeners and communicators
 * cross the boundary as raw native pointers taken from their wrappers. Objects handed back are
 * wrapped without ownership.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILinkParameterControllerInternetSettingsProxy : ILinkParameterProxy {
  private HandleRef swigCPtr
  ;
  internal ILinkParameterControllerInternetSettingsProxy(System.IntPtr cPtr, bool cMemoryOwn) : base(
        CorrectionSources.GnssNative.CSharp_ILinkParameterControllerInternetSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILinkParameterControllerInternetSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkParameterControllerInternetSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only if this wrapper owns it, and clears the pointer in both cases,
  /// before letting the base class release its own level.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_ILinkParameterControllerInternetSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILinkParameterControllerInternetSettingsProxy)
      equal = (((ILinkParameterControllerInternetSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Only the listener's native pointer is passed, and this class keeps no managed reference to it.
  /// If the caller drops the listener, its finalizer can dispose it, delete the native listener it
  /// owns and remove it from the callback registry.
  /// </summary>
  public virtual void addLinkErrorListener(ILinkErrorListenerProxy listener) {
    // A null listener becomes a zero handle through GetCPtr rather than a managed exception.
    CorrectionSources.GnssNative.CSharp_ILinkParameterControllerInternetSettingsProxy_addLinkErrorListener(swigCPtr, ILinkErrorListenerProxy.GetCPtr(listener));
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeLinkErrorListener(ILinkErrorListenerProxy listener) {
    CorrectionSources.GnssNative.CSharp_ILinkParameterControllerInternetSettingsProxy_removeLinkErrorListener(swigCPtr, ILinkErrorListenerProxy.GetCPtr(listener));
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// The communicator is passed as a native pointer, and this wrapper keeps no managed reference to
  /// the communicator wrapper.
  /// </summary>
  public virtual void setCommunicator(Brimeto.Ssi.DriverProxy.Common.Wrapper.ITCPCommunicatorProxy communicator) {
    CorrectionSources.GnssNative.CSharp_ILinkParameterControllerInternetSettingsProxy_setCommunicator(swigCPtr, Brimeto.Ssi.DriverProxy.Common.Wrapper.ITCPCommunicatorProxy.getCPtr(communicator));
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public virtual bool getUseSSL() {
    bool ret = CorrectionSources.GnssNative.CSharp_ILinkParameterControllerInternetSettingsProxy_getUseSSL(swigCPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setUseSSL(bool ssl) {
    CorrectionSources.GnssNative.CSharp_ILinkParameterControllerInternetSettingsProxy_setUseSSL(swigCPtr, ssl);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.ITCPCommunicatorProxy getCommunicator() {
    System.IntPtr cPtr = CorrectionSources.GnssNative.CSharp_ILinkParameterControllerInternetSettingsProxy_getCommunicator(swigCPtr);
    // A zero native pointer gives null. Otherwise a new non-owning wrapper is created on each
    // call, so two calls can return distinct objects that still compare equal by handle.
    Brimeto.Ssi.DriverProxy.Common.Wrapper.ITCPCommunicatorProxy ret = (cPtr == System.IntPtr.Zero) ? null : new Brimeto.Ssi.DriverProxy.Common.Wrapper.ITCPCommunicatorProxy(cPtr, false);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();

    return ret;
  }

  public virtual void reconnectLink() {
    CorrectionSources.GnssNative.CSharp_ILinkParameterControllerInternetSettingsProxy_reconnectLink(swigCPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
  }
}
}
