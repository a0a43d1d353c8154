/*
 * Wraps a native reference-station record with coordinates, a name, an integer ID, an antenna
 * height and optional advanced base data. Instances are built from values, with or without the
 * advanced data, or copied natively from another instance. The getters call native code, and
 * coordinates and advanced data come back as new wrappers that own their native objects. After
 * each native call, GnssNative.PendingException is checked and any error is rethrown, and Dispose
 * deletes the native record only when this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ReferenceStationProxy : IDisposable {
  private HandleRef handle;
  /// <summary>
  /// True while this wrapper owns the native record. Dispose clears it before deleting, so the
  /// record is freed once.
  /// </summary>
  protected bool swigCMemOwn;
  internal ReferenceStationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    handle = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ReferenceStationProxy obj) {
    if (obj != null) {
      return obj.handle;
    }
    else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ReferenceStationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Under the lock, a zero handle means the wrapper is already disposed, so both the delete
      // and the reset are skipped.
      if(handle.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ReferenceStationProxy(handle);
        }
        handle = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool b = false;
    if (obj is ReferenceStationProxy) {
      // Two wrappers are equal only if they point at the same native record; records with the same
      // field values at different addresses are not equal.
      b = (((ReferenceStationProxy)obj).handle.Handle.ToInt64() == this.handle.Handle.ToInt64());
    }
    return b;
  }

  public override int GetHashCode() {
    return (int)this.handle.Handle.ToInt64() ;
  }
  /// <summary>
  /// Coordinates and advanced base data are passed to native code as handles taken from their
  /// wrappers; the name, ID and height are passed by value.
  /// </summary>
  public ReferenceStationProxy(CoordinatesProxy coordinates, string name, int id, double antennaHeight, AdvancedBaseDataProxy advancedBaseData) : this(GnssNative.CSharp_new_ReferenceStationProxy__SWIG_0(CoordinatesProxy.GetNativeHandle(coordinates), name, id, antennaHeight, AdvancedBaseDataProxy.GetCPtr(advancedBaseData)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// Same as the constructor above but without advanced base data; hasAdvancedBaseData reports on
  /// the native side whether such data is present.
  /// </summary>
  public ReferenceStationProxy(CoordinatesProxy coordinates, string name, int id, double antennaHeight) : this(GnssNative.CSharp_new_ReferenceStationProxy__SWIG_1(CoordinatesProxy.GetNativeHandle(coordinates), name, id, antennaHeight), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// Makes a native copy of an existing station through its handle. A null argument produces a zero
  /// handle, and what happens then is up to native code.
  /// </summary>
  public ReferenceStationProxy(ReferenceStationProxy assignMe) : this(GnssNative.CSharp_new_ReferenceStationProxy__SWIG_2(ReferenceStationProxy.GetHandle(assignMe)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public CoordinatesProxy getCoordinates() {
    // Ownership is passed as true, so each call returns a separate wrapper that deletes its own
    // native coordinates when disposed, independent of this station.
    CoordinatesProxy ret = new CoordinatesProxy(GnssNative.CSharp_ReferenceStationProxy_getCoordinates(handle), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public string getName() {
    string ret = GnssNative.CSharp_ReferenceStationProxy_getName(handle);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public int getID() {
    int ret = GnssNative.CSharp_ReferenceStationProxy_getID(handle);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public double getAntennaHeight() {
    double ret = GnssNative.CSharp_ReferenceStationProxy_getAntennaHeight(handle);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public AdvancedBaseDataProxy getAdvancedBaseData() {
    // Like getCoordinates, this returns an owning wrapper. Calling hasAdvancedBaseData first tells
    // whether the station carries such data.
    AdvancedBaseDataProxy ret = new AdvancedBaseDataProxy(GnssNative.CSharp_ReferenceStationProxy_getAdvancedBaseData(handle), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public bool hasAdvancedBaseData() {
    bool ret = GnssNative.CSharp_ReferenceStationProxy_hasAdvancedBaseData(handle);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
