/*
 * Wraps a native container of satellites that can be created empty, from an ISatelliteVector, or
 * as a native copy of another container. getSatellites returns a non-owning vector wrapper over
 * native storage, while the container itself owns its native object and deletes it on Dispose or
 * finalization. After each native call, GnssNative.PendingException is checked and any recorded
 * error is rethrown.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class SatelliteContainerProxy : IDisposable {
  private HandleRef handle;
  /// <summary>
  /// Ownership flag for the native container: true for every public constructor, and cleared by
  /// Dispose before the delete.
  /// </summary>
  protected bool swigCMemOwn;
  internal SatelliteContainerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    handle = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(SatelliteContainerProxy obj) {
    if (obj != null) {
      return obj.handle;
    }
    else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~SatelliteContainerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(handle.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_SatelliteContainerProxy(handle);
        }
        handle = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool b = false;
    if (obj is SatelliteContainerProxy) {
      // Compares native addresses, so a copy made with the copy constructor is not equal to its
      // source.
      b = (((SatelliteContainerProxy)obj).handle.Handle.ToInt64() == this.handle.Handle.ToInt64());
    }
    return b;
  }

  public override int GetHashCode() {
    return (int)this.handle.Handle.ToInt64() ;
  }
  public SatelliteContainerProxy() : this(GnssNative.CSharp_new_SatelliteContainerProxy__SWIG_0(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// The vector is passed to native code by its pointer from ISatelliteVector.GetCPtr.
  /// </summary>
  public SatelliteContainerProxy(ISatelliteVector satellites) : this(GnssNative.CSharp_new_SatelliteContainerProxy__SWIG_1(ISatelliteVector.GetCPtr(satellites)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public ISatelliteVector getSatellites() {
    // Ownership is false, so disposing the returned vector does not free native memory. No
    // reference to this container is passed along, so keep the container alive and undisposed
    // while the vector is in use.
    ISatelliteVector ret = new ISatelliteVector(GnssNative.CSharp_SatelliteContainerProxy_getSatellites(handle), false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Makes a separate native copy that this wrapper owns, so it can be disposed independently of
  /// copyMe.
  /// </summary>
  public SatelliteContainerProxy(SatelliteContainerProxy copyMe) : this(GnssNative.CSharp_new_SatelliteContainerProxy__SWIG_2(SatelliteContainerProxy.GetHandle(copyMe)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
