/*
 * Wraps a native boolean sensor property as a subtype of the common ISensorPropertyProxy wrapper
 * and reads its value through GnssNative. Lifetime follows the shared pattern: the base holds the
 * upcast pointer and the ownership flag. Dispose here deletes the derived native object when it is
 * owned and then calls the base Dispose.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class IBooleanSensorProperty :  Brimeto.Ssi.DriverProxy.Common.Wrapper.ISensorPropertyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the result of the upcast call rather than cPtr, so each level keeps its own
  /// handle for its own native calls.
  /// </summary>
  internal IBooleanSensorProperty(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IBooleanSensorProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBooleanSensorProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBooleanSensorProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IBooleanSensorProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBooleanSensorProperty) {
      equal = ((IBooleanSensorProperty)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  /// <summary>
  /// The value is read from native code on every call, not cached. A pending native exception takes
  /// precedence over the returned value.
  /// </summary>
  public virtual bool getValue() {
    bool ret = GnssNative.CSharp_IBooleanSensorProperty_getValue(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
