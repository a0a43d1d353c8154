/*
 * Wraps a native fast-static survey log session and adds start, cancel and store operations to its
 * base session wrapper. Each operation passes this session's native pointer and the native pointer
 * of the given LogSettingsProxy to GnssNative. It then turns any exception the native side
 * recorded into a managed throw. Dispose releases the native session only if this wrapper owns it,
 * clears the pointer, and then disposes the base.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IFastStaticSurveyLogSessionProxy : ISurveyLogSessionProxy {
  HandleRef swigCPtr;

  internal IFastStaticSurveyLogSessionProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_IFastStaticSurveyLogSessionProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IFastStaticSurveyLogSessionProxy obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than the
    // call failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFastStaticSurveyLogSessionProxy() {  
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IFastStaticSurveyLogSessionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IFastStaticSurveyLogSessionProxy)
      equal = (((IFastStaticSurveyLogSessionProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    // The hash is the native address cut to 32 bits, e.g. 0x1_0000_0010 becomes 16. After Dispose
    // every instance hashes to 0.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void startMeasurement(LogSettingsProxy measureLogSettings) {
    GnssNative.CSharp_IFastStaticSurveyLogSessionProxy_startMeasurement(swigCPtr, LogSettingsProxy.getCPtr(measureLogSettings));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void cancelMeasurement(LogSettingsProxy measureLogSettings) {
    GnssNative.CSharp_IFastStaticSurveyLogSessionProxy_cancelMeasurement(swigCPtr, LogSettingsProxy.getCPtr(measureLogSettings));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void storeMeasurement(LogSettingsProxy measureLogSettings) {
    GnssNative.CSharp_IFastStaticSurveyLogSessionProxy_storeMeasurement(swigCPtr, LogSettingsProxy.getCPtr(measureLogSettings));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
