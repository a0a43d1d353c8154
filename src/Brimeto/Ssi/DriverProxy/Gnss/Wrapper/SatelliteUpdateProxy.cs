/*
 * Wraps a native satellite update built around a satellite container. The constructor passes the
 * container's native handle to GnssNative and owns the resulting update object.
 * getSatelliteContainer hands back a wrapper over the container the update refers to. Dispose,
 * called directly or by the finalizer, deletes the native update only while this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using CorrectionSources;

public class SatelliteUpdateProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SatelliteUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(SatelliteUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SatelliteUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_SatelliteUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is SatelliteUpdateProxy)
      equal = (((SatelliteUpdateProxy)obj).swigCPtr.Handle.ToInt64()  == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // The cast keeps the low 32 bits of the native address, consistent with Equals.
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// A null container reaches native code as a zero handle through GetHandle.
  /// </summary>
  public SatelliteUpdateProxy(SatelliteContainerProxy container) : this(GnssNative.CSharp_new_SatelliteUpdateProxy(SatelliteContainerProxy.GetHandle(container)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual SatelliteContainerProxy getSatelliteContainer() {
    IntPtr cPtr = GnssNative.CSharp_SatelliteUpdateProxy_getSatelliteContainer(swigCPtr);
    // A zero pointer yields null. Otherwise the wrapper does not own its native object, so
    // disposing it never deletes the container held by the update.
    SatelliteContainerProxy ret = (cPtr == IntPtr.Zero) ? null : new SatelliteContainerProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }
}

}
