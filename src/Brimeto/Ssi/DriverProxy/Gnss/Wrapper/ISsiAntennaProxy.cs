/*
 * Exposes the receiver's antenna interface to managed code by forwarding each call through the
 * native pointer in swigCPtr to a GnssNative function. After every call the wrapper checks
 * GnssNative.PendingException and rethrows what the native side recorded, so native errors surface
 * as managed exceptions. A caller obtains an instance through getSsiAntenna, reads the supported
 * types, fetches an antenna by type and hands it back to setAntenna.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;
using global::CorrectionSources;

/// <summary>
/// Wraps the native antenna interface: list the antenna types, get an antenna and select the active
/// one.
/// </summary>
public class ISsiAntennaProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class is given the pointer returned by the upcast call, while this class keeps the
  /// original pointer for its own native calls.
  /// </summary>
  internal ISsiAntennaProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_ISsiAntennaProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISsiAntennaProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiAntennaProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Clearing the ownership flag before the delete means a second Dispose, such as the one the
    // finalizer triggers, cannot free the native object again; a wrapper built with cMemoryOwn
    // false only drops its handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ISsiAntennaProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiAntennaProxy)
      equal = (((ISsiAntennaProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual AntennaTypeVector listSupportedAntennaTypes() {
    // The vector is created as owner (true), so disposing it frees the native list returned by
    // this call.
    AntennaTypeVector ret = new AntennaTypeVector(GnssNative.CSharp_ISsiAntennaProxy_listSupportedAntennaTypes(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual IAntennaProxy getAntenna(AntennaTypeProxy type) {
    IntPtr cPtr = GnssNative.CSharp_ISsiAntennaProxy_getAntenna(swigCPtr, (int)type);
    // Non-owning: the antenna belongs to the receiver and stays valid while the interface lives,
    // so it can be handed back to setAntenna later. A zero pointer becomes null.
    IAntennaProxy ret = (cPtr == IntPtr.Zero) ? null : new IAntennaProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setAntenna(IAntennaProxy antenna) {
    GnssNative.CSharp_ISsiAntennaProxy_setAntenna(swigCPtr, IAntennaProxy.getCPtr(antenna));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public static ISsiAntennaProxy getSsiAntenna(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = GnssNative.CSharp_ISsiAntennaProxy_getSsiAntenna(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    ISsiAntennaProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiAntennaProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
