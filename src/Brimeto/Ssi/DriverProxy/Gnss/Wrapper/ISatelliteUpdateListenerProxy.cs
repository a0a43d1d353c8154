/*
 * Lets managed code receive satellite updates from native code: the constructor creates a native
 * listener and connects it to a static callback delegate. When native code reports an update,
 * SwigDirectorOnSatelliteUpdate finds the managed listener in the shared swigHandles table by its
 * native address. It then calls that listener's onSatelliteUpdate with a non-owning
 * SatelliteUpdateProxy. Only instances of a subclass that overrides onSatelliteUpdate are entered
 * in the table, and entries are weak handles. Dispose deletes the native listener, then removes
 * the table entry and frees the weak handle.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using CorrectionSources;

public class ISatelliteUpdateListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle to this instance, stored in swigHandles and freed on disconnect; being weak, the
  /// table alone never keeps the listener from being collected.
  /// </summary>
  private GCHandle swigGCHandle;

  internal ISatelliteUpdateListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ISatelliteUpdateListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteUpdateListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ISatelliteUpdateListener(swigCPtr);
          // Disconnect must run before the next step zeroes swigCPtr, because it uses
          // swigCPtr.Handle as the table key; it runs only for owning wrappers.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISatelliteUpdateListenerProxy) {
      equal = (((ISatelliteUpdateListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// On the base class this forwards to the native listener; subclasses override it to receive
  /// updates dispatched from native code.
  /// </summary>
  public virtual void onSatelliteUpdate(SatelliteUpdateProxy satelliteUpdate) {
    GnssNative.CSharp_ISatelliteUpdateListenerProxy_onSatelliteUpdate(swigCPtr, SatelliteUpdateProxy.GetHandle(satelliteUpdate));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// The public constructor always owns the native listener it creates.
  /// </summary>
  public ISatelliteUpdateListenerProxy() : this(GnssNative.CSharp_new_ISatelliteUpdateListener(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    // Connecting after the pending-exception check means a failed native creation throws before
    // any table entry or weak handle exists.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // A plain new ISatelliteUpdateListenerProxy() declares no override, so this is false and the
    // instance stays out of swigHandles.
    if (SwigDerivedClassHasMethod("onSatelliteUpdate", swigMethodTypes0)) {
    lock (swigHandles) {
        swigHandles.Add(swigCPtr.Handle, swigGCHandle);
      }

    }
    // The static delegate is passed to native code whether or not the instance was registered.
    GnssNative.CSharp_ISatelliteUpdateListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock (swigHandles) {
      // Dictionary.Remove returns false for a key that was never added, so an unregistered
      // listener disconnects without error.
      swigHandles.Remove(swigCPtr.Handle);
      if (swigGCHandle.IsAllocated) {
        swigGCHandle.Free();
      }
    }

  }

  /// <summary>
  /// Searches the runtime type, public and non-public, for that name with exactly matching
  /// parameter types. Only a subclass declaration counts, so the base declaration alone makes this
  /// return false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo[] methods = GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
    System.Reflection.MethodInfo method = null;
    for (int i = 0; i < methods.Length; i++) {
      if (methods[i].Name == methodName) {
        System.Reflection.ParameterInfo[] parameters = methods[i].GetParameters();
        if (parameters != null && parameters.Length == methodTypes.Length) {
          bool parametersAreEqual = true;
          for (int j = 0; j < parameters.Length; j++) {
            if (parameters[j].ParameterType != methodTypes[j]) {
              parametersAreEqual = false;
              break;
            }
          }
          if (parametersAreEqual) {
            method = methods[i];
            break;
          }
        }
      }
    }
    if (method != null) {
      // Example: for a subclass overriding onSatelliteUpdate(SatelliteUpdateProxy), the found
      // method's DeclaringType is that subclass, giving true.
      return method.DeclaringType.IsSubclassOf(typeof(ISatelliteUpdateListenerProxy));
    } else
    return false;
  }

  /// <summary>
  /// Native code calls this through swigDelegate0; cPtr is the native listener address used as the
  /// table key.
  /// </summary>
  [global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ISatelliteUpdateListenerProxy.ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateISatelliteUpdateListenerProxy_0))]
  private static void SwigDirectorOnSatelliteUpdate(IntPtr cPtr, IntPtr satelliteUpdate) {
    GCHandle handle;
    // lock access to shared resources, so we do not resurrect the GCHandle while we retrieve it and call the callback.
    lock (swigHandles) {
      //Look up the GCHandle in the dictionary
      handle = swigHandles[cPtr];
      // Target is null once the listener has been collected, and the update is then dropped.
      ISatelliteUpdateListenerProxy target = handle.Target as ISatelliteUpdateListenerProxy;
      if (target != null) {
        // The update wrapper is created non-owning, so it never deletes the native update object
        // passed in.
        target.onSatelliteUpdate(new SatelliteUpdateProxy(satelliteUpdate, false));
      }
    }
  }

  /// <summary>
  /// Kept in a static field so the delegate handed to native code is not collected while native
  /// code may still call it.
  /// </summary>
  private static SwigDelegateISatelliteUpdateListenerProxy_0 swigDelegate0 = new SwigDelegateISatelliteUpdateListenerProxy_0(SwigDirectorOnSatelliteUpdate);

  /// <summary>
  /// Parameter list SwigDerivedClassHasMethod must match exactly when looking for an
  /// onSatelliteUpdate override.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(SatelliteUpdateProxy) };

  /// <summary>
  /// Shared by all listeners and locked on itself in connect, disconnect and dispatch.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> swigHandles = new Dictionary<IntPtr, GCHandle>();


  /// <summary>
  /// Declares the attribute types used to mark the callback method and delegate type below.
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

  /// <summary>
  /// Callback signature: the listener's native address, then the native update pointer.
  /// </summary>
  [ISatelliteUpdateListenerProxy.ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateISatelliteUpdateListenerProxy_0(IntPtr intPtr, IntPtr satelliteUpdate);
}

}
