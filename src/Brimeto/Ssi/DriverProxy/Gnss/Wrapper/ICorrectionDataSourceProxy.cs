/*
 * Wraps a native correction data source object behind a managed handle, and exposes its type plus
 * a set of static accessors that view the same native object as a more specific settings type.
 * Each instance keeps the raw pointer in a HandleRef and a protected ownership flag that derived
 * wrappers share. Only a wrapper that owns its pointer calls the native delete, and Dispose clears
 * both the flag and the handle so that later calls do nothing. Every native call is followed by a
 * check of the native pending exception slot, which rethrows any recorded error as a managed
 * exception. The static accessors return non-owning wrappers, or null when the native call returns
 * a zero pointer.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
 public class ICorrectionDataSourceProxy : global::System.IDisposable
 {
  /// <summary>
  /// Pointer to the native object, held in a HandleRef so this wrapper stays reachable, and so is
  /// not finalized, until a native call that receives it has returned. Dispose sets it to zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when disposing this wrapper must free the native object. It is protected so that the
  /// Dispose methods of derived wrappers can read and clear it. Clearing it before calling the base
  /// Dispose is what stops the base from deleting a second time.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal, so only this library's code can bind a wrapper to a pointer; cMemoryOwn decides
  /// whether Dispose will delete it. Derived classes reach this constructor with the pointer
  /// already converted by their upcast call.
  /// </summary>
  internal ICorrectionDataSourceProxy(global::System.IntPtr cPtr, bool cMemoryOwn)
  {
   swigCMemOwn = cMemoryOwn;
   swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the pointer of a wrapper that may be null. Null maps to a HandleRef over
  /// IntPtr.Zero, so the static accessors below pass a zero pointer instead of dereferencing null.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef GetHandleRef(ICorrectionDataSourceProxy obj)
  {
   if (obj != null) return obj.swigCPtr;
   else return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. Dispose is
  /// virtual, so this reaches the most-derived override. A derived finalizer followed by this base
  /// one still frees the native object at most once, because the second Dispose finds zero handles
  /// at every layer.
  /// </summary>
  ~ICorrectionDataSourceProxy()
  {
   Dispose();
  }

  public virtual void Dispose() {
   // Locking the wrapper makes concurrent Dispose calls on the same object run one after the
   // other, so the delete below cannot run twice.
   lock(this) {
    if(swigCPtr.Handle != global::System.IntPtr.Zero) {
     if (swigCMemOwn) {
      // The flag is cleared before the delete, so a repeated call, or a base Dispose reached from
      // a derived one, sees no ownership and skips the delete.
      swigCMemOwn = false;
      global::CorrectionSources.GnssNative.CSharp_delete_ICorrectionDataSourceProxy(swigCPtr);
     }
     // Zeroing the handle makes Dispose idempotent: a second call fails the check above and only
     // suppresses finalization again.
     swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
    // Runs even when the handle was already zero, so a wrapper that never owned anything is still
    // removed from the finalization queue.
    global::System.GC.SuppressFinalize(this);
   }
  }

  /// <summary>
  /// Equality means the same native address: two distinct wrappers around one native object are
  /// equal. Any ICorrectionDataSourceProxy, including a derived wrapper, passes the type test and
  /// is compared by its base-level pointer. Null or another type gives false.
  /// </summary>
  public override bool Equals(object obj) {
   bool equal = false;
   if (obj is ICorrectionDataSourceProxy) {
    equal = ((ICorrectionDataSourceProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
   }
   return equal;
  }

  /// <summary>
  /// Hashes the same address that Equals compares, so equal wrappers share a hash. The cast keeps
  /// the low 32 bits in the default unchecked context. For example, a handle of 0x100000010 hashes
  /// to 16.
  /// </summary>
  public override int GetHashCode() {
   return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The native side returns the type as an int. The cast to the enum does not check the value, so
  /// a number with no matching member comes back unchanged as a CorrectionDataSourceTypeProxy.
  /// </summary>
  public virtual CorrectionDataSourceTypeProxy getType() {
   int ret = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceProxy_getType(swigCPtr);
   // Errors raised on the native side wait in PendingException. Checking right after the call
   // turns them into a managed throw before the cast result is returned.
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return (CorrectionDataSourceTypeProxy)ret;
  }

  /// <summary>
  /// Views the native object behind iObj as the advanced interface. The result is built with
  /// ownership false, so disposing it never deletes the native object; freeing it is left to
  /// whoever owns iObj. A null iObj reaches the native call as a zero pointer through GetHandleRef.
  /// </summary>
  public static ICorrectionDataSourceAdvancedProxy getCorrectionDataSourceAdvanced(ICorrectionDataSourceProxy iObj) {
   global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceAdvanced(ICorrectionDataSourceProxy.GetHandleRef(iObj));
   // A zero pointer from the native call becomes null instead of a wrapper around address zero.
   // The wrapper is built before the pending exception check, so on a native error it is dropped;
   // because it does not own the pointer, its finalizer deletes nothing.
   ICorrectionDataSourceAdvancedProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICorrectionDataSourceAdvancedProxy(cPtr, false);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return ret;
  }

  /// <summary>
  /// Same steps as the advanced accessor: a native lookup through iObj's handle, null for a zero
  /// pointer, otherwise a non-owning wrapper, then the pending exception check.
  /// </summary>
  public static ICorrectionDataSourceNTRIPSettingsProxy getCorrectionDataSourceNTRIPSettings(ICorrectionDataSourceProxy iObj) {
   global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceNTRIPSettings(ICorrectionDataSourceProxy.GetHandleRef(iObj));
   ICorrectionDataSourceNTRIPSettingsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICorrectionDataSourceNTRIPSettingsProxy(cPtr, false);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return ret;
  }

  /// <summary>
  /// The returned rover wrapper upcasts the pointer for the radio settings constructor, which
  /// upcasts again for the advanced layer. Each layer therefore stores the pointer form that its
  /// own native calls use.
  /// </summary>
  public static ICorrectionDataSourceRadioRoverSettingsProxy getCorrectionDataSourceRadioRoverSettings(ICorrectionDataSourceProxy iObj) {
   global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRadioRoverSettings(ICorrectionDataSourceProxy.GetHandleRef(iObj));
   ICorrectionDataSourceRadioRoverSettingsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICorrectionDataSourceRadioRoverSettingsProxy(cPtr, false);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return ret;
  }

  /// <summary>
  /// Built through the same constructor chain as the rover wrapper. Because it is non-owning,
  /// disposing it only zeroes the handles at each layer.
  /// </summary>
  public static ICorrectionDataSourceRadioBaseSettingsProxy getCorrectionDataSourceRadioBaseSettings(ICorrectionDataSourceProxy iObj) {
   global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRadioBaseSettings(ICorrectionDataSourceProxy.GetHandleRef(iObj));
   ICorrectionDataSourceRadioBaseSettingsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICorrectionDataSourceRadioBaseSettingsProxy(cPtr, false);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return ret;
  }

  /// <summary>
  /// Returns null when the native call gives a zero pointer. Callers must test for null before use,
  /// as with every accessor here.
  /// </summary>
  public static ICorrectionDataSourceBluetoothRoverSettingsProxy getCorrectionDataSourceBluetoothRoverSettings(ICorrectionDataSourceProxy iObj) {
   global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBluetoothRoverSettings(ICorrectionDataSourceProxy.GetHandleRef(iObj));
   ICorrectionDataSourceBluetoothRoverSettingsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICorrectionDataSourceBluetoothRoverSettingsProxy(cPtr, false);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return ret;
  }

  public static ICorrectionDataSourceBluetoothBaseSettingsProxy getCorrectionDataSourceBluetoothBaseSettings(ICorrectionDataSourceProxy iObj) {
   global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBluetoothBaseSettings(ICorrectionDataSourceProxy.GetHandleRef(iObj));
   ICorrectionDataSourceBluetoothBaseSettingsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICorrectionDataSourceBluetoothBaseSettingsProxy(cPtr, false);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return ret;
  }

  /// <summary>
  /// The satellite wrapper derives directly from this class. Its constructor passes the upcast
  /// pointer to this class's constructor, so the result holds two handles: its own, and the base
  /// one that getType, Equals and GetHashCode at this level use.
  /// </summary>
  public static ICorrectionDataSourceRTXViaSatelliteSettingsProxy getCorrectionDataSourceRTXViaSatelliteSettings(ICorrectionDataSourceProxy iObj) {
   global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRTXViaSatelliteSettings(ICorrectionDataSourceProxy.GetHandleRef(iObj));
   ICorrectionDataSourceRTXViaSatelliteSettingsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICorrectionDataSourceRTXViaSatelliteSettingsProxy(cPtr, false);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return ret;
  }

  /// <summary>
  /// The returned wrapper derives from the TCP settings wrapper, so it can also be used where an
  /// ICorrectionDataSourceTCPSettingsProxy is expected, with its upcast pointer in that base layer.
  /// </summary>
  public static ICorrectionDataSourceRTXViaIpSettingsProxy getCorrectionDataSourceRTXViaIpSettings(ICorrectionDataSourceProxy iObj) {
   global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRTXViaIpSettings(ICorrectionDataSourceProxy.GetHandleRef(iObj));
   ICorrectionDataSourceRTXViaIpSettingsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICorrectionDataSourceRTXViaIpSettingsProxy(cPtr, false);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return ret;
  }

  public static ICorrectionDataSourceBrimetoHubSettingsProxy getCorrectionDataSourceBrimetoHubSettings(ICorrectionDataSourceProxy iObj) {
   global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBrimetoHubSettings(ICorrectionDataSourceProxy.GetHandleRef(iObj));
   ICorrectionDataSourceBrimetoHubSettingsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICorrectionDataSourceBrimetoHubSettingsProxy(cPtr, false);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return ret;
  }

  /// <summary>
  /// Follows the same null-or-non-owning-wrapper pattern. The wrapper is created before the pending
  /// exception check, and is discarded if the native side reported an error.
  /// </summary>
  public static ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy getCorrectionDataSourceNTRIPWithVRSPositionSettings(ICorrectionDataSourceProxy iObj) {
   global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceNTRIPWithVRSPositionSettings(ICorrectionDataSourceProxy.GetHandleRef(iObj));
   ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy(cPtr, false);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return ret;
  }

  public static ICorrectionDataSourceGSMBaseSettingsProxy getCorrectionDataSourceGSMBaseSettings(ICorrectionDataSourceProxy iObj) {
   global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceGSMBaseSettings(ICorrectionDataSourceProxy.GetHandleRef(iObj));
   ICorrectionDataSourceGSMBaseSettingsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICorrectionDataSourceGSMBaseSettingsProxy(cPtr, false);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return ret;
  }

  public static ICorrectionDataSourceGSMInternalSettingsProxy getCorrectionDataSourceGSMInternalSettings(ICorrectionDataSourceProxy iObj) {
   global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceGSMInternalSettings(ICorrectionDataSourceProxy.GetHandleRef(iObj));
   ICorrectionDataSourceGSMInternalSettingsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICorrectionDataSourceGSMInternalSettingsProxy(cPtr, false);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return ret;
  }

  public static ICorrectionDataSourceGSMExternalSettingsProxy getCorrectionDataSourceGSMExternalSettings(ICorrectionDataSourceProxy iObj) {
   global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceGSMExternalSettings(ICorrectionDataSourceProxy.GetHandleRef(iObj));
   ICorrectionDataSourceGSMExternalSettingsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICorrectionDataSourceGSMExternalSettingsProxy(cPtr, false);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return ret;
  }

  public static ICorrectionDataSourceDirectIPSettingsProxy getCorrectionDataSourceDirectIPSettings(ICorrectionDataSourceProxy iObj) {
   global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceDirectIPSettings(ICorrectionDataSourceProxy.GetHandleRef(iObj));
   ICorrectionDataSourceDirectIPSettingsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICorrectionDataSourceDirectIPSettingsProxy(cPtr, false);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return ret;
  }

  public static ICorrectionDataSourceDirectIPBaseSettingsProxy getCorrectionDataSourceDirectIPBaseSettings(ICorrectionDataSourceProxy iObj) {
   global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceDirectIPBaseSettings(ICorrectionDataSourceProxy.GetHandleRef(iObj));
   ICorrectionDataSourceDirectIPBaseSettingsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICorrectionDataSourceDirectIPBaseSettingsProxy(cPtr, false);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return ret;
  }

  /// <summary>
  /// Wraps with ownership false, as every accessor here does, so disposing this result never runs
  /// the TCP settings native delete.
  /// </summary>
  public static ICorrectionDataSourceTCPSettingsProxy getCorrectionDataSourceTCPSettings(ICorrectionDataSourceProxy iObj) {
   global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceTCPSettings(ICorrectionDataSourceProxy.GetHandleRef(iObj));
   ICorrectionDataSourceTCPSettingsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICorrectionDataSourceTCPSettingsProxy(cPtr, false);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return ret;
  }

  public static ICorrectionDataSourceBaseSettingsProxy getCorrectionDataSourceBaseSettings(ICorrectionDataSourceProxy iObj) {
   global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBaseSettings(ICorrectionDataSourceProxy.GetHandleRef(iObj));
   ICorrectionDataSourceBaseSettingsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICorrectionDataSourceBaseSettingsProxy(cPtr, false);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return ret;
  }

  /// <summary>
  /// A zero pointer yields null, and any error recorded by the native lookup is thrown after the
  /// null-or-wrapper decision.
  /// </summary>
  public static ICorrectionDataSourceAugmentationServiceSettingsProxy getCorrectionDataSourceAugmentationServiceSettings(ICorrectionDataSourceProxy iObj) {
   global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceAugmentationServiceSettings(ICorrectionDataSourceProxy.GetHandleRef(iObj));
   ICorrectionDataSourceAugmentationServiceSettingsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICorrectionDataSourceAugmentationServiceSettingsProxy(cPtr, false);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return ret;
  }

  public static ICorrectionDataSourcePPPServiceSettingsProxy getCorrectionDataSourcePPPServiceSettings(ICorrectionDataSourceProxy iObj) {
   global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourcePPPServiceSettings(ICorrectionDataSourceProxy.GetHandleRef(iObj));
   ICorrectionDataSourcePPPServiceSettingsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICorrectionDataSourcePPPServiceSettingsProxy(cPtr, false);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return ret;
  }

  /// <summary>
  /// The last accessor follows the same steps: a handle lookup that accepts a null iObj, a null
  /// result for a zero pointer, a non-owning wrapper otherwise, then the exception check.
  /// </summary>
  public static ICorrectionDataSourceExternalCorrectionDataSettingsProxy getCorrectionDataSourceExternalCorrectionDataSettings(ICorrectionDataSourceProxy iObj) {
   global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceExternalCorrectionDataSettings(ICorrectionDataSourceProxy.GetHandleRef(iObj));
   ICorrectionDataSourceExternalCorrectionDataSettingsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICorrectionDataSourceExternalCorrectionDataSettingsProxy(cPtr, false);
   if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
   return ret;
  }
 }
}
