/*
 * Gives managed code access to a native session-info interface through a HandleRef to it.
 * getSsiSessionInfo asks another interface proxy for this one and wraps the answer without
 * ownership. readSessionList and deleteSession then forward through the stored pointer and rethrow
 * any exception the native side left pending. Equality and hashing go by native address, so two
 * wrappers of one native object compare equal.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;
using global::CorrectionSources;

/// <summary>
/// Wraps the native session info interface: read the list of logged sessions and delete one.
/// </summary>
public class ISsiSessionInfoProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted to the base interface type, while swigCPtr keeps the
  /// pointer that the calls in this class use.
  /// </summary>
  internal ISsiSessionInfoProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ISsiSessionInfoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiSessionInfoProxy obj) {
    // A null proxy becomes a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiSessionInfoProxy() {
    Dispose();
  }

  public override void Dispose() {
    // The inherited swigCMemOwn flag is cleared before the delete and the handle is zeroed
    // afterwards, so a repeated Dispose deletes nothing twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ISsiSessionInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiSessionInfoProxy)
      equal = (((ISsiSessionInfoProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual SessionListContainerProxy readSessionList() {
    // The result is wrapped with ownership, so each call gives a separate list that frees its
    // native memory on Dispose or finalization.
    SessionListContainerProxy ret = new SessionListContainerProxy(GnssNative.CSharp_ISsiSessionInfoProxy_readSessionList(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void deleteSession(ILogSessionNameProxy sessionName) {
    GnssNative.CSharp_ISsiSessionInfoProxy_deleteSession(swigCPtr, ILogSessionNameProxy.GetCPtr(sessionName));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public static ISsiSessionInfoProxy getSsiSessionInfo(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ISsiSessionInfoProxy_getSsiSessionInfo(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // A zero pointer from the native query yields null; otherwise ownership is false, so disposing
    // the result never deletes the native object.
    ISsiSessionInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiSessionInfoProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
