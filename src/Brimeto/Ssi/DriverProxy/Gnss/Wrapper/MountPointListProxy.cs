/*
 * Wraps a native list of mount point names held as a StringVectorGNSS. It can be built from an
 * existing string vector, empty, or by copying another MountPointListProxy. Each constructor
 * creates a native object owned by the new wrapper, so Dispose deletes it. Every native call is
 * followed by a pending-exception check.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class MountPointListProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MountPointListProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MountPointListProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MountPointListProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The ownership flag is cleared before the delete, so a repeated Dispose cannot free the
      // object twice.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_MountPointListProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is MountPointListProxy)
      equal = (((MountPointListProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public MountPointListProxy(StringVectorGNSS mountPointList) : this(GnssNative.CSharp_new_MountPointListProxy__SWIG_0(StringVectorGNSS.GetHandle(mountPointList)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public MountPointListProxy() : this(GnssNative.CSharp_new_MountPointListProxy__SWIG_1(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// getCPtr turns a null copyMe into a zero handle before it reaches the native copy constructor.
  /// </summary>
  public MountPointListProxy(MountPointListProxy copyMe) : this(GnssNative.CSharp_new_MountPointListProxy__SWIG_2(MountPointListProxy.getCPtr(copyMe)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public StringVectorGNSS getList() {
    // The vector is wrapped without ownership, so disposing it leaves the native list in place.
    StringVectorGNSS ret = new StringVectorGNSS(GnssNative.CSharp_MountPointListProxy_getList(swigCPtr), false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
