/*
 * Wraps a native RTX initialization-state listener so that a managed subclass can receive its
 * updates. The public constructor creates a native listener that this wrapper owns. If a subclass
 * overrides onRTXInitializationStateUpdate, it stores a weak handle in a static table keyed by the
 * native pointer, and in every case it passes a static callback delegate to native code. When
 * native code fires that callback, the table maps the pointer back to the wrapper and calls the
 * override. Dispose deletes the owned native object, removes the table entry and frees the weak
 * handle.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class IRTXInitializationStateListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak, so the static table can find this wrapper without keeping it alive.
  /// </summary>
  private GCHandle gcHandle;

  /// <summary>
  /// Wraps an existing pointer without connecting callbacks; only the public constructor registers
  /// for dispatch.
  /// </summary>
  internal IRTXInitializationStateListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(IRTXInitializationStateListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTXInitializationStateListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// The release step runs before the handle is cleared because it removes the table entry by the
  /// current pointer; once cleared, it would look up zero.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IRTXInitializationStateListenerProxy(swigCPtr);
          OnUnManagedToManagedDispatchRelease();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRTXInitializationStateListenerProxy)
      equal = (((IRTXInitializationStateListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// A subclass override replaces this, and the native callback reaches that override; a native
  /// error left pending is rethrown here.
  /// </summary>
  public virtual void onRTXInitializationStateUpdate(RTXInitializationStateUpdateProxy rtxInitializationStateUpdate) {
    GnssNative.CSharp_IRTXInitializationStateListenerProxy_onRTXInitializationStateUpdate(swigCPtr, RTXInitializationStateUpdateProxy.GetHandle(rtxInitializationStateUpdate));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// The pending-exception check comes before dispatch setup, so a failed creation throws before
  /// anything is registered.
  /// </summary>
  public IRTXInitializationStateListenerProxy() : this(GnssNative.CSharp_new_IRTXInitializationStateListenerProxy(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    OnUnManagedToManagedDispatchInit();
  }

  private void OnUnManagedToManagedDispatchInit() {
    gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);

    // A table entry is added only when a subclass overrides the handler with exactly one
    // RTXInitializationStateUpdateProxy parameter.
    if (IsOnUnManagedToManagedDispatchOverridden("onRTXInitializationStateUpdate", swigMethodTypes5)) {
      lock(managedIRTXInitializationStateListenerProxyObjectDictionary) {
        managedIRTXInitializationStateListenerProxyObjectDictionary.Add(swigCPtr.Handle, gcHandle);
      }
    }

    // The static field is passed, so the delegate held by native code stays reachable as long as
    // the class is loaded.
    GnssNative.CSharp_IRTXInitializationStateListenerProxy_director_connect(swigCPtr, SwigDirectorMethodIRTXInitializationStateListenerProxy_cb_0);
  }

  /// <summary>
  /// Runs only when this wrapper owned the native object; Remove returns false without throwing if
  /// no entry was added.
  /// </summary>
  private void OnUnManagedToManagedDispatchRelease() {
    lock(managedIRTXInitializationStateListenerProxyObjectDictionary) {
      managedIRTXInitializationStateListenerProxyObjectDictionary.Remove(swigCPtr.Handle);
      if (gcHandle.IsAllocated) {
        gcHandle.Free();
      }
    }
  }

  /// <summary>
  /// Matches by name and exact parameter types across public and non-public instance methods, then
  /// returns true only if the match is declared in a subclass, so the base declaration gives false.
  /// </summary>
  private bool IsOnUnManagedToManagedDispatchOverridden(string methodName, Type[] methodTypes) {
    int methodIndex;
    System.Reflection.MethodInfo methodInfo = null;
    System.Reflection.MethodInfo[] methodInfos
      = GetType().GetMethods(System.Reflection.BindingFlags.Instance |
                             System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);

    for (methodIndex = 0; methodIndex < methodInfos.Length; methodIndex++) {
      if (methodInfos[methodIndex].Name == methodName) {
        System.Reflection.ParameterInfo[] methodParList = methodInfos[methodIndex].GetParameters();
        if (methodParList != null && methodParList.Length == methodTypes.Length) {
          bool methodParList_match = true;
          for (int methodParIndex = 0; methodParIndex < methodParList.Length; methodParIndex++) {
            if (methodParList[methodParIndex].ParameterType != methodTypes[methodParIndex]) {
              methodParList_match = false;
              break;
            }
          }
          if (methodParList_match) {
            methodInfo = methodInfos[methodIndex];
            break; /* found matching method in derived dispatcher class */
          }
        }
      }
    }

    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IRTXInitializationStateListenerProxy));
  }

  /// <summary>
  /// Looks up the wrapper by listener pointer, skips it if it has been collected, and wraps the
  /// update without ownership so it is never deleted here. The lock is held during the handler, so
  /// registration and release wait until the handler returns.
  /// </summary>
  [ObjCRuntime.MonoPInvokeCallback(typeof(StateUpdateDelegate))]
  private static void SwigDirectorMethodIRTXInitializationStateListenerProxy_callback_0(IntPtr intPtr, IntPtr rtxInitializationStateUpdate) {
    GCHandle gcHandle;

    lock(managedIRTXInitializationStateListenerProxyObjectDictionary) {
      gcHandle = managedIRTXInitializationStateListenerProxyObjectDictionary[intPtr];
      IRTXInitializationStateListenerProxy target = gcHandle.Target as IRTXInitializationStateListenerProxy;
      if (target != null) {
        target.onRTXInitializationStateUpdate(new RTXInitializationStateUpdateProxy(rtxInitializationStateUpdate, false));
      }
    }
  }

  private static StateUpdateDelegate SwigDirectorMethodIRTXInitializationStateListenerProxy_cb_0 = new StateUpdateDelegate(SwigDirectorMethodIRTXInitializationStateListenerProxy_callback_0);
  private static Type[] swigMethodTypes5 = new Type[] { typeof(RTXInitializationStateUpdateProxy)};
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> managedIRTXInitializationStateListenerProxyObjectDictionary
    = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

  public class ObjCRuntime {
    public class MonoPInvokeCallbackAttribute : Attribute {
      private Type type;

      public MonoPInvokeCallbackAttribute(Type t) {
        this.type = t;
      }
    }

    public class MonoNativeFunctionWrapperAttribute : Attribute {
    }
  }

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void StateUpdateDelegate(IntPtr intPtr, IntPtr rtxInitializationStateUpdate);
}

}
