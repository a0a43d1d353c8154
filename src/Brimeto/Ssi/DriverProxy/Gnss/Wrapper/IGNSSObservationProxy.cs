/*
 * Wraps a native GNSS observation and converts it into typed observation views. Each instance
 * holds a handle and an ownership flag. Dispose, from code or the finalizer, deletes the native
 * object only when owned and then zeroes the handle. getObservationType reports what the
 * observation is. Each static converter asks native code for one typed view of the same object and
 * wraps a non-null result as a non-owning proxy of the matching class. Items read from an
 * IGNSSObservationVector are wrappers of this base type, and the converters are how a caller
 * reaches their typed readings.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

/// <summary>
/// Root proxy for native GNSS observations. It alone holds swigCMemOwn, and the derived observation
/// classes share that flag.
/// </summary>
public class IGNSSObservationProxy : IDisposable {
  /// <summary>
  /// In derived classes this holds the converted pointer they pass to this constructor, not the
  /// derived object's own pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Derived Dispose overrides clear this flag before calling base.Dispose, so an owned object is
  /// deleted once, by the most-derived override.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. Observations taken from a
  /// container and the views made by the static converters below pass false.
  /// </summary>
  internal IGNSSObservationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than an exception, so the converters below pass a
  /// null iObj straight through to native code.
  /// </summary>
  internal static HandleRef GetCPtr(IGNSSObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Dispose is virtual, so this finalizer reaches the most-derived override. A repeat call after
  /// explicit disposal finds zero handles and does nothing.
  /// </summary>
  ~IGNSSObservationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The flag is cleared and the handle zeroed inside the lock, so two threads disposing the same
    // wrapper cannot both reach the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IGNSSObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality compares native addresses, not managed identity, so two wrappers built from the same
  /// observation pointer compare equal.
  /// </summary>
  public override bool Equals(object obj) {
        bool equal = false;
        if (obj is IGNSSObservationProxy) {
            equal = (((IGNSSObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
        }
        return equal;
  }

  /// <summary>
  /// The 64-bit address is cast to int, keeping its low 32 bits. Equal addresses always hash alike
  /// while different addresses can collide, and a disposed wrapper, with its zero handle, hashes to
  /// 0.
  /// </summary>
  public override int GetHashCode() {
        return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The native result is cast to GNSSObservationTypeProxy, and a pending native exception is
  /// thrown in place of returning it.
  /// </summary>
  public virtual GNSSObservationTypeProxy getObservationType() {
    GNSSObservationTypeProxy r = (GNSSObservationTypeProxy)GnssNative.CSharp_IGNSSObservationProxy_getObservationType(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return r;
  }

  /// <summary>
  /// The converters ask native code for a view of a given kind. A zero pointer, meaning iObj is not
  /// an observation of that kind, gives null instead of an exception.
  /// </summary>
  public static ICoordinateObservationProxy getCoordinateObservation(IGNSSObservationProxy iObj) {
    // The native call receives GetCPtr(iObj), the base-class pointer, so a wrapper of any derived
    // class is converted through the converted pointer it gave its base.
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getCoordinateObservation(IGNSSObservationProxy.GetCPtr(iObj));
    ICoordinateObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new ICoordinateObservationProxy(cPtr, false);
    // The check runs after the wrapper is built. If native code raised an error, the exception
    // propagates and the just-built non-owning view is dropped, with nothing to free.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ISolutionTypeObservationProxy getSolutionTypeObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getSolutionTypeObservation(IGNSSObservationProxy.GetCPtr(iObj));
    ISolutionTypeObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new ISolutionTypeObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IRMSObservationProxy getRMSObservation(IGNSSObservationProxy iObj) {
    // A null result is not an error: only a pending native exception throws, so callers must test
    // the return value before use.
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getRMSObservation(IGNSSObservationProxy.GetCPtr(iObj));
    IRMSObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IRMSObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IPrecisionObservationProxy getPrecisionObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getPrecisionObservation(IGNSSObservationProxy.GetCPtr(iObj));
    IPrecisionObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrecisionObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ISatellitesObservationProxy getSatellitesObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getSatellitesObservation(IGNSSObservationProxy.GetCPtr(iObj));
    ISatellitesObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new ISatellitesObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IDilutionOfPrecisionObservationProxy getDilutionOfPrecisionObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getDilutionOfPrecisionObservation(IGNSSObservationProxy.GetCPtr(iObj));
    IDilutionOfPrecisionObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IDilutionOfPrecisionObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IEpochObservationProxy getEpochObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getEpochObservation(IGNSSObservationProxy.GetCPtr(iObj));
    IEpochObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IEpochObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IGPSTimeObservationProxy getGPSTimeObservation(IGNSSObservationProxy iObj) {
    // A non-null result becomes an IGPSTimeObservationProxy whose base part gets a converted
    // pointer. Disposing that view zeroes both handles and deletes nothing, because the shared
    // flag starts false.
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getGPSTimeObservation(IGNSSObservationProxy.GetCPtr(iObj));
    IGPSTimeObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IGPSTimeObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ICorrectionAgeObservationProxy getCorrectionAgeObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getCorrectionAgeObservation(IGNSSObservationProxy.GetCPtr(iObj));
    ICorrectionAgeObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionAgeObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IRTKStatusObservationProxy getRTKStatusObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getRTKStatusObservation(IGNSSObservationProxy.GetCPtr(iObj));
    IRTKStatusObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IRTKStatusObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IReferenceSystemObservationProxy getReferenceSystemObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getReferenceSystemObservation(IGNSSObservationProxy.GetCPtr(iObj));
    IReferenceSystemObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IReferenceSystemObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IExtendedDilutionOfPrecisionObservationProxy getExtendedDilutionOfPrecisionObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getExtendedDilutionOfPrecisionObservation(IGNSSObservationProxy.GetCPtr(iObj));
    IExtendedDilutionOfPrecisionObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IExtendedDilutionOfPrecisionObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IGNSSTiltObservationProxy getGNSSTiltObservation(IGNSSObservationProxy iObj) {
    // The returned pointer is the tilt object's own; IGNSSTiltObservationProxy's constructor
    // converts it again for its base part, so the view holds two handles, neither owning.
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getGNSSTiltObservation(IGNSSObservationProxy.GetCPtr(iObj));
    IGNSSTiltObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IGNSSTiltObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IGroundCoordinateObservationProxy getGroundCoordinateObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getGroundCoordinateObservation(IGNSSObservationProxy.GetCPtr(iObj));
    IGroundCoordinateObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IGroundCoordinateObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IGroundPrecisionObservationProxy getGroundPrecisionObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getGroundPrecisionObservation(IGNSSObservationProxy.GetCPtr(iObj));
    IGroundPrecisionObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IGroundPrecisionObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static ITiltPrecisionObservationProxy getTiltPrecisionObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getTiltPrecisionObservation(IGNSSObservationProxy.GetCPtr(iObj));
    ITiltPrecisionObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITiltPrecisionObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IMagneticDisturbanceObservationProxy getMagneticDisturbanceObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getMagneticDisturbanceObservation(IGNSSObservationProxy.GetCPtr(iObj));
    IMagneticDisturbanceObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IMagneticDisturbanceObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// For example, an item whose native object is not a velocity observation gets a zero pointer
  /// here, and the method returns null.
  /// </summary>
  public static IVelocityObservationProxy getVelocityObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getVelocityObservation(IGNSSObservationProxy.GetCPtr(iObj));
    IVelocityObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IVelocityObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IVCVObservationProxy getVCVObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getVCVObservation(IGNSSObservationProxy.GetCPtr(iObj));
    IVCVObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IVCVObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IRatioAtInitializationObservationProxy getRatioAtInitializationObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getRatioAtInitializationObservation(IGNSSObservationProxy.GetCPtr(iObj));
    IRatioAtInitializationObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IRatioAtInitializationObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IPositionSigmaObservationProxy getPositionSigmaObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getPositionSigmaObservation(IGNSSObservationProxy.GetCPtr(iObj));
    IPositionSigmaObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IPositionSigmaObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IRTXPositionTypeObservationProxy getRTXPositionTypeObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getRTXPositionTypeObservation(IGNSSObservationProxy.GetCPtr(iObj));
    IRTXPositionTypeObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IRTXPositionTypeObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IGeoidUndulationObservationProxy getGeoidUndulationObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getGeoidUndulationObservation(IGNSSObservationProxy.GetCPtr(iObj));
    IGeoidUndulationObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IGeoidUndulationObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IIMUAlignmentStatusObservationProxy getIMUAlignmentStatusObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getIMUAlignmentStatusObservation(IGNSSObservationProxy.GetCPtr(iObj));
    IIMUAlignmentStatusObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IIMUAlignmentStatusObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IMotionStateObservationProxy getMotionStateObservation(IGNSSObservationProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getMotionStateObservation(IGNSSObservationProxy.GetCPtr(iObj));
    IMotionStateObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IMotionStateObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public static IRTKProgressObservationProxy getRTKProgressObservation(IGNSSObservationProxy iObj) {
    // Each call builds a new wrapper holding its own copy of the pointer. Disposing iObj
    // afterwards zeroes iObj's handles but leaves the view's handles unchanged.
    IntPtr cPtr = GnssNative.CSharp_IGNSSObservationProxy_getRTKProgressObservation(IGNSSObservationProxy.GetCPtr(iObj));
    IRTKProgressObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IRTKProgressObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
