/*
 * Presents a native grid-residuals record as a set of managed getters. These cover the message and
 * system numbers, grid origin and spacing, mean offsets, per-axis offset vectors, interpolation
 * methods, quality indicators and a date value. Unlike the correction-source wrappers, this class
 * holds its own ownership flag and has no base class to dispose. Every getter calls GnssNative
 * with the stored handle and rethrows any exception the native call left pending before returning.
 * The record is read-only from this side, since no setters are present.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class IDatumRtcmGridResidualsProxy : IDisposable {
  /// <summary>
  /// The handle keeps this wrapper reachable for the length of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The flag is true when this wrapper must delete the native object. It is protected so
  /// subclasses can see or change ownership.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, the wrapper only borrows the object, and Dispose will zero the handle
  /// without freeing anything.
  /// </summary>
  internal IDatumRtcmGridResidualsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so null can be handed to native calls.
  /// </summary>
  internal static HandleRef GetCPtr(IDatumRtcmGridResidualsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
   ~IDatumRtcmGridResidualsProxy() {
    // Reached only when Dispose was not called first, since Dispose suppresses finalization.
    Dispose();
  }
  /// <summary>
  /// The lock serialises disposal. After the first call the handle is zero, so later calls skip
  /// straight to SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so the native object is freed at most once even
          // if the delete throws.
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IDatumRtcmGridResidualsProxy(swigCPtr);
        }
        // The handle is cleared even for a non-owning wrapper, so no further native calls go
        // through it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native pointer, regardless of which wrapper
  /// instance was created.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDatumRtcmGridResidualsProxy)
      equal = (((IDatumRtcmGridResidualsProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Only the low 32 bits of the pointer survive on a 64-bit process; equal wrappers still hash
    // alike.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual int getMessageNumber() {
    int ret = GnssNative.CSharp_IDatumRtcmGridResidualsProxy_getMessageNumber(swigCPtr);
    // The native value in ret is dropped if an exception is pending, and the exception is thrown
    // instead.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getSystemIDNumber() {
    int ret = GnssNative.CSharp_IDatumRtcmGridResidualsProxy_getSystemIDNumber(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getHorizontalShiftIndicator() {
    int ret = GnssNative.CSharp_IDatumRtcmGridResidualsProxy_getHorizontalShiftIndicator(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getVerticalShiftIndicator() {
    int ret = GnssNative.CSharp_IDatumRtcmGridResidualsProxy_getVerticalShiftIndicator(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getGridAreaLatOrigin() {
    // Values come back exactly as the native side reports them; no unit conversion happens in this
    // wrapper.
    double ret = GnssNative.CSharp_IDatumRtcmGridResidualsProxy_getGridAreaLatOrigin(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getGridAreaLongOrigin() {
    double ret = GnssNative.CSharp_IDatumRtcmGridResidualsProxy_getGridAreaLongOrigin(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getGridAreaLatSpacing() {
    double ret = GnssNative.CSharp_IDatumRtcmGridResidualsProxy_getGridAreaLatSpacing(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getGridAreaLongSpacing() {
    double ret = GnssNative.CSharp_IDatumRtcmGridResidualsProxy_getGridAreaLongSpacing(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getMeanLatOffset() {
    double ret = GnssNative.CSharp_IDatumRtcmGridResidualsProxy_getMeanLatOffset(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getMeanLongOffset() {
    double ret = GnssNative.CSharp_IDatumRtcmGridResidualsProxy_getMeanLongOffset(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getMeanAltOffset() {
    double ret = GnssNative.CSharp_IDatumRtcmGridResidualsProxy_getMeanAltOffset(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual DoubleVectorGNSS getLatOffsets() {
    // Each call creates a new DoubleVectorGNSS around the returned pointer and passes true as its
    // ownership flag, matching the cMemoryOwn pattern here. Each call therefore yields a separate
    // wrapper rather than a shared cached one.
    DoubleVectorGNSS ret = new DoubleVectorGNSS(GnssNative.CSharp_IDatumRtcmGridResidualsProxy_getLatOffsets(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual DoubleVectorGNSS getLongOffsets() {
    // As with the latitude offsets, every call produces a fresh owning vector wrapper.
    DoubleVectorGNSS ret = new DoubleVectorGNSS(GnssNative.CSharp_IDatumRtcmGridResidualsProxy_getLongOffsets(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual DoubleVectorGNSS getAltOffsets() {
    // Calling this twice gives two separate wrapper objects.
    DoubleVectorGNSS ret = new DoubleVectorGNSS(GnssNative.CSharp_IDatumRtcmGridResidualsProxy_getAltOffsets(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getHorizontalInterpolationMethod() {
    // The method is returned as a raw int code, with no enum applied on this side.
    int ret = GnssNative.CSharp_IDatumRtcmGridResidualsProxy_getHorizontalInterpolationMethod(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getVerticalInterpolationMethod() {
    int ret = GnssNative.CSharp_IDatumRtcmGridResidualsProxy_getVerticalInterpolationMethod(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getHorizontalGridQualityIndicator() {
    // The quality indicator comes back as a plain int taken directly from the native record.
    int ret = GnssNative.CSharp_IDatumRtcmGridResidualsProxy_getHorizontalGridQualityIndicator(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getVerticalGridQualityIndicator() {
    int ret = GnssNative.CSharp_IDatumRtcmGridResidualsProxy_getVerticalGridQualityIndicator(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getModifiedJulianDate() {
    // The value is returned as the native int, with no conversion to a .NET date type.
    int ret = GnssNative.CSharp_IDatumRtcmGridResidualsProxy_getModifiedJulianDate(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
