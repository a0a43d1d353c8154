namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

/// <summary>
/// <para>Settings of an RTK survey: the link, the correction data source and the RTK features.</para>
/// </summary>
public class SurveySettingsProxy : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When false, Dispose only drops the handle and leaves the native settings alive.
  /// </summary>
  protected bool swigCMemOwn;

  internal SurveySettingsProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetSettingsHandle(SurveySettingsProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~SurveySettingsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
		// A zero handle means already disposed, so repeated calls are no-ops.
		if(swigCPtr.Handle != global::System.IntPtr.Zero) {
			if (swigCMemOwn) {
				// Cleared before the delete so the native object is freed once.
				swigCMemOwn = false;
				GnssNative.CSharp_delete_SurveySettingsProxy(swigCPtr);
			}
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
		}
		global::System.GC.SuppressFinalize(this);
      }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is SurveySettingsProxy) {
      // Equality is identity of the native pointer, so two wrappers over the same native settings
      // compare equal.
      equal = (((SurveySettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // The pointer is truncated to 32 bits, so distinct objects can share a hash, but equal
    // wrappers always hash alike.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// <para>Creates survey settings for the given link and correction data source.</para>
  /// </summary>
  public SurveySettingsProxy(ILinkParameterProxy linkParameter, ICorrectionDataSourceProxy correctionDataSource) : this(GnssNative.CSharp_new_SurveySettingsProxy(ILinkParameterProxy.GetHandle(linkParameter), ICorrectionDataSourceProxy.GetHandleRef(correctionDataSource)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// <para>Adds an RTK feature to the settings.</para>
  /// </summary>
  public void addRTKFeatures(IRTKFeatureProxy rtkFeature) {
    // Only the native pointer of the feature is passed, so the caller's wrapper keeps whatever
    // ownership it already had.
    GnssNative.CSharp_SurveySettingsProxy_addRTKFeatures(swigCPtr, IRTKFeatureProxy.getCPtr(rtkFeature));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}
}
