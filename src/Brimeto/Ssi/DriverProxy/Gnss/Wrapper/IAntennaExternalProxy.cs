/*
 * Gives managed access to the external-antenna part of a native antenna object, layered on
 * IAntennaProxy. The constructor hands the base a converted pointer and keeps the unconverted one
 * for its own calls. setID and setSerialNumber forward to native code and throw any pending native
 * exception. getAntennaExternal turns a base antenna wrapper into this type and returns null when
 * native code gives no pointer.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class IAntennaExternalProxy : IAntennaProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by CSharp_IAntennaExternalProxy_SWIGUpcast, while
  /// swigCPtr keeps the original; the setters below use only swigCPtr.
  /// </summary>
  internal IAntennaExternalProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IAntennaExternalProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAntennaExternalProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAntennaExternalProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the inherited field, and clearing it before base.Dispose runs means the
        // base sees this wrapper as non-owning.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only an owning wrapper deletes; instances returned by getAntennaExternal do not own,
          // so disposing them never frees the native object.
          GnssNative.CSharp_delete_IAntennaExternalProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // Only another IAntennaExternalProxy can compare equal, and the test uses the unconverted
    // pointer rather than the base's.
    if (obj is IAntennaExternalProxy) {
      equal = ((IAntennaExternalProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  public virtual void setID(int id) {
    GnssNative.CSharp_IAntennaExternalProxy_setID(swigCPtr, id);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// The string is copied by the native side during the call; null is passed as a null pointer.
  /// </summary>
  public virtual void setSerialNumber(string serialNumber) {
    GnssNative.CSharp_IAntennaExternalProxy_setSerialNumber(swigCPtr, serialNumber);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public static IAntennaExternalProxy getAntennaExternal(IAntennaProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_IAntennaExternalProxy_getAntennaExternal(IAntennaProxy.getCPtr(iObj));
    IAntennaExternalProxy ret = (cPtr == IntPtr.Zero) ? null : new IAntennaExternalProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
