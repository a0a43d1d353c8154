/*
 * Lets managed code receive reference station updates from native code when a subclass overrides
 * onReferenceStationUpdate. The public constructor creates an owned native listener and then
 * connects it. A weak handle to the instance goes into a static dictionary keyed by the native
 * pointer, but only when a subclass overrides the method, and one static delegate is handed to the
 * native side. Native callbacks enter through that delegate, find the instance by pointer and call
 * its override. Dispose deletes the native listener and then removes the entry and frees the
 * handle.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IReferenceStationListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle swigGCHandle;

  internal IReferenceStationListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IReferenceStationListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IReferenceStationListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          global::CorrectionSources.GnssNative.CSharp_delete_IReferenceStationListenerProxy(swigCPtr);
          // Disconnect runs only for owning proxies, which matches the public constructor, the one
          // path that connects.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IReferenceStationListenerProxy)
      equal = (((IReferenceStationListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void onReferenceStationUpdate(ReferenceStationUpdateProxy referenceStationUpdate) {
    global::CorrectionSources.GnssNative.CSharp_IReferenceStationListenerProxy_onReferenceStationUpdate(swigCPtr, ReferenceStationUpdateProxy.GetHandle(referenceStationUpdate));
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// A pending native error thrown here stops construction before SwigDirectorConnect, so no
  /// callback entry is made.
  /// </summary>
  public IReferenceStationListenerProxy() : this(global::CorrectionSources.GnssNative.CSharp_new_IReferenceStationListenerProxy(), true) {
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // The handle is weak, so the entry does not keep the listener alive. It is allocated even when
    // no entry is added, which is why disconnect checks IsAllocated.
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Example: for a subclass overriding onReferenceStationUpdate(ReferenceStationUpdateProxy) the
    // check is true and the instance is registered. For a plain IReferenceStationListenerProxy the
    // only match is declared on the base itself, IsSubclassOf returns false, and nothing is
    // registered.
    if (SwigDerivedClassHasMethod("onReferenceStationUpdate", swigMethodTypes0)) {
      lock (swigDelegates0) {
        swigDelegates0.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    global::CorrectionSources.GnssNative.CSharp_IReferenceStationListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock (swigDelegates0) {
      swigDelegates0.Remove(swigCPtr.Handle);
      if (swigGCHandle.IsAllocated) {
        swigGCHandle.Free();
      }
    }
  }

  /// <summary>
  /// Scans public and non-public instance methods of the runtime type for an exact name and exact
  /// parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo[] methods = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in methods) {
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
    // The match must come from a subclass; a lookup that finds nothing returns false.
    return (methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(IReferenceStationListenerProxy));
  }

  [IReferenceStationListenerProxy.ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIReferenceStationListenerProxy_0))]
  private static void SwigDirectorOnReferenceStationUpdate(IntPtr jarg1, IntPtr jarg2) {
    // The static lock is held while the override runs, so callbacks for all listeners run one at a
    // time.
    lock (swigDelegates0) {
      GCHandle handle = swigDelegates0[jarg1];
      // If the weak target has been collected, Target is null and the update is dropped.
      IReferenceStationListenerProxy obj = handle.Target as IReferenceStationListenerProxy;
      if (obj != null) {
        // The update wrapper is built with ownership false, borrowing the native pointer for this
        // call.
        obj.onReferenceStationUpdate(new ReferenceStationUpdateProxy(jarg2, false));
      }
    }
  }

  public class ObjCRuntime { public class MonoPInvokeCallbackAttribute : System.Attribute { private Type type; public MonoPInvokeCallbackAttribute(Type t){ type = t; } } public class MonoNativeFunctionWrapperAttribute : System.Attribute {} }
  [IReferenceStationListenerProxy.ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateIReferenceStationListenerProxy_0(IntPtr intPtr,IntPtr referenceStationUpdate);

  /// <summary>
  /// A static field keeps the delegate given to native code reachable for as long as the type is
  /// loaded.
  /// </summary>
  private static SwigDelegateIReferenceStationListenerProxy_0 swigDelegate0 = new SwigDelegateIReferenceStationListenerProxy_0(SwigDirectorOnReferenceStationUpdate);

  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(ReferenceStationUpdateProxy) };

  /// <summary>
  /// Shared by all instances and keyed by native listener pointer; every access locks on the
  /// dictionary itself.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDelegates0 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

}

}
