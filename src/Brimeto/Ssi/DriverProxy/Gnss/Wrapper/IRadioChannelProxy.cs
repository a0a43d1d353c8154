/*
 * Wraps a native radio channel, with getters for id, frequency and in-use state and a setter for
 * that state. Every member forwards to native code and rethrows a pending native error. Wrappers
 * made for vector items do not own their native channel.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class IRadioChannelProxy : IDisposable {
  /// <summary>
  /// This pointer is zero after Dispose, and later calls then pass a null native pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, as for channels taken from IRadioChannelVector, Dispose leaves the native channel
  /// alive.
  /// </summary>
  protected bool swigCMemOwn;

  internal IRadioChannelProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IRadioChannelProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioChannelProxy() {
    Dispose();
  }

  /// <summary>
  /// The flag is cleared before the delete, so a repeat call from the finalizer does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IRadioChannelProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRadioChannelProxy) {
      equal = (((IRadioChannelProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }

    return equal;
  }

  public override int GetHashCode() {
    // The cast keeps the low 32 bits of the address.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual int getId() {
    int ret = GnssNative.CSharp_IRadioChannelProxy_getId(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getFrequency() {
    double ret = GnssNative.CSharp_IRadioChannelProxy_getFrequency(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual bool getInUse() {
    bool ret = GnssNative.CSharp_IRadioChannelProxy_getInUse(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setInUse(bool inUse) {
    // The setter writes the state of the native object directly, so other wrappers around the same
    // pointer see the change.
    GnssNative.CSharp_IRadioChannelProxy_setInUse(swigCPtr, inUse);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
