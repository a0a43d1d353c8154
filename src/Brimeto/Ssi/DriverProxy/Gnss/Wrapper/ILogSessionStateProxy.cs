/*
 * Reads the state of a log session from a native log info object and returns it as a
 * SessionStateProxy value. The ILogInfoProxy base holds an upcast pointer, while this class keeps
 * the original for its getter and for the delete in Dispose.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogSessionStateProxy : ILogInfoProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the converted pointer; this level keeps the unconverted one.
  /// </summary>
  internal ILogSessionStateProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.ILogSessionStateProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILogSessionStateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogSessionStateProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_ILogSessionStateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Ownership was cleared above whenever this level deleted, and only then does the base run.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogSessionStateProxy) {
      equal = (((ILogSessionStateProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return ((int)swigCPtr.Handle.ToInt64());
  }

  public virtual SessionStateProxy getSessionState() {
    int ret = GnssNative.ILogSessionStateProxy_getSessionState(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    // The native int is cast to SessionStateProxy without a range check, so an unnamed value
    // passes through as is.
    return (SessionStateProxy)ret;
  }

}

}
