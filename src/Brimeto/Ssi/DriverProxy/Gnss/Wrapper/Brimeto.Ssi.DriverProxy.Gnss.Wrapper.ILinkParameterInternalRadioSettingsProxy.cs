/*
 * Wraps a native internal-radio link parameter below ILinkParameterRadioSettingsProxy and adds a
 * channel ID setting and a channel scan. Each call passes this class's handle to GnssNative and
 * rethrows any pending native exception before returning.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ILinkParameterInternalRadioSettingsProxy : ILinkParameterRadioSettingsProxy {
  private HandleRef swigCPtr;

  internal ILinkParameterInternalRadioSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.SWIGInternalRadioSettingsUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ILinkParameterInternalRadioSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkParameterInternalRadioSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_ILinkParameterInternalRadioSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
        bool equal = false;
        if (obj is ILinkParameterInternalRadioSettingsProxy) {
            equal = (((ILinkParameterInternalRadioSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
        }
        return equal;
  }

  public override int GetHashCode() {
        return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual int getChannelID() {
    int r = GnssNative.ILinkParameterInternalRadioSettingsProxy_getChannelID(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return r;
  }

  public virtual void setChannelID(int channelID) {
    // channelID is forwarded with no range check on this side.
    GnssNative.ILinkParameterInternalRadioSettingsProxy_setChannelID(swigCPtr, channelID);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual IRadioChannelVector scanForChannels() {
    // The vector wrapper is built with its ownership argument set to true, unlike the downcast
    // getters in ILinkParameterProxy, which pass false. It is built before the exception check, so
    // if that check throws, the new vector is dropped without being returned.
    IRadioChannelVector r = new IRadioChannelVector(GnssNative.ILinkParameterInternalRadioSettingsProxy_scanForChannels(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return r;
  }

}

}
