/*
 * Lets a managed subclass receive onXFillRTXStateChanged calls made from native code. The public
 * constructor creates the native listener, and SwigDirectorConnect then stores a weak GCHandle in
 * a static dictionary keyed by native address and passes the static callback delegate to native
 * code. When native code raises the event, the static callback finds the handle by address,
 * resolves the managed listener, wraps the update pointer in a non-owning proxy and calls the
 * override. Dispose deletes the owned native object, then removes the dictionary entry and frees
 * the handle.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class IXFillRTXStateListenerProxy : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private global::System.Runtime.InteropServices.GCHandle swigGCHandle;
  /// <summary>
  /// Being static, the delegate stays reachable for as long as the type is loaded, so the function
  /// pointer given to native code in director_connect does not point at a collected delegate.
  /// </summary>
  private static SwigDelegateIXFillRTXStateListenerProxy_0 swigDelegateOnXFillRTXStateChanged_IXFillRTXStateListenerProxySwigStatic = new SwigDelegateIXFillRTXStateListenerProxy_0(SwigDirectorMethodOnXFillRTXStateChanged_IXFillRTXStateListenerProxy);
  /// <summary>
  /// The parameter list that SwigDerivedClassHasMethod matches exactly when it looks for an
  /// override.
  /// </summary>
  private static global::System.Type[] swigMethodTypesonXFillRTXStateChanged_IXFillRTXStateListenerProxy = new global::System.Type[] { typeof(XFillRTXStateUpdateProxy) };
  /// <summary>
  /// Maps native addresses to weak handles for every registered listener. Registration, removal and
  /// callback lookup all lock this dictionary, so those steps never run concurrently.
  /// </summary>
  private static global::System.Collections.Generic.Dictionary<global::System.IntPtr, global::System.Runtime.InteropServices.GCHandle> csharpSwigDelegateHandleDictionary = new global::System.Collections.Generic.Dictionary<global::System.IntPtr, global::System.Runtime.InteropServices.GCHandle>();

  internal IXFillRTXStateListenerProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(IXFillRTXStateListenerProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IXFillRTXStateListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// ReleaseSwigDelegates reads swigCPtr.Handle to find its dictionary entry, so it has to run
  /// before the handle is zeroed. It runs only for owning wrappers, which are the ones the public
  /// constructor creates.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IXFillRTXStateListenerProxy(swigCPtr);
          ReleaseSwigDelegates();
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is IXFillRTXStateListenerProxy) {
      equals = ((IXFillRTXStateListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The base version forwards the update's handle to the native method. The static callback calls
  /// this virtual method, so a subclass override receives the events.
  /// </summary>
  public virtual void onXFillRTXStateChanged(XFillRTXStateUpdateProxy xfillStateUpdate) {
    GnssNative.CSharp_IXFillRTXStateListenerProxy_onXFillRTXStateChanged(swigCPtr, XFillRTXStateUpdateProxy.GetHandle(xfillStateUpdate));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// The pending-exception check comes before SwigDirectorConnect, so a failed native construction
  /// leaves no handle allocated and no dictionary entry.
  /// </summary>
  public IXFillRTXStateListenerProxy() : this(GnssNative.CSharp_new_IXFillRTXStateListenerProxy(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A weak handle does not keep the listener alive. After the listener is collected, Target is
    // null and the callback skips it.
    swigGCHandle = global::System.Runtime.InteropServices.GCHandle.Alloc(this, global::System.Runtime.InteropServices.GCHandleType.Weak);
    // An entry is added only when a subclass declares the method. The native connect call below
    // still runs either way.
    if (SwigDerivedClassHasMethod("onXFillRTXStateChanged", swigMethodTypesonXFillRTXStateChanged_IXFillRTXStateListenerProxy)) {
      lock (csharpSwigDelegateHandleDictionary) {
        csharpSwigDelegateHandleDictionary.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    GnssNative.CSharp_IXFillRTXStateListenerProxy_director_connect(swigCPtr, swigDelegateOnXFillRTXStateChanged_IXFillRTXStateListenerProxySwigStatic);
  }

  private void ReleaseSwigDelegates() {
    lock (csharpSwigDelegateHandleDictionary) {
      csharpSwigDelegateHandleDictionary.Remove(swigCPtr.Handle);
      if (swigGCHandle.IsAllocated) {
        swigGCHandle.Free();
      }
    }
  }

  /// <summary>
  /// Scans public and non-public instance methods for the name, then checks for exactly matching
  /// parameter types and takes the first match. For example, a subclass declaring
  /// onXFillRTXStateChanged(XFillRTXStateUpdateProxy) gives a DeclaringType that is a subclass, so
  /// the result is true; with only the base version, DeclaringType is the base itself, so
  /// IsSubclassOf gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    global::System.Reflection.MethodInfo methodInfo = null;
    foreach (global::System.Reflection.MethodInfo candidate in methodInfos) {
      if (candidate.Name != methodName)
        continue;
      global::System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length)
        continue;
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
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IXFillRTXStateListenerProxy));
    return hasDerivedMethod;
  }

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateIXFillRTXStateListenerProxy_0(global::System.IntPtr intPtr, global::System.IntPtr xfillStateUpdate);

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIXFillRTXStateListenerProxy_0))]
  private static void SwigDirectorMethodOnXFillRTXStateChanged_IXFillRTXStateListenerProxy(global::System.IntPtr intPtr, global::System.IntPtr xfillStateUpdate) {
    lock (csharpSwigDelegateHandleDictionary) {
      global::System.Runtime.InteropServices.GCHandle gch = csharpSwigDelegateHandleDictionary[intPtr];
      IXFillRTXStateListenerProxy target = gch.Target as IXFillRTXStateListenerProxy;
      if (target != null) {
        target.onXFillRTXStateChanged(new XFillRTXStateUpdateProxy(xfillStateUpdate, false));
      }
    }
  }

  /// <summary>
  /// Defines the two attribute types applied to the delegate and the callback above; neither adds
  /// behaviour, and the stored type is not read here.
  /// </summary>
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

}

}
