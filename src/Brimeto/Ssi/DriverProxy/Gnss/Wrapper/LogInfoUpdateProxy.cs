/*
 * Wraps a native update that carries a log info container. It is built from an existing
 * LogInfoContainerProxy and read back through getLogInfoContainer. The object the constructor
 * makes is owned and deleted on Dispose, but the container wrapper it returns is not.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class LogInfoUpdateProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True for wrappers made by the public constructor, whose Dispose then passes the pointer to the
  /// native delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal LogInfoUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(LogInfoUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LogInfoUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_LogInfoUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is LogInfoUpdateProxy) {
      // Wrappers are equal exactly when they hold the same native address.
      equal = (((LogInfoUpdateProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// GetCPtr turns a null observations into a zero handle for the native constructor.
  /// </summary>
  public LogInfoUpdateProxy(LogInfoContainerProxy observations) : this(CorrectionSources.GnssNative.CSharp_new_LogInfoUpdateProxy(LogInfoContainerProxy.GetCPtr(observations)), true) {
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public LogInfoContainerProxy getLogInfoContainer() {
    // false makes the result non-owning, so its Dispose only clears its handle. Unlike
    // getLogInfoList, disposing it never reaches the native delete, and each call gives a new
    // wrapper object.
    LogInfoContainerProxy ret = new LogInfoContainerProxy(CorrectionSources.GnssNative.CSharp_LogInfoUpdateProxy_getLogInfoContainer(swigCPtr), false);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
