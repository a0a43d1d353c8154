/*
 * Exposes a native positioning interface to managed code. Each call forwards swigCPtr to
 * GnssNative and then rethrows any exception the native side left pending. One path is to get an
 * instance with getSsiPositioning, check parameter types with
 * listSupportedPositioningParameterTypes or isSupported, build parameters with
 * createPositioningParameter, then call startPositioning and later stopPositioning. Position
 * listeners and streaming-state listeners are added and removed by handle, and getStreamingState
 * reads the current state.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;
using global::CorrectionSources;

public class ISsiPositioningProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  /// <summary>
  /// Native pointer typed as this interface, used by every call in this class; Dispose sets it to
  /// zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class stores the upcast pointer and this class stores the original one. When
  /// cMemoryOwn is false, Dispose never deletes the native object.
  /// </summary>
  internal ISsiPositioningProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.SWIGISsiPositioningProxyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetPositioningHandle(ISsiPositioningProxy obj) {
    // Maps a null proxy to a zero handle so that native calls can receive null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiPositioningProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Lets only one Dispose run at a time. swigCMemOwn is reset before the native delete so a
    // repeated Dispose, such as the finalizer after an explicit call, cannot delete twice. The
    // base class is disposed last, inside the lock.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_ISsiPositioningProxyNoDelete(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    // Equal means wrapping the same native address. Two disposed instances both hold zero and so
    // compare equal.
    bool equal = false;
    if (obj is ISsiPositioningProxy)
      equal = (((ISsiPositioningProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the address to 32 bits; for example, 0x200000004 hashes to 4.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void addPositionListener(IPositionListenerProxy listener) {
    // The listener crosses as its native handle; the same listener object must be passed to
    // removePositionListener to detach it on the native side.
    GnssNative.ISsiPositioningProxy_addPositionListener(swigCPtr, IPositionListenerProxy.GetCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void removePositionListener(IPositionListenerProxy listener) {
    GnssNative.ISsiPositioningProxy_removePositionListener(swigCPtr, IPositionListenerProxy.GetCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void addStreamingStateChangedListener(Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    // The streaming-state listener types come from the common wrapper namespace, so their handles
    // come from that type's getCPtr.
    GnssNative.ISsiPositioningProxy_addStreamingStateChangedListener(swigCPtr, Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeStreamingStateChangedListener(Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    GnssNative.ISsiPositioningProxy_removeStreamingStateChangedListener(swigCPtr, Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.StreamingStateProxy getStreamingState() {
    // The native state comes back as an int and is cast to the enum; C# does not check the cast,
    // so a value with no named member still comes through.
    int ret = GnssNative.ISsiPositioningProxy_getStreamingState(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return (Brimeto.Ssi.DriverProxy.Common.Wrapper.StreamingStateProxy)ret;
  }

  public virtual PositioningParameterTypeVector listSupportedPositioningParameterTypes() {
    // true: the managed vector owns the returned native list.
    PositioningParameterTypeVector ret = new PositioningParameterTypeVector(GnssNative.ISsiPositioningProxy_listSupportedPositioningParameterTypes(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(PositioningParameterTypeProxy type) {
    // The enum crosses as its int value.
    bool ret = GnssNative.ISsiPositioningProxy_isSupported(swigCPtr, (int)type);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual IPositioningParameterProxy createPositioningParameter(PositioningParameterTypeProxy positioningParameterType) {
    IntPtr cPtr = GnssNative.ISsiPositioningProxy_createPositioningParameter(swigCPtr, (int)positioningParameterType);
    // The parameter proxy owns the native object it wraps; a zero pointer comes back as null.
    IPositioningParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new IPositioningParameterProxy(cPtr, true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void startPositioning(PositioningSettingsProxy settings) {
    // Settings are passed by handle; a null settings object turns into a zero handle before the
    // call.
    GnssNative.ISsiPositioningProxy_startPositioning(swigCPtr, PositioningSettingsProxy.GetHandle(settings));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void stopPositioning() {
    GnssNative.ISsiPositioningProxy_stopPositioning(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public static ISsiPositioningProxy getSsiPositioning(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = GnssNative.ISsiPositioningProxy_getSsiPositioning(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // false: the result views the native object reached through iObj and does not own it; zero
    // becomes null.
    ISsiPositioningProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiPositioningProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
