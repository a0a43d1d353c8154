/*
 * Lets managed code receive survey state change callbacks from native code. The public constructor
 * creates a native listener that this wrapper owns, then connects it. If the runtime type
 * overrides onSurveyStateChanged, its native address is mapped to a weak GCHandle in a static
 * table, and a static delegate is handed to native code. When native code invokes that delegate,
 * the table resolves the address back to the managed wrapper and its override runs. Dispose
 * deletes an owned native listener and removes the table entry.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using global::System;
using global::System.Runtime.InteropServices;

public class ISurveyStateListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle to this wrapper, stored in swigMethodLookup. Because it is weak, the wrapper can
  /// still be collected, and the callback then sees a null Target; it is freed in
  /// swigDirectorDisconnect.
  /// </summary>
  private GCHandle swigGCHandle;

  internal ISurveyStateListenerProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(ISurveyStateListenerProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISurveyStateListenerProxy() {
     Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::CorrectionSources.GnssNative.CSharp_delete_ISurveyStateListener(swigCPtr);
          // Disconnect runs only for an owned listener, after the native delete. It must run
          // before the handle is zeroed below, because the table is keyed by that address.
          swigDirectorDisconnect();
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISurveyStateListenerProxy)
      equal = (((ISurveyStateListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void onSurveyStateChanged(SurveyStateUpdateProxy surveyStateUpdate) {
    // In this class the call forwards to the native implementation. A subclass override replaces
    // it, and virtual dispatch makes the callback run that override.
    global::CorrectionSources.GnssNative.CSharp_ISurveyStateListener_onSurveyStateChanged(swigCPtr, SurveyStateUpdateProxy.GetStateUpdateHandle(surveyStateUpdate));
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// Creates and owns a new native listener. The pending-exception check runs before connecting, so
  /// a failed creation never registers in the lookup table.
  /// </summary>
  public  ISurveyStateListenerProxy() : this(global::CorrectionSources.GnssNative.CSharp_new_ISurveyStateListener(), true) {
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // For a plain ISurveyStateListenerProxy no entry is added, but the delegate is still passed to
    // native code below.
    if (SwigIsMethodOverridden("onSurveyStateChanged", swigMethodTypes0)) {
      lock(swigMethodLookup) {
        swigMethodLookup.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    global::CorrectionSources.GnssNative.CSharp_ISurveyStateListener_director_connect(swigCPtr, swigDelegate0);
  }

  private void swigDirectorDisconnect() {
    lock(swigMethodLookup) {
      swigMethodLookup.Remove(swigCPtr.Handle);
      if (swigGCHandle.IsAllocated) {
        swigGCHandle.Free();
      }
    }
  }

  /// <summary>
  /// Searches public and non-public instance methods of the runtime type for the first one with
  /// this name and exactly these parameter types; a same-named overload with other parameters does
  /// not count.
  /// </summary>
  private bool SwigIsMethodOverridden(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = null;
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);

    for (int x = 0; x < methodInfos.Length; x++) {
        if (methodInfos[x].Name != methodName)
          continue;
        System.Reflection.ParameterInfo[] parameterInfos = methodInfos[x].GetParameters();
        if (parameterInfos == null || parameterInfos.Length != methodTypes.Length) 
          continue;

        bool parameterMatch = true;
        for (int i = 0; i < parameterInfos.Length; ++i) {
          if (parameterInfos[i].ParameterType != methodTypes[i]) {
            parameterMatch = false;
            break;
          }
        }
        if (parameterMatch) {
          methodInfo = methodInfos[x];
          break;
        }
    }

    if (methodInfo == null)
      return false;
    // IsSubclassOf is false for the type itself. For a class MyListener overriding
    // onSurveyStateChanged(SurveyStateUpdateProxy), the found method's DeclaringType is MyListener
    // and the result is true. An instance of this class finds its own method and gets false.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(ISurveyStateListenerProxy));
  }

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateISurveyStateListenerProxy_0))]
  private static void SwigDirectorOnSurveyStateChanged(global::System.IntPtr intPtr, global::System.IntPtr surveyStateUpdate) {
    lock(swigMethodLookup) {
      // The table lock is held while the managed override runs, so connects, disconnects and
      // callbacks of every listener wait until it returns.
      GCHandle gch = swigMethodLookup[intPtr];
      ISurveyStateListenerProxy target = gch.Target as ISurveyStateListenerProxy;
      if (target != null) {
        // The update is wrapped with cMemoryOwn false, so the wrapper is marked as not owning the
        // native update passed in.
        target.onSurveyStateChanged(new SurveyStateUpdateProxy(surveyStateUpdate, false));
      }
    }
  }

  /// <summary>
  /// Defines the callback attribute types locally, so the attributes on the callback method and the
  /// delegate below resolve to these classes; the constructor keeps the given type in a private
  /// field.
  /// </summary>
  public class ObjCRuntime {
      public class MonoPInvokeCallbackAttribute : global::System.Attribute {
          private global::System.Type type;
          public MonoPInvokeCallbackAttribute(global::System.Type t) { type = t; }
      }

      public class MonoNativeFunctionWrapperAttribute : global::System.Attribute {
      }
  }

  [ObjCRuntime.MonoNativeFunctionWrapperAttribute]
  public delegate void SwigDelegateISurveyStateListenerProxy_0(global::System.IntPtr intPtr, global::System.IntPtr surveyStateUpdate);

  /// <summary>
  /// A static field keeps the delegate from being collected while native code holds the function
  /// pointer made from it. One delegate serves every instance, which is why the callback receives
  /// intPtr to find its target.
  /// </summary>
  private static SwigDelegateISurveyStateListenerProxy_0 swigDelegate0 = new SwigDelegateISurveyStateListenerProxy_0(SwigDirectorOnSurveyStateChanged);

  /// <summary>
  /// Parameter list that the reflection check must match exactly to count onSurveyStateChanged as
  /// overridden.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(SurveyStateUpdateProxy) };

  /// <summary>
  /// Shared by all listener instances and keyed by native address; every access shown takes a lock
  /// on this dictionary.
  /// </summary>
  private static global::System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle> swigMethodLookup = new global::System.Collections.Generic.Dictionary<global::System.IntPtr, GCHandle>();
}

}
