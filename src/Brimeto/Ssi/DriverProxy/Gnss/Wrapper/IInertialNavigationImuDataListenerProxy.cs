/*
 * Lets managed code receive IMU data updates from the native driver by subclassing this class and
 * overriding onImuDataUpdate. The public constructor creates a native listener that this object
 * owns. SwigDirectorConnect then gives the native side a static callback delegate and, if a
 * subclass overrides the handler, stores a weak handle to this object keyed by its native pointer.
 * When the native side calls back, SwigDirectorImuDataUpdate looks that pointer up and forwards
 * the update to the override. Dispose deletes the native object and removes the entry.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class IInertialNavigationImuDataListenerProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle to this object, stored in DriverListenerHandles. Because it is weak, it does not
  /// keep the listener from being collected.
  /// </summary>
  private GCHandle DriverListenerHandle;

  internal IInertialNavigationImuDataListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IInertialNavigationImuDataListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IInertialNavigationImuDataListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IInertialNavigationImuDataListenerProxy(swigCPtr);
          // Cleanup removes the entry by swigCPtr.Handle, so it must run before the pointer is
          // zeroed below.
          Cleanup();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IInertialNavigationImuDataListenerProxy) {
      equal = ((IInertialNavigationImuDataListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void onImuDataUpdate(InertialNavigationImuDataUpdateProxy imuDataUpdate) {
    GnssNative.CSharp_IInertialNavigationImuDataListenerProxy_onImuDataUpdate(swigCPtr, InertialNavigationImuDataUpdateProxy.GetHandle(imuDataUpdate));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public IInertialNavigationImuDataListenerProxy() : this(GnssNative.CSharp_new_IInertialNavigationImuDataListenerProxy(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    // Only listeners created from managed code are connected. Wrappers built from an existing
    // pointer through the internal constructor skip this step.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    DriverListenerHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // The handle is registered only when a subclass overrides onImuDataUpdate. The delegate is
    // still connected below either way.
    if (SwigDerivedClassHasMethod("onImuDataUpdate", swigMethodTypes0))
    {
      lock(DriverListenerHandles)
      {
        DriverListenerHandles.Add(swigCPtr.Handle, DriverListenerHandle);
      }
    }
    GnssNative.CSharp_IInertialNavigationImuDataListenerProxy_director_connect(swigCPtr, swigDelegate0);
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
  /// Looks for a method with this name and exact parameter types declared in a subclass.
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
    // GetType() returns the runtime type, so an override in a subclass reports that subclass as
    // DeclaringType and the result is true. If only this class declares the method, IsSubclassOf
    // of its own type is false.
    bool hasDerivedMethod = methodInfo != null
        && methodInfo.DeclaringType.IsSubclassOf(typeof(IInertialNavigationImuDataListenerProxy));
    return hasDerivedMethod;
  }

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIInertialNavigationImuDataListenerProxy_0))]
  private static void SwigDirectorImuDataUpdate(IntPtr cPtr, IntPtr imuDataUpdate) {
      GCHandle gch;
      lock(DriverListenerHandles)
      {
        // Both the lookup and the call run under the lock, so a Cleanup on another thread waits
        // until the override returns.
        gch = DriverListenerHandles[cPtr];
        IInertialNavigationImuDataListenerProxy target = gch.Target as IInertialNavigationImuDataListenerProxy;
        if (target != null) {
          // The update wrapper is made with cMemoryOwn false, so disposing it never deletes the
          // native update data.
          target.onImuDataUpdate(new InertialNavigationImuDataUpdateProxy(imuDataUpdate, false));
        }
      }
  }

  /// <summary>
  /// The delegate is held in a static field so it stays reachable while native code may call it.
  /// </summary>
  private static SwigDelegateIInertialNavigationImuDataListenerProxy_0 swigDelegate0 = new SwigDelegateIInertialNavigationImuDataListenerProxy_0(SwigDirectorImuDataUpdate);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(InertialNavigationImuDataUpdateProxy) };
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> DriverListenerHandles = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

  /// <summary>
  /// Declares the two attributes applied to the callback and the delegate in this file. They store
  /// at most the given type and add no behavior of their own.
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
  public delegate void SwigDelegateIInertialNavigationImuDataListenerProxy_0(IntPtr intPtr, IntPtr imuDataUpdate);

}

}
