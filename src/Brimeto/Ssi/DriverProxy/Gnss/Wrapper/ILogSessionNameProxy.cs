/*
 * Reads a session name as a string from a native log info object, through a wrapper whose
 * ILogInfoProxy base receives an upcast pointer. This class keeps the unconverted pointer for its
 * getter and deletes through this type when it owns the native object.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogSessionNameProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The converted pointer goes to the base, and the original is stored here for
  /// ILogSessionNameProxy_getName.
  /// </summary>
  internal ILogSessionNameProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.ILogSessionNameProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILogSessionNameProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogSessionNameProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_ILogSessionNameProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // If this level deleted the native object, the inherited swigCMemOwn was cleared before the
      // base runs.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogSessionNameProxy) {
      // Equal only for another ILogSessionNameProxy whose pointer at this level has the same
      // address.
      equal = (((ILogSessionNameProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return ((int)swigCPtr.Handle.ToInt64());
  }

  public virtual string getName() {
    string ret = GnssNative.ILogSessionNameProxy_getName(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
