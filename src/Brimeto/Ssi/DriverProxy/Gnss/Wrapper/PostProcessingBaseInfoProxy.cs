using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

/// <summary>
/// Wraps the native base information of a post-processing assessment (baseline length and supported
/// satellite systems); swigCMemOwn decides whether Dispose frees the native object or only drops the
/// reference.
/// </summary>
public class PostProcessingBaseInfoProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PostProcessingBaseInfoProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(PostProcessingBaseInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PostProcessingBaseInfoProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking makes a finalizer run and an explicit Dispose unable to free the native object
    // twice; clearing swigCMemOwn first keeps a second call a no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_PostProcessingBaseInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is PostProcessingBaseInfoProxy) {
      // Equality is identity of the native pointer, so two wrappers over one native object compare
      // equal and two disposed wrappers (both zero) do too.
      equal = (((PostProcessingBaseInfoProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public PostProcessingBaseInfoProxy() : this(GnssNative.CSharp_new_PostProcessingBaseInfoProxy(), true) {
    // Native errors are queued rather than thrown across the boundary, so every call must check
    // and rethrow them before returning.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public double getBaselineLength() {
    double ret = GnssNative.CSharp_PostProcessingBaseInfoProxy_getBaselineLength(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public void setBaselineLength(double baselineLength) {
    GnssNative.CSharp_PostProcessingBaseInfoProxy_setBaselineLength(swigCPtr, baselineLength);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// Adds one satellite system to the supported list; the enum crosses as its int value.
  /// </summary>
  public void add(SatelliteTypeProxy satelliteType) {
    GnssNative.CSharp_PostProcessingBaseInfoProxy_add(swigCPtr, (int)satelliteType);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public SatelliteTypeVector getSupportedSatelliteTypes() {
    // The result is wrapped with ownership: each call gives a separate copy of the list that frees
    // its native memory on Dispose or finalization.
    SatelliteTypeVector ret = new SatelliteTypeVector(GnssNative.CSharp_PostProcessingBaseInfoProxy_getSupportedSatelliteTypes(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }
}

}
