/*
 * Reads a start time as a long from a native log info object, through a wrapper whose
 * ILogInfoProxy base receives an upcast pointer. This class keeps the unconverted pointer for its
 * getter and deletes through this type when it owns the native object.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogStartTimeProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The converted pointer goes to the base, and the original is kept here for
  /// ILogStartTimeProxy_getStartTime.
  /// </summary>
  internal ILogStartTimeProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.ILogStartTimeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILogStartTimeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogStartTimeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_ILogStartTimeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // If this level deleted the native object, the inherited ownership flag was already false
      // when the base is called.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogStartTimeProxy) {
      equal = (((ILogStartTimeProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return ((int)swigCPtr.Handle.ToInt64());
  }

  public virtual long getStartTime() {
    // A fresh native read on each call, returned without conversion or caching.
    long ret = GnssNative.ILogStartTimeProxy_getStartTime(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
