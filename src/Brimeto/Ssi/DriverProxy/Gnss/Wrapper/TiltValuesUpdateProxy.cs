/*
 * Wraps a native tilt-values update and hands out its tilt values as a new TiltValuesProxy. The
 * returned wrapper is created as owner, so its own Dispose or finalizer deletes the native object
 * it points to, apart from this update's object.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

/// <summary>
/// swigCMemOwn decides whether Dispose deletes the native update; a wrapper built with false only
/// zeroes its handle.
/// </summary>
public class TiltValuesUpdateProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TiltValuesUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetTiltValuesUpdateHandle(TiltValuesUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TiltValuesUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_TiltValuesUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TiltValuesUpdateProxy) {
      // Equality compares native addresses, not tilt values.
      TiltValuesUpdateProxy instance = (TiltValuesUpdateProxy)obj;
      equal =  (instance.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public TiltValuesProxy getTiltValues() {
    // The wrapper is built before the pending-error check; if an error is pending it is thrown and
    // the new wrapper is left to its finalizer.
    TiltValuesProxy ret = new TiltValuesProxy(GnssNative.CSharp_TiltValuesUpdateProxy_getTiltValues(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }
}

}
