/*
 * Wraps a native coordinate triple of latitude, longitude and height held as doubles, with one
 * getter per value that reads it from the native object. The public constructors allocate an owned
 * native object, either from three values or as a copy of another wrapper. Every native call
 * checks GnssNative.PendingException, so native errors surface as managed exceptions. Disposing,
 * directly or from the finalizer, deletes the owned native object and zeroes the pointer, after
 * which Equals and GetHashCode see address zero.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class CoordinatesProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CoordinatesProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(CoordinatesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CoordinatesProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A pointer that is already zero, either from an earlier Dispose or from an internal wrapper
      // built around zero, skips deletion entirely.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_CoordinatesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is CoordinatesProxy) {
      equal = (((CoordinatesProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The argument order is latitude, then longitude, then height. All three are plain doubles, so
  /// passing them in a different order still compiles and silently stores the wrong values.
  /// </summary>
  public CoordinatesProxy(double latitude, double longitude, double height) : this(GnssNative.CSharp_new_CoordinatesProxy__SWIG_0(latitude, longitude, height), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public CoordinatesProxy(CoordinatesProxy assignMe) : this(GnssNative.CSharp_new_CoordinatesProxy__SWIG_1(CoordinatesProxy.GetNativeHandle(assignMe)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public double getLongitude() {
    double ret = GnssNative.CSharp_CoordinatesProxy_getLongitude(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public double getLatitude() {
    double ret = GnssNative.CSharp_CoordinatesProxy_getLatitude(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public double getHeight() {
    double ret = GnssNative.CSharp_CoordinatesProxy_getHeight(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
