/*
 * Wraps a native position listener so that C# subclasses can receive position updates pushed from
 * native code. The public constructor creates and owns the native object, then connects the
 * director. In that step, a weak GCHandle is stored in a static map keyed by the native pointer
 * when a subclass overrides onPositionUpdate, and a static delegate is handed to native code. On a
 * callback, that delegate looks the wrapper up in the map and calls its virtual onPositionUpdate.
 * Dispose deletes an owned native object and removes its map entry.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class IPositionListenerProxy : IDisposable {
  /// <summary>
  /// HandleRef pairs the native address with this wrapper so the wrapper stays reachable during
  /// each P/Invoke call; it is set to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete so that a second Dispose, such as the one the finalizer
  /// makes, never deletes the same native object twice.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak, so the entry in swigDirectorMap does not keep the listener alive; a collected listener
  /// just yields a null Target.
  /// </summary>
  private GCHandle gcHandle;

  /// <summary>
  /// With cMemoryOwn false, Dispose only forgets the pointer and leaves the native object to its
  /// owner.
  /// </summary>
  internal IPositionListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IPositionListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPositionListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// The native object is deleted before the director entry is removed, all under the instance
  /// lock; GC.SuppressFinalize runs even when nothing was owned.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IPositionListenerProxy(swigCPtr);
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPositionListenerProxy) {
      // Identity is the native address, so two wrappers around one pointer compare equal, as do
      // any two disposed wrappers, whose handles are both zero.
      equal = (((IPositionListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }

    return equal;
  }

  public override int GetHashCode() {
    // The explicit cast keeps only the low 32 bits, so address 0x100000010 hashes to 16.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void onPositionUpdate(PositioningObservationUpdateProxy positioningObservationUpdate) {
    GnssNative.CSharp_IPositionListenerProxy_onPositionUpdate(swigCPtr, PositioningObservationUpdateProxy.getCPtr(positioningObservationUpdate));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// The native object must exist and no native error may be pending before the director is
  /// connected, because the map is keyed by its address.
  /// </summary>
  public IPositionListenerProxy() : this(GnssNative.CSharp_new_IPositionListenerProxy(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // A map entry is made only when a subclass declares a matching override; the delegate below is
    // passed to native code either way.
    if (SwigDerivedClassHasMethod("onPositionUpdate", swigMethodTypes0)) {
      lock(swigDirectorMap) { swigDirectorMap.Add(swigCPtr.Handle, gcHandle); }
    }
    GnssNative.CSharp_IPositionListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock(swigDirectorMap) { swigDirectorMap.Remove(swigCPtr.Handle); if (gcHandle.IsAllocated) gcHandle.Free(); }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = null;
    // Scans public and non-public instance methods, including inherited ones, for the first method
    // with the exact name and the exact parameter types in order.
    System.Reflection.MethodInfo[] methodInfoArray = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    for (int i = 0; i < methodInfoArray.Length; i++) {
      if (methodInfoArray[i].Name.Equals(methodName)) {
        System.Reflection.ParameterInfo[] parameters = methodInfoArray[i].GetParameters();
        if (parameters.Length == methodTypes.Length) {
          bool same = true;
          for (int j = 0; j < parameters.Length; j++) {
            if (parameters[j].ParameterType != methodTypes[j]) {
              same = false;
              break;
            }
          }
          if (same) {
            methodInfo = methodInfoArray[i];
            break;
          }
        }
      }
    }
    // The match must be declared in a subclass; the base declaration or a same-named method that stands
    // outside this hierarchy does not count.
    return ((methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(IPositionListenerProxy)));
  }

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIPositionListenerProxy_0))]
  private static void SwigDirectoronPositionUpdate(IntPtr jarg1, IntPtr jarg2) {
    lock(swigDirectorMap) {
      // Native code passes the listener's own address as the first argument, which is the key that
      // SwigDirectorConnect stored.
      GCHandle gch = swigDirectorMap[jarg1];
      IPositionListenerProxy target = gch.Target as IPositionListenerProxy;
      if (target != null) {
        // The update is wrapped with ownership false, so disposing this wrapper never deletes the
        // native update object.
        target.onPositionUpdate(new PositioningObservationUpdateProxy(jarg2, false));
      }
    }
  }

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateIPositionListenerProxy_0(IntPtr intPtr, IntPtr positioningObservationUpdate);

  /// <summary>
  /// Held in a static field so the delegate, and the function pointer native code keeps, stays
  /// valid for the life of the process.
  /// </summary>
  private static SwigDelegateIPositionListenerProxy_0 swigDelegate0 = new SwigDelegateIPositionListenerProxy_0(SwigDirectoronPositionUpdate);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(PositioningObservationUpdateProxy) };

  /// <summary>
  /// Shared by every listener instance; all reads and writes lock the dictionary itself.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDirectorMap = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

  /// <summary>
  /// These local attribute types let the attribute names above resolve; in the code shown they
  /// carry no behaviour.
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
      public MonoNativeFunctionWrapperAttribute() {}
  }
}
}

}
