/*
 * Wraps a native correction-data listener so that managed subclasses can receive its updates. The
 * public constructor creates the native object and then connects it to a static callback delegate.
 * If a subclass overrides onCorrectionDataReceivedUpdate, a weak handle to the instance is also
 * stored in a static table keyed by the native pointer. When native code fires the callback, the
 * table maps that pointer back to the managed instance and calls its override. Dispose deletes an
 * owned native object, removes the table entry and frees the weak handle.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ICorrectionDataReceivedListenerProxy : IDisposable {
  /// <summary>
  /// Native pointer of this listener, and also the key under which swigDirectorConnect registers
  /// the instance in swigDelegateToHandle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so a
  /// second call never deletes twice.
  /// </summary>
  protected bool swigCMemOwn;
  private GCHandle swigGCHandle;

  internal ICorrectionDataReceivedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ICorrectionDataReceivedListenerProxy obj) {
    // A null proxy maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataReceivedListenerProxy() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      // The table entry and weak handle are released only in the owning branch. The pointer is
      // zeroed in both cases, so a repeat Dispose does nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ICorrectionDataReceivedListenerProxy(swigCPtr);
          swigReleaseReference();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public override bool Equals(object obj) {
    bool equality = false;
    // Two wrappers are equal when they hold the same native pointer. Null and other types give
    // false, and any two disposed wrappers both hold zero and compare equal.
    if (obj is ICorrectionDataReceivedListenerProxy)
      equality = (((ICorrectionDataReceivedListenerProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equality;
  }
  
  public override int GetHashCode() {
    // Keeps the low 32 bits of the pointer, so 0x100000010 hashes to 16. Equal handles give equal
    // hashes, which matches Equals, and every disposed wrapper hashes to 0.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void onCorrectionDataReceivedUpdate(CorrectionDataReceivedUpdateProxy ntripDataReceivedUpdate) {
    GnssNative.CSharp_ICorrectionDataReceivedListenerProxy_onCorrectionDataReceivedUpdate(swigCPtr, CorrectionDataReceivedUpdateProxy.GetNativeHandle(ntripDataReceivedUpdate));
    // An error raised by the native call is stored, then rethrown here so it reaches the managed
    // caller.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

/// <summary>
/// Native code calls this entry point for each update. The indexer needs intPtr to be registered,
/// which swigDirectorConnect does only when a subclass overrides the handler. The table lock stays
/// held while the override runs, so other threads that register or dispose listeners wait until it
/// returns. The update is wrapped with ownership false, so this wrapper never deletes it.
/// </summary>
[ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateICorrectionDataReceivedListenerProxy_0))]
  private static void SwigDirectorICorrectionDataReceivedListenerProxy_onCorrectionDataReceivedUpdate(IntPtr intPtr, IntPtr ntripDataReceivedUpdate) {
    GCHandle gch;
    lock(swigDelegateToHandle) {
      gch = swigDelegateToHandle[intPtr];
      ICorrectionDataReceivedListenerProxy target = gch.Target as ICorrectionDataReceivedListenerProxy;
      // A collected listener leaves its weak handle's Target null, and the update is dropped.
      if (target != null) {
        target.onCorrectionDataReceivedUpdate(new CorrectionDataReceivedUpdateProxy(ntripDataReceivedUpdate, false));
      }
    }
  }

  public ICorrectionDataReceivedListenerProxy() : this(GnssNative.CSharp_new_ICorrectionDataReceivedListenerProxy(), true) {
    // Checked before connecting, so a failed native construction throws without registering the
    // instance.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    swigDirectorConnect();
  }

  private void swigDirectorConnect() {
    // A weak handle keeps the table from holding the listener alive; once collected, Target is
    // null and a callback skips it.
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Only a subclass override is registered in the table, but the callback delegate is passed to
    // native code below in every case.
    if (SwigDerivedClassHasMethod("onCorrectionDataReceivedUpdate", swigMethodTypes0)) {
      lock(swigDelegateToHandle) {
        swigDelegateToHandle.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    GnssNative.CSharp_ICorrectionDataReceivedListenerProxy_director_connect(swigCPtr, swigMethodCallbacks0);
  }

  private void swigReleaseReference() {
    lock(swigDelegateToHandle) {
      swigDelegateToHandle.Remove(swigCPtr.Handle);
      // A wrapper built through the internal constructor never allocated a handle, so IsAllocated
      // guards Free. Removing an absent key from the table is harmless.
      if (swigGCHandle.IsAllocated) {
        swigGCHandle.Free();
      }
    }
  }


  /// <summary>
  /// Looks for an instance method named methodName whose parameter types match methodTypes exactly
  /// and in order. For example, a subclass override of
  /// onCorrectionDataReceivedUpdate(CorrectionDataReceivedUpdateProxy) is found with the subclass
  /// as its DeclaringType, while an overload taking a different type is skipped.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)) {
      if (candidate.Name != methodName) continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length) continue;
      bool matches = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          matches = false;
          break;
        }
      }
      if (matches) {
        methodInfo = candidate;
        break;
      }
    }
    // Declaring type must be a strict subclass of this class; the base's own method does not pass
    // this check.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ICorrectionDataReceivedListenerProxy));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Attribute types declared locally and applied to the callback and the delegate in this class.
  /// MonoPInvokeCallbackAttribute records the delegate type it is given.
  /// </summary>
  public class ObjCRuntime {
    public class MonoPInvokeCallbackAttribute : Attribute {
      private Type callbackType;
      public MonoPInvokeCallbackAttribute(Type t) { callbackType = t; }
    }
    public class MonoNativeFunctionWrapperAttribute : Attribute {
      public MonoNativeFunctionWrapperAttribute() { }
    }
  }

  [ObjCRuntime.MonoNativeFunctionWrapper()]
  public delegate void SwigDelegateICorrectionDataReceivedListenerProxy_0(IntPtr intPtr, IntPtr ntripDataReceivedUpdate);

  /// <summary>
  /// Kept in a static field so the delegate handed to native code stays reachable for the life of
  /// the program.
  /// </summary>
  private static SwigDelegateICorrectionDataReceivedListenerProxy_0 swigMethodCallbacks0 = new SwigDelegateICorrectionDataReceivedListenerProxy_0(SwigDirectorICorrectionDataReceivedListenerProxy_onCorrectionDataReceivedUpdate);
  /// <summary>
  /// Parameter signature that SwigDerivedClassHasMethod matches when it looks for the override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CorrectionDataReceivedUpdateProxy) };
  /// <summary>
  /// Shared by all instances and guarded by locking on itself. It maps native pointers to weak
  /// handles of listeners that override the handler.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> swigDelegateToHandle = new Dictionary<IntPtr, GCHandle>();

}
}
