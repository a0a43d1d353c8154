/*
 * Wraps a native list of session log entries. It can be built empty, from a vector of log-info
 * containers, or as a copy of another list, and each of these constructors owns the new native
 * object. Callers append entries with addLogInfo, remove them all with clearList and read them
 * back as a vector from getSessionInfo. Every native call is followed by a check that rethrows any
 * exception left pending by the native side.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using CorrectionSources;

public class SessionListContainerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SessionListContainerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(SessionListContainerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SessionListContainerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_SessionListContainerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is SessionListContainerProxy)
      equal = (((SessionListContainerProxy)obj).swigCPtr.Handle.ToInt64()  == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // Uses the low 32 bits of the native address, matching the address-based Equals.
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The vector is passed as a raw pointer obtained through LogInfoContainerVector.GetCPtr.
  /// </summary>
  public SessionListContainerProxy(LogInfoContainerVector sessionInfoList) : this(GnssNative.CSharp_new_SessionListContainerProxy(LogInfoContainerVector.GetCPtr(sessionInfoList)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// The empty list uses a separate native entry point from the vector overload.
  /// </summary>
  public SessionListContainerProxy() : this(GnssNative.CSharp_new_SessionListContainerProxy__SWIG_1(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public LogInfoContainerVector getSessionInfo() {
    // The returned vector is marked as owning its native memory, so its Dispose or finalizer
    // deletes that native object.
    LogInfoContainerVector ret = new LogInfoContainerVector(GnssNative.CSharp_SessionListContainerProxy_getSessionInfo(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// A null source reaches the native copy routine as a zero handle via GetHandle.
  /// </summary>
  public SessionListContainerProxy(SessionListContainerProxy copyMe) : this(GnssNative.CSharp_new_SessionListContainerProxy__SWIG_2(SessionListContainerProxy.GetHandle(copyMe)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public void clearList() {
    GnssNative.CSharp_SessionListContainerProxy_clearList(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public void addLogInfo(LogInfoContainerProxy logInfo) {
    // The entry is passed as a raw pointer from LogInfoContainerProxy.GetCPtr.
    GnssNative.CSharp_SessionListContainerProxy_addLogInfo(swigCPtr, LogInfoContainerProxy.GetCPtr(logInfo));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }
}

}
