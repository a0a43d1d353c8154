/*
 * Wraps a native integer sensor property on top of ISensorPropertyProxy from the common wrapper
 * namespace. getValue reads the current integer from the native object, and Dispose frees that
 * object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class IIntegerSensorProperty : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISensorPropertyProxy {
  private HandleRef swigCPtr;

  internal IIntegerSensorProperty(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IIntegerSensorProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IIntegerSensorProperty obj) {
    // Casting to object makes the null test a plain reference check that no == overload on the
    // class could change.
    return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IIntegerSensorProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete and the handle is zeroed
        // afterwards, so a repeated Dispose finds nothing left to free.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IIntegerSensorProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IIntegerSensorProperty) {
      equal = ((IIntegerSensorProperty)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual int getValue() {
    int ret = GnssNative.CSharp_IIntegerSensorProperty_getValue(swigCPtr);
    // A pending native exception is thrown here instead of returning the possibly meaningless int.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
