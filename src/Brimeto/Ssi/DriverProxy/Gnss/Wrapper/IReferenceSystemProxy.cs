/*
 * Wraps a native reference system and exposes its id, name, epoch, ISO id, global EPSG id and
 * tectonic plate, with one native call per getter. Ownership is fixed at construction: only an
 * owning proxy calls the native delete. Dispose zeroes the handle in every case, whether it is
 * called directly or from the finalizer.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IReferenceSystemProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IReferenceSystemProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IReferenceSystemProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IReferenceSystemProxy() {
    Dispose();
  }

  /// <summary>
  /// The first call zeroes the handle, so repeat calls, including the finalizer's, skip the native
  /// work. SuppressFinalize stops the finalizer from running once Dispose has been called directly.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          global::CorrectionSources.GnssNative.CSharp_delete_IReferenceSystemProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality is by native pointer, so two proxies over one native object are equal. After Dispose
  /// every proxy of this type holds zero and equals every other disposed one.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IReferenceSystemProxy)
      equal = (((IReferenceSystemProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // The pointer is cast to int, keeping its low 32 bits in an unchecked context, so proxies that
    // are equal also hash alike.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual int getId() {
    int ret = global::CorrectionSources.GnssNative.CSharp_IReferenceSystemProxy_getId(swigCPtr);
    // Each getter reads the native value first, then throws any pending native error instead of
    // returning that value.
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual string getName() {
    string ret = global::CorrectionSources.GnssNative.CSharp_IReferenceSystemProxy_getName(swigCPtr);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getEpoch() {
    double ret = global::CorrectionSources.GnssNative.CSharp_IReferenceSystemProxy_getEpoch(swigCPtr);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getISOId() {
    int ret = global::CorrectionSources.GnssNative.CSharp_IReferenceSystemProxy_getISOId(swigCPtr);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getGlobalEpsgId() {
    int ret = global::CorrectionSources.GnssNative.CSharp_IReferenceSystemProxy_getGlobalEpsgId(swigCPtr);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual TectonicPlateProxy getTectonicPlate() {
    int ret = global::CorrectionSources.GnssNative.CSharp_IReferenceSystemProxy_getTectonicPlate(swigCPtr);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    // The native side returns an int, which is cast to TectonicPlateProxy only after the error
    // check.
    return (TectonicPlateProxy)ret;
  }

}

}
