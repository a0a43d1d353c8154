/*
 * Bridges IMU state updates from the native driver to a managed subclass that overrides
 * onImuStateUpdate. Creating the listener through the public constructor allocates an owned native
 * object and connects a shared static delegate. The listener is registered in a static
 * pointer-to-handle map only when a subclass overrides the handler. Native callbacks arrive in
 * SwigDirectorImuStateUpdate, which finds the listener by pointer and calls the override.
 * Disposing an owned listener deletes the native object and unregisters it.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class IInertialNavigationImuStateListenerProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Allocated in SwigDirectorConnect and freed in Cleanup. It is weak, so once the listener is
  /// collected its Target becomes null and callbacks for it are skipped.
  /// </summary>
  private GCHandle DriverListenerHandle;

  internal IInertialNavigationImuStateListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IInertialNavigationImuStateListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IInertialNavigationImuStateListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IInertialNavigationImuStateListenerProxy(swigCPtr);
          // Cleanup still needs the current native pointer as the map key, which is why it runs
          // before swigCPtr is reset.
          Cleanup();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IInertialNavigationImuStateListenerProxy) {
      equal = ((IInertialNavigationImuStateListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void onImuStateUpdate(InertialNavigationImuStateUpdateProxy imuStateUpdate) {
    // The base implementation hands the update to the native object's own handler.
    GnssNative.CSharp_IInertialNavigationImuStateListenerProxy_onImuStateUpdate(swigCPtr, InertialNavigationImuStateUpdateProxy.GetHandle(imuStateUpdate));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public IInertialNavigationImuStateListenerProxy() : this(GnssNative.CSharp_new_IInertialNavigationImuStateListenerProxy(), true) {
    // A native failure during creation is thrown here, before any connection or registration
    // happens.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    DriverListenerHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Without an override there is no managed handler to reach, so nothing is added to the map.
    if (SwigDerivedClassHasMethod("onImuStateUpdate", swigMethodTypes0))
    {
      lock(DriverListenerHandles)
      {
        DriverListenerHandles.Add(swigCPtr.Handle, DriverListenerHandle);
      }
    }
    GnssNative.CSharp_IInertialNavigationImuStateListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void Cleanup()
  {
    lock(DriverListenerHandles)
    {
      DriverListenerHandles.Remove(swigCPtr.Handle);
      if (DriverListenerHandle.IsAllocated) {
        DriverListenerHandle.Free();
      }
    }
  }

  /// <summary>
  /// Scans public and non-public instance methods of the runtime type for one whose name matches
  /// and whose parameter types equal methodTypes position by position. The first match is then
  /// tested for being declared below this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in methodInfos) {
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
    // For example, a subclass declaring onImuStateUpdate(InertialNavigationImuStateUpdateProxy)
    // yields true, while a plain instance of this class yields false.
    bool hasDerivedMethod = methodInfo != null
        && methodInfo.DeclaringType.IsSubclassOf(typeof(IInertialNavigationImuStateListenerProxy));
    return hasDerivedMethod;
  }

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIInertialNavigationImuStateListenerProxy_0))]
  private static void SwigDirectorImuStateUpdate(IntPtr cPtr, IntPtr imuStateUpdate) {
      GCHandle gch;
      lock(DriverListenerHandles)
      {
        // cPtr is the native listener pointer that served as the key at connection time. The lock
        // keeps Cleanup from removing the entry or freeing the handle during the call.
        gch = DriverListenerHandles[cPtr];
        IInertialNavigationImuStateListenerProxy target = gch.Target as IInertialNavigationImuStateListenerProxy;
        if (target != null) {
          // Passing false means the managed wrapper never owns, and so never deletes, the native
          // state update.
          target.onImuStateUpdate(new InertialNavigationImuStateUpdateProxy(imuStateUpdate, false));
        }
      }
  }

  /// <summary>
  /// This one static delegate serves every instance. The native side passes the listener pointer
  /// back, which selects the target.
  /// </summary>
  private static SwigDelegateIInertialNavigationImuStateListenerProxy_0 swigDelegate0 = new SwigDelegateIInertialNavigationImuStateListenerProxy_0(SwigDirectorImuStateUpdate);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(InertialNavigationImuStateUpdateProxy) };
  /// <summary>
  /// Shared across all instances. It is keyed by native pointer and guarded by locking on the
  /// dictionary itself.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> DriverListenerHandles = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

  /// <summary>
  /// These types exist only to declare the attributes used on the callback and the delegate type in
  /// this file.
  /// </summary>
  public class ObjCRuntime {
    public ObjCRuntime() {
    }

    public class MonoPInvokeCallbackAttribute : System.Attribute {
      private Type type;

      public MonoPInvokeCallbackAttribute(Type t) {
        type = t;
      }
    }

    public class MonoNativeFunctionWrapperAttribute : System.Attribute {
      public MonoNativeFunctionWrapperAttribute() {
      }
    }
  }

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateIInertialNavigationImuStateListenerProxy_0(IntPtr intPtr, IntPtr imuStateUpdate);

}

}
