/*
 * Wraps a native RTX quick-start object the same way: each method forwards to a GnssNative entry
 * point with the stored pointer and then throws any exception the native call left pending.
 * Callers can follow the initialization state through listeners or read it with getCurrentState,
 * supply a reference position, and complete or cancel the initialization.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class ISsiRTXQuickStartProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and swigCPtr keeps cPtr; cMemoryOwn decides whether Dispose
  /// calls delete_ISsiRTXQuickStartProxy.
  /// </summary>
  internal ISsiRTXQuickStartProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.ISsiRTXQuickStartProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ISsiRTXQuickStartProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiRTXQuickStartProxy() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete and the handle is zeroed after it, so a repeat Dispose
  /// from the finalizer makes no native call.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_ISsiRTXQuickStartProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Equal only to another quick-start wrapper that holds the same native address; GetHashCode uses
  /// that address too.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiRTXQuickStartProxy)
      equal = (((ISsiRTXQuickStartProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();  
  }

  /// <summary>
  /// The listener is passed through its GetNativeHandle helper rather than GetCPtr, and the remove
  /// method uses the same helper.
  /// </summary>
  public virtual void addRTXInitializationStateListener(IRTXInitializationStateListenerProxy listener) {
    GnssNative.ISsiRTXQuickStartProxy_addRTXInitializationStateListener(swigCPtr, IRTXInitializationStateListenerProxy.GetNativeHandle(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeRTXInitializationStateListener(IRTXInitializationStateListenerProxy listener) {
    GnssNative.ISsiRTXQuickStartProxy_removeRTXInitializationStateListener(swigCPtr, IRTXInitializationStateListenerProxy.GetNativeHandle(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// The int from native is cast to RTXInitializationStateProxy without checking that it names a
  /// member.
  /// </summary>
  public virtual RTXInitializationStateProxy getCurrentState() {
    int ret = GnssNative.ISsiRTXQuickStartProxy_getCurrentState(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return (RTXInitializationStateProxy)ret;
  }

  /// <summary>
  /// The coordinates go in by native handle; completeInitialization and
  /// cancelInitRTXReferencePosition take nothing beyond the stored pointer.
  /// </summary>
  public virtual void initRTXReferencePosition(CoordinatesProxy coordinates) {
    GnssNative.ISsiRTXQuickStartProxy_initRTXReferencePosition(swigCPtr, CoordinatesProxy.GetNativeHandle(coordinates));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void completeInitialization() {
    GnssNative.ISsiRTXQuickStartProxy_completeInitialization(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void cancelInitRTXReferencePosition() {
    GnssNative.ISsiRTXQuickStartProxy_cancelInitRTXReferencePosition(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// The result is borrowed (cMemoryOwn false), so disposing it leaves the native object alive; a
  /// zero pointer yields null.
  /// </summary>
  public static ISsiRTXQuickStartProxy getSsiRTXQuickStart(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = GnssNative.ISsiRTXQuickStartProxy_getSsiRTXQuickStart(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    ISsiRTXQuickStartProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiRTXQuickStartProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
