/*
 * Wraps a native link-parameter object for satellite settings in a managed proxy that adds no
 * accessors of its own. It only ties the native object's lifetime to Dispose or the finalizer, and
 * defines identity by native address.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

    public class ILinkParameterSatelliteSettingsProxy : ILinkParameterProxy {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base receives the pointer returned by the upcast call, while this class keeps the
    /// original cPtr for its own delete call.
    /// </summary>
    internal ILinkParameterSatelliteSettingsProxy(System.IntPtr cPtr, bool cMemoryOwn) : base(global::CorrectionSources.GnssNative.CSharp_ILinkParameterSatelliteSettings_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef GetHandle(ILinkParameterSatelliteSettingsProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ILinkParameterSatelliteSettingsProxy() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        // A zero handle means the object was already released, so repeated Dispose calls skip the
        // delete and only reach base.Dispose.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            global::CorrectionSources.GnssNative.CSharp_delete_ILinkParameterSatelliteSettings(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is ILinkParameterSatelliteSettingsProxy) {
        equal = (((ILinkParameterSatelliteSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }

    public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
    }}
