/*
 * Reads a point name as a string from a native log info object, through a wrapper whose
 * ILogInfoProxy base receives an upcast pointer. This class keeps the unconverted pointer for its
 * own getter and deletes through this type when it owns the object.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogPointNameProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the converted pointer; this level keeps the original one for
  /// ILogPointNameProxy_getName.
  /// </summary>
  internal ILogPointNameProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.ILogPointNameProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILogPointNameProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogPointNameProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_ILogPointNameProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // If this level deleted the native object, the inherited swigCMemOwn flag was already
      // cleared before this call.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogPointNameProxy) {
      // Equality uses this level's pointer and holds only when obj is an ILogPointNameProxy.
      equal = (((ILogPointNameProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return ((int)swigCPtr.Handle.ToInt64());
  }

  public virtual string getName() {
    string ret = GnssNative.ILogPointNameProxy_getName(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
