/*
 * Wraps a native receiver-id sensor property as an integer sensor property, with the usual pointer
 * ownership, disposal chain and address-based equality. getReceiverIdProperty turns a general
 * sensor-property proxy into this type by asking the native side for the matching object and
 * wrapping the result.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    public class IReceiverIdPropertyProxy : IIntegerSensorProperty {
    private HandleRef swigCPtr;

    internal IReceiverIdPropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IReceiverIdPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getHandleRef(IReceiverIdPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IReceiverIdPropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IReceiverIdPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
    
    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is IReceiverIdPropertyProxy) {
        equal = (((IReceiverIdPropertyProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }
    
    public override int GetHashCode() {
      return (int)this.swigCPtr.Handle.ToInt64();
    }
    
public  static IReceiverIdPropertyProxy getReceiverIdProperty(ISensorPropertyProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IReceiverIdPropertyProxy_getReceiverIdProperty(ISensorPropertyProxy.getCPtr(iObj));
    // A zero pointer becomes null. Otherwise the wrapper is created with cMemoryOwn false, so
    // disposing it only zeroes its handle and leaves the native object to its existing owner.
    IReceiverIdPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IReceiverIdPropertyProxy(cPtr, false);
    // The pending check comes after the wrapper is built, so a failure still throws, and the
    // unowned wrapper needs no native cleanup.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  } 


    }
}
