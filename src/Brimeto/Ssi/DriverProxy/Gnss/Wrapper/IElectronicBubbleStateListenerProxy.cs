/*
 * Wraps a native electronic bubble state listener and lets managed subclasses handle its state
 * updates. Creating the wrapper with the public constructor makes a new native object that this
 * instance owns. A static callback delegate is connected to it, and a weak handle to the instance
 * is stored in a shared map keyed by the native pointer. Native updates arrive through the static
 * callback, which resolves the instance from the map and calls its onElectronicBubbleStateUpdate
 * override. Dispose reverses this when the native object is owned: it deletes the object, drops
 * the map entry, frees the handle and clears the pointer.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

public class IElectronicBubbleStateListenerProxy : IDisposable {
  /// <summary>
  /// Pointer to the native listener; the HandleRef ties it to this instance so the wrapper is not
  /// collected mid-call. It is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag; cleared before the native delete so that only the first Dispose deletes.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak, so being registered for callbacks does not prevent the listener from being collected.
  /// </summary>
  GCHandle swigGCHandle;

  internal IElectronicBubbleStateListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IElectronicBubbleStateListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IElectronicBubbleStateListenerProxy() {
    // Covers wrappers that were never disposed: the same cleanup runs at finalization.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_IElectronicBubbleStateListenerProxy(swigCPtr);
          // Only owned wrappers disconnect, because only the public constructor connects and it
          // always takes ownership.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Stops finalization after an explicit Dispose.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IElectronicBubbleStateListenerProxy)
      equal = (((IElectronicBubbleStateListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the 64-bit pointer value to int, consistent with Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  [ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIElectronicBubbleStateListenerProxy_0))]
  private static void SwigDirectorPINVOKE_onElectronicBubbleStateUpdate_IElectronicBubbleStateListenerProxy_0(IntPtr objectPointer, IntPtr electronicBubbleStateUpdate) {
    IElectronicBubbleStateListenerProxy obj;
    GCHandle handle;
    lock(swigDelegateToHandleMap) {
      handle = swigDelegateToHandleMap[objectPointer];
      obj = handle.Target as IElectronicBubbleStateListenerProxy;
      if (obj != null) {
        obj.onElectronicBubbleStateUpdate(new ElectronicBubbleStateUpdateProxy(electronicBubbleStateUpdate, false));
      }
    }
  }

  public virtual void onElectronicBubbleStateUpdate(ElectronicBubbleStateUpdateProxy electronicBubbleStateUpdate) {
    // Default behaviour forwards to the native method, then converts any pending native error into
    // a thrown exception.
    CorrectionSources.GnssNative.CSharp_IElectronicBubbleStateListenerProxy_onElectronicBubbleStateUpdate(swigCPtr, ElectronicBubbleStateUpdateProxy.GetHandleRef(electronicBubbleStateUpdate));
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public IElectronicBubbleStateListenerProxy() : this(CorrectionSources.GnssNative.CSharp_new_IElectronicBubbleStateListenerProxy(), true) {
    // A pending error from native construction is thrown before any callback is connected.
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Registers the handle only if a subclass declares onElectronicBubbleStateUpdate with an
    // ElectronicBubbleStateUpdateProxy parameter; the native connect call always follows.
    if (SwigDerivedClassHasMethod("onElectronicBubbleStateUpdate", swigMethodTypes0))
      lock(swigDelegateToHandleMap) {
      swigDelegateToHandleMap.Add(swigCPtr.Handle, swigGCHandle);
    }
    CorrectionSources.GnssNative.CSharp_IElectronicBubbleStateListenerProxy_director_connect(swigCPtr, swigCallbackIElectronicBubbleStateListenerProxy_0);
  }

  private void SwigDirectorDisconnect() {
    lock(swigDelegateToHandleMap) {
      // Harmless when nothing was registered, since Dictionary.Remove on a missing key returns
      // false.
      swigDelegateToHandleMap.Remove(swigCPtr.Handle);
      if (swigGCHandle.IsAllocated) {
        swigGCHandle.Free();
      }
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Where(mi => ((mi.Name == methodName) && mi.GetParameters().ToArray().Select(p => p.ParameterType).SequenceEqual(methodTypes)))
            .FirstOrDefault();
    // The declaring type must be a subclass, so the base class's own method does not count as an
    // override.
    return (methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(IElectronicBubbleStateListenerProxy));
  }

  [ObjCRuntime.MonoNativeFunctionWrapperAttribute]
  public delegate void SwigDelegateIElectronicBubbleStateListenerProxy_0(IntPtr intPtr, IntPtr electronicBubbleStateUpdate);
  /// <summary>
  /// Static, so the one delegate passed to native code stays alive for the program's lifetime and
  /// serves all instances.
  /// </summary>
  private static SwigDelegateIElectronicBubbleStateListenerProxy_0 swigCallbackIElectronicBubbleStateListenerProxy_0 = new SwigDelegateIElectronicBubbleStateListenerProxy_0(SwigDirectorPINVOKE_onElectronicBubbleStateUpdate_IElectronicBubbleStateListenerProxy_0);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ElectronicBubbleStateUpdateProxy) };
  /// <summary>
  /// Shared across instances and guarded by locking the dictionary itself.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> swigDelegateToHandleMap = new Dictionary<IntPtr, GCHandle>();

  /// <summary>
  /// Local attribute types that let the two attributes above compile; callbackType is stored and
  /// never read here.
  /// </summary>
  public class ObjCRuntime {
    public ObjCRuntime() {
    }

    public class MonoPInvokeCallbackAttribute : Attribute {
      private Type callbackType;

      public MonoPInvokeCallbackAttribute(Type t) {
        this.callbackType = t;
      }
    }

    public class MonoNativeFunctionWrapperAttribute : Attribute {
      public MonoNativeFunctionWrapperAttribute() {
      }
    }
  }
}

}
