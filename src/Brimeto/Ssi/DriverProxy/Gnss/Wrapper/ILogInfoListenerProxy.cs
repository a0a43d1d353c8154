/*
 * Wraps a native log-info listener so that a C# subclass can receive its updates. The public
 * constructor creates the native object, and SwigDirectorConnect then hands the native side the
 * static callback delegate. When the runtime type overrides onLogInfoUpdate, SwigDirectorConnect
 * also records a weak handle to this wrapper, keyed by the native address. When the native object
 * reports an update, it calls SwigDirectorlogInfoUpdate, which looks up that handle and runs the
 * override. Dispose deletes an owned native object and drops the registration.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CorrectionSources;

public class ILogInfoListenerProxy : IDisposable {
  /// <summary>
  /// Native address of the wrapped object; Dispose resets it to zero, so later Dispose calls skip
  /// the delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; it is cleared before the delete,
  /// so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// The handle is weak, so the registration never keeps this wrapper alive; a collected wrapper
  /// shows up as a null Target in the callback.
  /// </summary>
  private GCHandle swigGCHandle;

  internal ILogInfoListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(ILogInfoListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogInfoListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ILogInfoListenerProxy(swigCPtr);
          swigDirectorCleanup();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // Equality is by native address, so two wrappers around the same native object compare equal.
    if (obj is ILogInfoListenerProxy)
      equal = (((ILogInfoListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the 64-bit address to an int, so for example an address of 0x100000010 hashes to
    // 0x10.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void onLogInfoUpdate(LogInfoUpdateProxy logInfoUpdate) {
    GnssNative.CSharp_ILogInfoListenerProxy_onLogInfoUpdate(swigCPtr, LogInfoUpdateProxy.GetCPtr(logInfoUpdate));
    // Errors raised during the native call are recorded as pending, then rethrown here once the
    // call returns.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public ILogInfoListenerProxy() : this(GnssNative.CSharp_new_ILogInfoListenerProxy(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // A wrapper is entered in the map only if its subclass overrides the handler; without an
    // override, no entry is added.
    if (SwigDerivedClassHasMethod("onLogInfoUpdate", swigMethodTypes0)) {
      lock(swigDirectorHandles) {
        swigDirectorHandles.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    GnssNative.CSharp_ILogInfoListenerProxy_director_connect(swigCPtr, swigDelegateLogInfoListenerProxy_0);
  }

  private void swigDirectorCleanup() {
    lock(swigDirectorHandles) {
      swigDirectorHandles.Remove(swigCPtr.Handle);
      if (swigGCHandle.IsAllocated) {
        swigGCHandle.Free();
      }
    }
  }

  // Type-safe method matching
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Scans the runtime type's instance methods for one named methodName whose parameter types
    // match methodTypes exactly and in order. It returns true only if that method is declared in a
    // strict subclass, so for a plain ILogInfoListenerProxy the match is the class's own method
    // and the result is false.
    System.Reflection.MethodInfo methodInfo = null;
    System.Reflection.MethodInfo[] methodInfoArray = GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
    for (int i = 0; i < methodInfoArray.Length; i++) {
      if (methodInfoArray[i].Name == methodName) {
        System.Reflection.ParameterInfo[] methodParameters = methodInfoArray[i].GetParameters();
        if (methodParameters != null && methodParameters.Length == methodTypes.Length) {
          bool parametersMatched = true;
          for (int j = 0; j < methodParameters.Length; j++) {
            if (methodParameters[j].ParameterType != methodTypes[j]) {
              parametersMatched = false;
              break;
            }
          }
          if (parametersMatched) {
            methodInfo= methodInfoArray[i];
            break;
          }
        }
      }
    }
    return (methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ILogInfoListenerProxy)));
  }

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateILogInfoListenerProxy_0))]
  private static void SwigDirectorlogInfoUpdate(IntPtr intPtr, IntPtr logInfoUpdate) {
    GCHandle handle = default(GCHandle);
    lock(swigDirectorHandles) {
      handle = swigDirectorHandles[intPtr];
      ILogInfoListenerProxy target = handle.Target as ILogInfoListenerProxy;
      if (target != null) {
        // The update is wrapped as non-owning, so disposing it in the handler leaves the native
        // object alone; the handler runs while the map lock is held.
        target.onLogInfoUpdate(new LogInfoUpdateProxy(logInfoUpdate, false));
      }
    }
  }

  /// <summary>
  /// Held in a static field so that the delegate given to native code stays reachable.
  /// </summary>
  private static SwigDelegateILogInfoListenerProxy_0 swigDelegateLogInfoListenerProxy_0 = new SwigDelegateILogInfoListenerProxy_0(SwigDirectorlogInfoUpdate);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(LogInfoUpdateProxy) };
  private static Dictionary<IntPtr, GCHandle> swigDirectorHandles = new Dictionary<IntPtr, GCHandle>();

  public class ObjCRuntime {
    public class MonoPInvokeCallbackAttribute : Attribute {
      private Type type;
      public MonoPInvokeCallbackAttribute(Type t) { type = t; }
    }
    public class MonoNativeFunctionWrapperAttribute : Attribute {
    }
  }

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateILogInfoListenerProxy_0(IntPtr intPtr, IntPtr logInfoUpdate);
}

}
