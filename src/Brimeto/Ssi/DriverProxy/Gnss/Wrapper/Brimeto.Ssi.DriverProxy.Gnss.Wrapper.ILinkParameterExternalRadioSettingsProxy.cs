/*
 * Wraps a native external-radio link parameter in a three-level proxy. This class keeps its own
 * handle and gives an upcast pointer to ILinkParameterRadioSettingsProxy, which upcasts again for
 * ILinkParameterProxy, where the shared ownership flag lives. Every getter and setter calls
 * GnssNative with this class's handle and then rethrows any exception the native layer left
 * pending. Dispose runs from the most derived level to the base, so the native object is deleted
 * at most once.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ILinkParameterExternalRadioSettingsProxy : ILinkParameterRadioSettingsProxy {
  /// <summary>
  /// Handle to the native object as this class's type; each base level keeps its own upcast handle
  /// and passes that one to its own native calls.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn is stored by ILinkParameterProxy, not here.
  /// ILinkParameterProxy.getLinkParameterExternalRadioSettings passes false, so disposing those
  /// instances never deletes the native object.
  /// </summary>
  internal ILinkParameterExternalRadioSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.SWIGExternalRadioSettingsUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ILinkParameterExternalRadioSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkParameterExternalRadioSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the native delete, so base.Dispose below sees no ownership
        // and only zeroes its own handle instead of deleting the same object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_ILinkParameterExternalRadioSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
        bool equal = false;
        if (obj is ILinkParameterExternalRadioSettingsProxy) {
            // Identity is the native address: two proxies over the same object compare equal,
            // while null or any object of another type compares unequal.
            equal = (((ILinkParameterExternalRadioSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
        }
        return equal;
  }

  public override int GetHashCode() {
        // The 64-bit address is truncated to int, so 0x100000010 hashes to 0x10; equal handles
        // still give equal hashes.
        return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual int getPort() {
    int r = GnssNative.ILinkParameterExternalRadioSettingsProxy_getPort(swigCPtr);
    // The check must come after the native call; when it throws, the value just read is discarded.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return r;
  }

  public virtual void setPort(int port) {
    GnssNative.ILinkParameterExternalRadioSettingsProxy_setPort(swigCPtr, port);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual int getBaudRate() {
    int r = GnssNative.ILinkParameterExternalRadioSettingsProxy_getBaudRate(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return r;
  }

  public virtual void setBaudRate(int baudrate) {
    GnssNative.ILinkParameterExternalRadioSettingsProxy_setBaudRate(swigCPtr, baudrate);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual int getDataBits() {
    int r = GnssNative.ILinkParameterExternalRadioSettingsProxy_getDataBits(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return r;
  }

  public virtual void setDataBits(int databits) {
    GnssNative.ILinkParameterExternalRadioSettingsProxy_setDataBits(swigCPtr, databits);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual int getStopBits() {
    int r = GnssNative.ILinkParameterExternalRadioSettingsProxy_getStopBits(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return r;
  }

  public virtual void setStopBits(int stopbits) {
    GnssNative.ILinkParameterExternalRadioSettingsProxy_setStopBits(swigCPtr, stopbits);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual ParityProxy getParity() {
    // The native int is cast without a range check, so a value outside ParityProxy comes back as
    // an unnamed enum value.
    ParityProxy r = (ParityProxy)GnssNative.ILinkParameterExternalRadioSettingsProxy_getParity(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return r;
  }

  public virtual void setParity(ParityProxy parity) {
    // The enum goes to the native side as its underlying int, with no validation here.
    GnssNative.ILinkParameterExternalRadioSettingsProxy_setParity(swigCPtr, (int)parity);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
