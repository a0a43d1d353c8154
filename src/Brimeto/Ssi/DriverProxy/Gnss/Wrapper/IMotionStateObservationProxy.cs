/*
 * Wraps a native motion-state observation object that extends the GNSS observation wrapper, so one
 * native pointer is held twice: the base class receives the upcast pointer, while swigCPtr keeps
 * the original for calls specific to this type. Dispose releases the native object and then hands
 * over to the base Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class IMotionStateObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  internal IMotionStateObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.IMotionStateObservationProxySWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(IMotionStateObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMotionStateObservationProxy() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is the inherited flag, and it is set false before base.Dispose runs, so the base
  /// sees the object as no longer owned.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_IMotionStateObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IMotionStateObservationProxy) {
      IMotionStateObservationProxy instance = (IMotionStateObservationProxy)obj;
      equal =  (instance.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual MotionStateProxy getState() {
    MotionStateProxy ret = (MotionStateProxy)GnssNative.IMotionStateObservationProxy_getState(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
