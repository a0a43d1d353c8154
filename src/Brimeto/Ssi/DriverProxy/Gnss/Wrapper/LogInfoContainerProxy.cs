/*
 * Wraps a native container of log info records. It can be built empty, from a LogInfoVector or as
 * a copy of another container; each constructor yields an owned native object and checks
 * PendingException afterwards. getLogInfoList returns the records as a LogInfoVector wrapper that
 * owns its own native pointer, and equality compares native addresses.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class LogInfoContainerProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True means Dispose passes the pointer to the native delete; the public constructors always set
  /// it.
  /// </summary>
  protected bool swigCMemOwn;

  internal LogInfoContainerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(LogInfoContainerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LogInfoContainerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_LogInfoContainerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is LogInfoContainerProxy) {
      // Only the same native address counts as equal, so a container and a copy made by the copy
      // constructor compare unequal whenever their addresses differ.
      equal = (((LogInfoContainerProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The records go in through LogInfoVector.GetNativeHandle; the new container is owned by this
  /// wrapper whoever owns observations.
  /// </summary>
  public LogInfoContainerProxy(LogInfoVector observations) : this(CorrectionSources.GnssNative.CSharp_new_LogInfoContainerProxy__SWIG_1(LogInfoVector.GetNativeHandle(observations)), true) {
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public LogInfoContainerProxy() : this(CorrectionSources.GnssNative.CSharp_new_LogInfoContainerProxy__SWIG_0(), true) {
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public LogInfoVector getLogInfoList() {
    // The returned wrapper is an owner, so its Dispose or finalizer passes its pointer to the
    // native delete apart from this container.
    LogInfoVector ret = new LogInfoVector(CorrectionSources.GnssNative.CSharp_LogInfoContainerProxy_getLogInfoList(swigCPtr), true);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// GetCPtr turns a null copyMe into a zero handle before the native copy call.
  /// </summary>
  public LogInfoContainerProxy(LogInfoContainerProxy copyMe) : this(CorrectionSources.GnssNative.CSharp_new_LogInfoContainerProxy__SWIG_2(LogInfoContainerProxy.GetCPtr(copyMe)), true) {
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

}

}
