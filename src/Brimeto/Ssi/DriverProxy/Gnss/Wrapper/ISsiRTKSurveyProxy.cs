/*
 * Wraps one native RTK survey object and forwards each call to a GnssNative entry point, passing
 * the stored native pointer as the first argument. After every native call the method checks
 * GnssNative.PendingException and throws any exception the native side left pending, so an error
 * surfaces in .NET right after the call that caused it. Results come back as raw ints cast to enum
 * proxies, as pointers wrapped in proxy objects, or as vector wrappers. Whether a returned wrapper
 * deletes its native object on Dispose is fixed when it is created: factory and list results own
 * theirs, while survey settings and the static lookup only borrow.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

/// <summary>
/// Derives from the common interface proxy, which is handed an upcast pointer, while this class
/// keeps its own pointer for the survey-specific calls.
/// </summary>
public class ISsiRTKSurveyProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  /// <summary>
  /// Native address of the survey object, set in the constructor and reset to a zero handle by
  /// Dispose; after that, every call passes a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by ISsiRTKSurveyProxy_SWIGSmartPtrUpcast, while
  /// swigCPtr keeps the unconverted cPtr; cMemoryOwn decides whether Dispose later calls
  /// delete_ISsiRTKSurveyProxy.
  /// </summary>
  internal ISsiRTKSurveyProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.ISsiRTKSurveyProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null argument yields a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef GetHandle(ISsiRTKSurveyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the same Dispose path, so an owned native object is still freed if the caller never
  /// disposes.
  /// </summary>
  ~ISsiRTKSurveyProxy() {
    Dispose();
  }

  /// <summary>
  /// Clears the ownership flag before deleting and zeroes the handle afterwards, so a second
  /// Dispose, whether from the caller or the finalizer, skips the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_ISsiRTKSurveyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once disposed, finalization is suppressed and base.Dispose runs as well, still under the
      // same lock.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Equality is by native address: two wrappers are equal when they hold the same pointer, and an
  /// object of any other type is unequal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiRTKSurveyProxy)
      equal = (((ISsiRTKSurveyProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  /// <summary>
  /// Uses the same address as Equals, so equal wrappers hash alike; on 64-bit the cast keeps only
  /// the low 32 bits of the address.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();  
  }

  /// <summary>
  /// Registers a listener on the native object by passing the listener's native pointer;
  /// removeSurveyStateListener undoes this with the same pointer.
  /// </summary>
  public virtual void addSurveyStateListener(ISurveyStateListenerProxy listener) {
    GnssNative.ISsiRTKSurveyProxy_addSurveyStateListener(swigCPtr, ISurveyStateListenerProxy.GetCPtr(listener));
    // Any exception the native call left pending is taken and thrown here, so the method fails in
    // .NET instead of returning normally.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeSurveyStateListener(ISurveyStateListenerProxy listener) {
    GnssNative.ISsiRTKSurveyProxy_removeSurveyStateListener(swigCPtr, ISurveyStateListenerProxy.GetCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// Unlike the survey-state listener, this listener's pointer comes from GetHandleRef; the RTCM
  /// online transformation listener methods below do the same.
  /// </summary>
  public virtual void addReferenceStationListener(IReferenceStationListenerProxy listener) {
    GnssNative.ISsiRTKSurveyProxy_addReferenceStationListener(swigCPtr, IReferenceStationListenerProxy.GetHandleRef(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeReferenceStationListener(IReferenceStationListenerProxy listener) {
    GnssNative.ISsiRTKSurveyProxy_removeReferenceStationListener(swigCPtr, IReferenceStationListenerProxy.GetHandleRef(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void addXFillStateListener(IXFillStateListenerProxy listener) {
    GnssNative.ISsiRTKSurveyProxy_addXFillStateListener(swigCPtr, IXFillStateListenerProxy.GetCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeXFillStateListener(IXFillStateListenerProxy listener) {
    GnssNative.ISsiRTKSurveyProxy_removeXFillStateListener(swigCPtr, IXFillStateListenerProxy.GetCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void addXFillRTXStateListener(IXFillRTXStateListenerProxy listener) {
    GnssNative.ISsiRTKSurveyProxy_addXFillRTXStateListener(swigCPtr, IXFillRTXStateListenerProxy.GetCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeXFillRTXStateListener(IXFillRTXStateListenerProxy listener) {
    GnssNative.ISsiRTKSurveyProxy_removeXFillRTXStateListener(swigCPtr, IXFillRTXStateListenerProxy.GetCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void addRTCMOnlineTransformationListener(IRTCMOnlineTransformationListenerProxy listener) {
    GnssNative.ISsiRTKSurveyProxy_addRTCMOnlineTransformationListener(swigCPtr, IRTCMOnlineTransformationListenerProxy.GetHandleRef(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeRTCMOnlineTransformationListener(IRTCMOnlineTransformationListenerProxy listener) {
    GnssNative.ISsiRTKSurveyProxy_removeRTCMOnlineTransformationListener(swigCPtr, IRTCMOnlineTransformationListenerProxy.GetHandleRef(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void addCorrectionDataReceivedListener(ICorrectionDataReceivedListenerProxy listener) {
    GnssNative.ISsiRTKSurveyProxy_addCorrectionDataReceivedListener(swigCPtr, ICorrectionDataReceivedListenerProxy.GetCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeCorrectionDataReceivedListener(ICorrectionDataReceivedListenerProxy listener) {
    GnssNative.ISsiRTKSurveyProxy_removeCorrectionDataReceivedListener(swigCPtr, ICorrectionDataReceivedListenerProxy.GetCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// The native state arrives as an int and is cast without a range check, so a value that is not a
  /// SurveyStateProxy member comes back as an undefined enum value; getXFillState and
  /// getXFillRTXState behave the same way.
  /// </summary>
  public virtual SurveyStateProxy getSurveyState() {
    int ret = GnssNative.ISsiRTKSurveyProxy_getSurveyState(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return (SurveyStateProxy)ret;
  }

  /// <summary>
  /// The wrapper is created with cMemoryOwn false, so disposing it never deletes the native
  /// settings; a zero pointer from native gives null.
  /// </summary>
  public virtual SurveySettingsProxy getSurveySettings() {
    IntPtr cPtr = GnssNative.ISsiRTKSurveyProxy_getSurveySettings(swigCPtr);
    SurveySettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new SurveySettingsProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual XFillStateProxy getXFillState() {
    int ret = GnssNative.ISsiRTKSurveyProxy_getXFillState(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return (XFillStateProxy)ret;
  }

  public virtual XFillRTXStateProxy getXFillRTXState() {
    int ret = GnssNative.ISsiRTKSurveyProxy_getXFillRTXState(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return (XFillRTXStateProxy)ret;
  }

  /// <summary>
  /// The vector wrapper owns its native vector (true), so disposing it frees the list that the
  /// native call built.
  /// </summary>
  public virtual LinkParameterTypeVector listSupportedLinkParameterTypes() {
    LinkParameterTypeVector ret = new LinkParameterTypeVector(GnssNative.ISsiRTKSurveyProxy_listSupportedLinkParameterTypes(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Three isSupported overloads narrow support step by step: a link parameter type alone, then a
  /// link type with a correction data source type, then a source type with an RTK feature type;
  /// each enum is passed as its int value.
  /// </summary>
  public virtual bool isSupported(LinkParameterTypeProxy linkParameterType) {
    bool ret = GnssNative.ISsiRTKSurveyProxy_isSupported__SWIG_0(swigCPtr, (int)linkParameterType);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Returns the source types usable with the given link type; listSupportedRTKFeatureTypes does
  /// the same one level down, for a source type.
  /// </summary>
  public virtual CorrectionDataSourceTypeVector listSupportedCorrectionDataSourceTypes(LinkParameterTypeProxy linkParameterType) {
    CorrectionDataSourceTypeVector ret = new CorrectionDataSourceTypeVector(GnssNative.ISsiRTKSurveyProxy_listSupportedCorrectionDataSourceTypes(swigCPtr, (int)linkParameterType), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(LinkParameterTypeProxy linkParameterType, CorrectionDataSourceTypeProxy correctionDataSourceType) {
    bool ret = GnssNative.ISsiRTKSurveyProxy_isSupported__SWIG_1(swigCPtr, (int)linkParameterType, (int)correctionDataSourceType);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual RTKFeatureTypeVector listSupportedRTKFeatureTypes(CorrectionDataSourceTypeProxy correctionDataSourceType) {
    RTKFeatureTypeVector ret = new RTKFeatureTypeVector(GnssNative.ISsiRTKSurveyProxy_listSupportedRTKFeatureTypes(swigCPtr, (int)correctionDataSourceType), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(CorrectionDataSourceTypeProxy correctionDataSourceType, RTKFeatureTypeProxy rtkFeatureType) {
    bool ret = GnssNative.ISsiRTKSurveyProxy_isSupported__SWIG_2(swigCPtr, (int)correctionDataSourceType, (int)rtkFeatureType);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The caller owns the result (true): disposing the returned proxy deletes the native parameter
  /// object, and a zero pointer comes back as null. The other two create methods follow the same
  /// rule.
  /// </summary>
  public virtual ILinkParameterProxy createLinkParameter(LinkParameterTypeProxy linkParameterType) {
    IntPtr cPtr = GnssNative.ISsiRTKSurveyProxy_createLinkParameter(swigCPtr, (int)linkParameterType);
    ILinkParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterProxy(cPtr, true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual ICorrectionDataSourceProxy createCorrectionDataSource(CorrectionDataSourceTypeProxy correctionDataSourceType) {
    IntPtr cPtr = GnssNative.ISsiRTKSurveyProxy_createCorrectionDataSource(swigCPtr, (int)correctionDataSourceType);
    ICorrectionDataSourceProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceProxy(cPtr, true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual IRTKFeatureProxy createRTKFeature(RTKFeatureTypeProxy rtkFeatureType) {
    IntPtr cPtr = GnssNative.ISsiRTKSurveyProxy_createRTKFeature(swigCPtr, (int)rtkFeatureType);
    IRTKFeatureProxy ret = (cPtr == IntPtr.Zero) ? null : new IRTKFeatureProxy(cPtr, true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Settings are passed by the handle that SurveySettingsProxy.GetSettingsHandle returns for them.
  /// </summary>
  public virtual void startSurvey(SurveySettingsProxy settings) {
    GnssNative.ISsiRTKSurveyProxy_startSurvey(swigCPtr, SurveySettingsProxy.GetSettingsHandle(settings));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// This method and endSurvey pass only the stored pointer to native, and
  /// disconnectCorrectionSource adds just the link type as an int, so any error they raise arrives
  /// through the pending exception check.
  /// </summary>
  public virtual void cancelStartSurvey() {
    GnssNative.ISsiRTKSurveyProxy_cancelStartSurvey(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void endSurvey() {
    GnssNative.ISsiRTKSurveyProxy_endSurvey(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void disconnectCorrectionSource(LinkParameterTypeProxy linkParameterType) {
    GnssNative.ISsiRTKSurveyProxy_disconnectCorrectionSource(swigCPtr, (int)linkParameterType);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// Looks up the survey interface from a common interface proxy; the result is borrowed
  /// (cMemoryOwn false), so disposing it does not delete the native object, and a zero pointer
  /// returns null.
  /// </summary>
  public static ISsiRTKSurveyProxy getSsiRTKSurvey(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = GnssNative.ISsiRTKSurveyProxy_getSsiRTKSurvey(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    ISsiRTKSurveyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiRTKSurveyProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
