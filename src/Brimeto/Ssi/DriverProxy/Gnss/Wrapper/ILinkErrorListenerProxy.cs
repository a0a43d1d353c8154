/*
 * Lets managed code receive native link-error notifications through a callback object, called a
 * director. A public constructor creates a native listener that this wrapper owns, then hooks a
 * static callback into it. When native code reports a lost connection, the callback looks up the
 * managed object by native pointer in a shared static registry and calls its onConnectionLost. A
 * subclass is registered only if it overrides that method. Dispose deletes the native object and
 * then removes the registry entry and frees the GC handle, in that order.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

public class ILinkErrorListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// A weak handle to this object, so the static registry can reach it without keeping it alive.
  /// </summary>
  private GCHandle swigGcHandle;

  internal ILinkErrorListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILinkErrorListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILinkErrorListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_ILinkErrorListenerProxy(swigCPtr);
          // Runs only on the owning path, so wrappers built with cMemoryOwn false never touch the
          // registry or a handle they never allocated.
          releaseDirector();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILinkErrorListenerProxy)
      equal = (((ILinkErrorListenerProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The base version calls the native method directly. A subclass that overrides it is reached
  /// from native code through SwigDirectorOnConnectionLost.
  /// </summary>
  public virtual void onConnectionLost() {
    CorrectionSources.GnssNative.CSharp_ILinkErrorListenerProxy_onConnectionLost(swigCPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// The native object is created first and owned by this wrapper. The director is wired only after
  /// any pending native error has been thrown, so a failed construction never registers.
  /// </summary>
  public ILinkErrorListenerProxy() : this(CorrectionSources.GnssNative.CSharp_new_ILinkErrorListenerProxy(), true) {
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    initializeDirector();
  }

  private void initializeDirector() {
    swigGcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Only subclasses that override onConnectionLost are entered in the registry; the plain base
    // class is left out.
    if (derivedClassHasMethod("onConnectionLost", swigMethodTypes0)) {
      lock (swigDirectorObjects) {
        swigDirectorObjects.Add(swigCPtr.Handle, swigGcHandle);
      }
    }
    // The static delegate is connected whether or not the object was registered.
    CorrectionSources.GnssNative.CSharp_ILinkErrorListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void releaseDirector() {
    lock (swigDirectorObjects) {
      swigDirectorObjects.Remove(swigCPtr.Handle);
      if (swigGcHandle.IsAllocated) {
        swigGcHandle.Free();
      }
    }
  }

  /// <summary>
  /// Finds an instance method with this name whose parameter types match methodTypes one by one.
  /// With swigMethodTypes0 empty, that means an overload taking no parameters.
  /// </summary>
  private bool derivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo[] methodInfos = GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
    MethodInfo methodInfo = null;
    for (int i = 0; i < methodInfos.Length; i++) {
      MethodInfo candidate = methodInfos[i];
      if (candidate.Name != methodName)
        continue;
      ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length)
        continue;
      bool matches = true;
      for (int j = 0; j < parameters.Length; j++) {
        if (parameters[j].ParameterType != methodTypes[j]) {
          matches = false;
          break;
        }
      }
      if (matches) {
        methodInfo = candidate;
        break;
      }
    }
    // A matching method is accepted only when its declaring type is a subclass of this class.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ILinkErrorListenerProxy));
  }

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateILinkErrorListenerProxy_0))]
  private static void SwigDirectorOnConnectionLost(System.IntPtr objectPointer) {
    global::System.Runtime.InteropServices.GCHandle me = default(global::System.Runtime.InteropServices.GCHandle);
    lock (swigDirectorObjects) {
    me = swigDirectorObjects[objectPointer];
    // Target is null once the weak handle's object has been collected, and then the notification
    // is dropped.
    ILinkErrorListenerProxy target = me.Target as ILinkErrorListenerProxy;
    if (target != null) {
      target.onConnectionLost();
    }
    }
  }

  /// <summary>
  /// Kept in a static field so the delegate passed to native code stays reachable for the life of
  /// the type.
  /// </summary>
  private static SwigDelegateILinkErrorListenerProxy_0 swigDelegate0 = new SwigDelegateILinkErrorListenerProxy_0(SwigDirectorOnConnectionLost);
  private static Type[] swigMethodTypes0 = new Type[] { };
  /// <summary>
  /// Maps each registered native pointer to the weak handle of its managed wrapper. Every access
  /// takes a lock on this dictionary.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> swigDirectorObjects = new Dictionary<IntPtr, GCHandle>();

  /// <summary>
  /// Declares the attribute types used to mark the callback method and its delegate type.
  /// </summary>
  public class ObjCRuntime {
    public ObjCRuntime() {
    }

    public class MonoPInvokeCallbackAttribute : Attribute {
      private Type type;

      public MonoPInvokeCallbackAttribute(Type t) {
        this.type = t;
      }
    }

    public class MonoNativeFunctionWrapperAttribute : Attribute {
      public MonoNativeFunctionWrapperAttribute() {
      }
    }
  }

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateILinkErrorListenerProxy_0(IntPtr intPtr);
}
}
