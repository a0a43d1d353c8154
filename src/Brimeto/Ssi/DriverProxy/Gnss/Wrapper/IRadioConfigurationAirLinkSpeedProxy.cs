/*
 * Wraps the native air-link speed part of a radio configuration, with support queries and a getter
 * and setter for the speed. Its base is the GNSS radio configuration wrapper, which receives the
 * upcast pointer. Dispose deletes the object at this level, then calls base.Dispose. A pending
 * native error is rethrown after every call.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class IRadioConfigurationAirLinkSpeedProxy : IRadioConfigurationGnssProxy {
  /// <summary>
  /// The derived pointer, used by every native call in this class.
  /// </summary>
  private HandleRef swigCPtr;

  internal IRadioConfigurationAirLinkSpeedProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IRadioConfigurationAirLinkSpeedProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IRadioConfigurationAirLinkSpeedProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioConfigurationAirLinkSpeedProxy() {
    Dispose();
  }

  /// <summary>
  /// The shared ownership flag is cleared before base.Dispose, so the object is deleted only once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IRadioConfigurationAirLinkSpeedProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRadioConfigurationAirLinkSpeedProxy) {
      equal = (((IRadioConfigurationAirLinkSpeedProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }

    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual IntVectorGNSS listSupportedSpeedRates() {
    // The returned vector is wrapped with ownership true, so each call hands the caller a new
    // native vector to dispose.
    IntVectorGNSS ret = new IntVectorGNSS(GnssNative.CSharp_IRadioConfigurationAirLinkSpeedProxy_listSupportedSpeedRates(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual bool isSpeedRateSupported(int speed) {
    // Native code answers this query; the list above is not consulted here.
    bool ret = GnssNative.CSharp_IRadioConfigurationAirLinkSpeedProxy_isSpeedRateSupported(swigCPtr, speed);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getSpeed() {
    int ret = GnssNative.CSharp_IRadioConfigurationAirLinkSpeedProxy_getSpeed(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setSpeed(int speed) {
    // The speed is passed to native code as given; a rejected value surfaces only as a pending
    // native exception.
    GnssNative.CSharp_IRadioConfigurationAirLinkSpeedProxy_setSpeed(swigCPtr, speed);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
