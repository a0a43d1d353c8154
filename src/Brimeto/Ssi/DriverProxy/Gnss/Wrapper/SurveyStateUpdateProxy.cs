/*
 * Holds a native survey-state update behind a HandleRef and reads its state as an int through
 * getSurveyState, throwing any error the native side left pending. Dispose, called directly or by
 * the finalizer, deletes the native object only when swigCMemOwn is set, then zeroes the handle so
 * a second call does nothing.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

/// <summary>
/// Wraps a native survey state update. The state crosses the boundary as an int.
/// </summary>
public class SurveyStateUpdateProxy : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until a native call returns, so the finalizer cannot
  /// delete the object during the call.
  /// </summary>
  private HandleRef handle;
  protected bool swigCMemOwn;
  internal SurveyStateUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    handle = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle rather than a NullReferenceException.
  /// </summary>
  internal static HandleRef GetStateUpdateHandle(SurveyStateUpdateProxy obj) {
    if (obj != null) {
      return obj.handle;
    }
    else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~SurveyStateUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(handle.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_SurveyStateUpdateProxy(handle);
        }
        handle = new HandleRef(null, IntPtr.Zero);
      }
      // After an explicit Dispose this stops the finalizer from running Dispose again.
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool b = false;
    if (obj is SurveyStateUpdateProxy) {
      // Equality compares native addresses, so two disposed wrappers, both zeroed, compare equal.
      b = (((SurveyStateUpdateProxy)obj).handle.Handle.ToInt64() == this.handle.Handle.ToInt64());
    }
    return b;
  }

  public override int GetHashCode() {
    return (int)this.handle.Handle.ToInt64() ;
  }
  public SurveyStateProxy getSurveyState() {
    // By declaration order, a returned 2 becomes SurveyState_Running and 4 becomes
    // SurveyState_LinkDown.
    int ret = GnssNative.CSharp_SurveyStateUpdateProxy_getSurveyState(handle);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    // No range check; any int becomes a SurveyStateProxy.
    return (SurveyStateProxy)ret;
  }

}

}
