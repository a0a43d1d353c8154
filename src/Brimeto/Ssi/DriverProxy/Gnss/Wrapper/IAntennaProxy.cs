/*
 * Exposes a native antenna object to managed code. Every accessor passes the stored handle to a
 * GnssNative entry point, then checks GnssNative.PendingException and rethrows any error the
 * native side recorded before returning. Ownership is tracked in swigCMemOwn, which decides
 * whether Dispose deletes the native object; derived wrappers share that flag and call this
 * Dispose last. Equality and hashing use only the native address, so two wrappers around the same
 * native pointer are equal.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class IAntennaProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// This is protected so derived wrappers can clear it. Once it is false, no Dispose in the chain
  /// deletes the native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal IAntennaProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing wrapper to a native call without
  /// dereferencing a null reference.
  /// </summary>
  internal static HandleRef getCPtr(IAntennaProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAntennaProxy() {
    Dispose();
  }

  /// <summary>
  /// Locking on this and zeroing the handle mean repeated or concurrent calls, including the
  /// finalizer's call, delete the native object at most once. The ownership flag is cleared before
  /// the delete call is made.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IAntennaProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IAntennaProxy) {
      equal = ((IAntennaProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  /// <summary>
  /// The 64-bit address is truncated to int, so distinct objects can share a hash code; Equals
  /// still compares the full address.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  /// <summary>
  /// The native int is cast to AntennaTypeProxy without a range check, so an unknown value becomes
  /// an unnamed enum value rather than an error.
  /// </summary>
  public virtual AntennaTypeProxy getType() {
    int ret = GnssNative.CSharp_IAntennaProxy_getType(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return (AntennaTypeProxy)ret;
  }

  public virtual int getID() {
    int ret = GnssNative.CSharp_IAntennaProxy_getID(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual string getSerialNumber() {
    string ret = GnssNative.CSharp_IAntennaProxy_getSerialNumber(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getTrueAntennaHeight() {
    double ret = GnssNative.CSharp_IAntennaProxy_getTrueAntennaHeight(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// A zero pointer yields null. Otherwise the configuration wrapper is built with ownership false,
  /// so disposing it never deletes the native configuration.
  /// </summary>
  public virtual AntennaHeightConfigurationProxy getAntennaHeightConfiguration() {
    IntPtr cPtr = GnssNative.CSharp_IAntennaProxy_getAntennaHeightConfiguration(swigCPtr);
    AntennaHeightConfigurationProxy ret = (cPtr == IntPtr.Zero) ? null : new AntennaHeightConfigurationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setAntennaHeightConfiguration(AntennaHeightConfigurationProxy antennaHeightConfiguration) {
    GnssNative.CSharp_IAntennaProxy_setAntennaHeightConfiguration(swigCPtr, AntennaHeightConfigurationProxy.GetCPtr(antennaHeightConfiguration));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// Unlike the configuration getter, this builds the vector wrapper with ownership true for the
  /// returned native pointer.
  /// </summary>
  public virtual MeasurementMethodVector listSupportedMeasurementMethods() {
    MeasurementMethodVector ret = new MeasurementMethodVector(GnssNative.CSharp_IAntennaProxy_listSupportedMeasurementMethods(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
