/*
 * Lets managed code answer a native mount-point selection request: the native side calls back with
 * a mount-point list and receives the chosen name as a string. The public constructor builds the
 * native object and then connects it, so native calls go through swigDelegate0 into
 * SwigDirectorselectMountPointList, which finds the managed instance in a static registry keyed by
 * native pointer. An instance is registered only when a derived class overrides
 * selectMountPointList. Dispose deletes the native object, then removes the registry entry and
 * frees the handle.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class IMountPointRequestCallbackProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IMountPointRequestCallbackProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(IMountPointRequestCallbackProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMountPointRequestCallbackProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_IMountPointRequestCallbackProxy(swigCPtr);
          // Disconnect runs only for owned instances, after the native delete, and frees the weak
          // handle allocated at connect time.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IMountPointRequestCallbackProxy) {
      IMountPointRequestCallbackProxy instance = (IMountPointRequestCallbackProxy)obj;
      equal =  (instance.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual string selectMountPointList(MountPointListProxy mountPointList) {
    string ret = GnssNative.IMountPointRequestCallbackProxy_selectMountPointList(swigCPtr, MountPointListProxy.getCPtr(mountPointList));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Native construction must succeed before connecting; a pending native exception is thrown
  /// before SwigDirectorConnect runs.
  /// </summary>
  public IMountPointRequestCallbackProxy() : this(GnssNative.new_IMountPointRequestCallbackProxy(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    SwigDirectorConnect();
  }
  private void SwigDirectorConnect() {
    // A weak handle lets the managed object still be collected while the registry refers to it.
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if ((SwigDerivedClassHasMethod("selectMountPointList", swigMethodTypes0))) {
      lock(swigObjectRegistry) {
        swigObjectRegistry.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    // The delegate is passed to native code even when no override was found and nothing was
    // registered.
    GnssNative.IMountPointRequestCallbackProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock(swigObjectRegistry) {
      swigObjectRegistry.Remove(swigCPtr.Handle);
      if (swigGCHandle.IsAllocated) {
        swigGCHandle.Free();
      }
    }
  }

  /// <summary>
  /// Searches all instance methods, public and non-public, of the runtime type, so this class's own
  /// selectMountPointList with a MountPointListProxy parameter is found but then rejected by the
  /// derived-type check.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo[] methods = this.GetType().GetMethods(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic);
    global::System.Reflection.MethodInfo methodInfo = null;
    foreach (global::System.Reflection.MethodInfo method in methods) {
      if (method.Name != methodName)
        continue;
      global::System.Reflection.ParameterInfo[] parameters = method.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length)
        continue;
      bool match = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          match = false;
          break;
        }
      }
      if (match) {
        methodInfo = method;
        break;
      }
    }
    // A match needs the same name and exactly the same parameter types, declared on a class
    // derived from this one.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IMountPointRequestCallbackProxy));
    return hasDerivedMethod;
  }

  [ObjCRuntime.MonoPInvokeCallback(typeof(SelectMountPointListDelegate))]
  private static string SwigDirectorselectMountPointList(IntPtr objectRef, IntPtr mountPointList) {
    lock(swigObjectRegistry) {
      string c_result = default(string);
      IMountPointRequestCallbackProxy obj = swigObjectRegistry[objectRef].Target as IMountPointRequestCallbackProxy;
      if (obj != null) {
        c_result = obj.selectMountPointList(new MountPointListProxy(mountPointList, false));
      }
      return c_result;
    }
  }

  /// <summary>
  /// Held in a static field so the delegate stays reachable while native code keeps its pointer.
  /// </summary>
  private static SelectMountPointListDelegate swigDelegate0 = new SelectMountPointListDelegate(SwigDirectorselectMountPointList);

  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(MountPointListProxy) };
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate string SelectMountPointListDelegate(IntPtr intPtr, IntPtr mountPointList);
  private GCHandle swigGCHandle;
  private static global::System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle> swigObjectRegistry = new global::System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle>();
  public class ObjCRuntime {
    public class MonoPInvokeCallbackAttribute : global::System.Attribute {
      private global::System.Type type;
      public MonoPInvokeCallbackAttribute(global::System.Type t) { type = t; }
    }
    public class MonoNativeFunctionWrapperAttribute : global::System.Attribute {
    }
  }
}

}
