/*
 * Exposes a native RTK-initialization interface whose only operation is reset.
 * getRTKInitialization-style access goes through getSsiRTKInitialization, which returns null when
 * the native side gives no object. As in the other proxies, each call checks for a pending native
 * exception and rethrows it.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;
using global::CorrectionSources;

public class ISsiRTKInitializationProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  /// <summary>
  /// Native pointer for this interface; every call here uses it, and Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;

  internal ISsiRTKInitializationProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.SWIGISsiRTKInitializationProxyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetRtkInitializationHandle(ISsiRTKInitializationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiRTKInitializationProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Deletes the native object only when this proxy owns it; clearing the flag first makes a
    // repeated call skip the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_ISsiRTKInitializationProxyNoDelete(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiRTKInitializationProxy)
      equal = (((ISsiRTKInitializationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Hash is the address cut to 32 bits, which matches Equals comparing addresses.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void reset() {
    // A native failure during reset is rethrown on the next line rather than returned.
    GnssNative.ISsiRTKInitializationProxy_reset(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public static ISsiRTKInitializationProxy getSsiRTKInitialization(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = GnssNative.ISsiRTKInitializationProxy_getSsiRTKInitialization(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // The proxy does not own the object, so disposing it leaves the native side untouched.
    ISsiRTKInitializationProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiRTKInitializationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
