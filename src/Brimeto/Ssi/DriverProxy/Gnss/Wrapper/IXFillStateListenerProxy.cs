/*
 * Wraps a native listener so C# code can receive XFill state changes. A subclass overrides
 * onXFillStateChanged, and the public constructor first creates an owned native object, then calls
 * SwigDirectorConnect. That step registers a weak GCHandle in the static swigDirectorHandles
 * table, keyed by the native pointer, and hands swigDelegate0Callback to the native side. When the
 * native listener fires, SwigDirectorXFillStateChanged finds the C# object by that pointer, wraps
 * the update in a non-owning proxy and calls the virtual method. Dispose deletes an owned native
 * object, then removes the table entry and frees the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class IXFillStateListenerProxy : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call that receives
  /// swigCPtr.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True means Dispose must pass the pointer to the native delete; wrappers built with false never
  /// do.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak, so the table entry lets callbacks find this object without keeping it alive.
  /// </summary>
  private GCHandle swigGCHandle;

  internal IXFillStateListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IXFillStateListenerProxy obj) {
    // A null wrapper becomes a zero handle, so the native call receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IXFillStateListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose, including the
          // finalizer's, does not delete again.
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_IXFillStateListenerProxy(swigCPtr);
          // Must run before swigCPtr is reset below, because SwigDirectorDisconnect removes the
          // table entry by swigCPtr.Handle.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IXFillStateListenerProxy) {
      // Equality is by native address, so two wrappers around one native object are equal.
      equal = (((IXFillStateListenerProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // The int cast keeps only the low 32 bits of a 64-bit address.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void onXFillStateChanged(XFillStateUpdateProxy xfillStateUpdate) {
    // The base version forwards to the native method; a subclass override handles the event in C#.
    CorrectionSources.GnssNative.CSharp_IXFillStateListenerProxy_onXFillStateChanged(swigCPtr, XFillStateUpdateProxy.GetHandle(xfillStateUpdate));
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public IXFillStateListenerProxy() : this(CorrectionSources.GnssNative.CSharp_new_IXFillStateListenerProxy(), true) {
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    // Comes after the exception check because it needs a valid swigCPtr.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Registration happens only when a subclass declares
    // onXFillStateChanged(XFillStateUpdateProxy); a direct instance of this class adds no entry.
    if (SwigDerivedClassHasMethod("onXFillStateChanged", swigMethodTypes0))
      lock(swigDirectorHandles) {
        swigDirectorHandles.Add(swigCPtr.Handle, swigGCHandle);
      }
    // The delegate sits in a static field, so it is not collected while native code holds it.
    CorrectionSources.GnssNative.CSharp_IXFillStateListenerProxy_director_connect(swigCPtr, swigDelegate0Callback);
  }

  private void SwigDirectorDisconnect() {
    lock(swigDirectorHandles) {
      swigDirectorHandles.Remove(swigCPtr.Handle);
      if (swigGCHandle.IsAllocated) {
        swigGCHandle.Free();
      }
    }
  }

  /// <summary>
  /// Takes the first instance method, public or not, with this name and exactly these parameter
  /// types. For a class Foo that overrides onXFillStateChanged, the match is Foo's override, its
  /// DeclaringType is Foo, and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in methodInfos) {
      if (candidate.Name != methodName) continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length) continue;
      bool typesMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          typesMatch = false;
          break;
        }
      }
      if (typesMatch) {
        methodInfo = candidate;
        break;
      }
    }
    // Only a match declared on a subclass counts, because DeclaringType has to be a subclass of
    // this type.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IXFillStateListenerProxy));
    return hasDerivedMethod;
  }

  [global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.IXFillStateListenerProxy.ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIXFillStateListenerProxy_0))]
  private static void SwigDirectorXFillStateChanged(IntPtr objectHandle, IntPtr xfillStateUpdate) {
    GCHandle handle;
    lock(swigDirectorHandles) {
      handle = swigDirectorHandles[objectHandle];
      IXFillStateListenerProxy target = handle.Target as IXFillStateListenerProxy;
      if (target != null) {
        // The update wrapper is non-owning, so disposing it never deletes the native update.
        target.onXFillStateChanged(new XFillStateUpdateProxy(xfillStateUpdate, false));
      }
    }
  }

  private static SwigDelegateIXFillStateListenerProxy_0 swigDelegate0Callback = new SwigDelegateIXFillStateListenerProxy_0(SwigDirectorXFillStateChanged);

  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(XFillStateUpdateProxy) };
  /// <summary>
  /// Shared by all listeners; every access is made under lock(swigDirectorHandles).
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDirectorHandles = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  public class ObjCRuntime {
    public class MonoPInvokeCallbackAttribute : global::System.Attribute {
      private global::System.Type type;

      public MonoPInvokeCallbackAttribute(global::System.Type t) {
        type = t;
      }
    }

    public class MonoNativeFunctionWrapperAttribute : global::System.Attribute {
    }
  }
  [ObjCRuntime.MonoNativeFunctionWrapperAttribute()]
  public delegate void SwigDelegateIXFillStateListenerProxy_0(IntPtr intPtr, IntPtr xfillStateUpdate);
}

}
