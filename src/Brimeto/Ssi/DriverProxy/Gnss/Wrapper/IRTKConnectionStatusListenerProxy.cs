using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {


using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class IRTKConnectionStatusListenerProxy : IDisposable {
  private HandleRef handle;
  protected bool swigCMemOwn;
  private GCHandle gcHandle;

  internal IRTKConnectionStatusListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    handle = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IRTKConnectionStatusListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.handle;
  }

  ~IRTKConnectionStatusListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(handle.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          global::CorrectionSources.GnssNative.CSharp_delete_IRTKConnectionStatusListenerProxy(handle);
          DisconnectDirector();
        }
        handle = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
      if (obj is IRTKConnectionStatusListenerProxy) {
          IRTKConnectionStatusListenerProxy other = (IRTKConnectionStatusListenerProxy)obj;
          equals = (other.handle.Handle.ToInt64() == handle.Handle.ToInt64());
      }
    return equals;
  }

  public override int GetHashCode() {
    return (int)handle.Handle.ToInt64();
  }

  public virtual void onConnectionStateChanged(RTKConnectionStatusUpdateProxy ntripConnectionStatusUpdate) {
    global::CorrectionSources.GnssNative.CSharp_IRTKConnectionStatusListenerProxy_onConnectionStateChanged(handle, RTKConnectionStatusUpdateProxy.GetHandle(ntripConnectionStatusUpdate));
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public IRTKConnectionStatusListenerProxy() : this(global::CorrectionSources.GnssNative.CSharp_new_IRTKConnectionStatusListenerProxy(), true) {
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    ConnectDirector();
  }

  private void ConnectDirector() {
    gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if (IsOverridden("onConnectionStateChanged", connectionStateChangedTypes)) {
      lock (connectionStateChangedHandles) {
        connectionStateChangedHandles.Add(handle.Handle, gcHandle);
      }
    }
    global::CorrectionSources.GnssNative.CSharp_IRTKConnectionStatusListenerProxy_director_connect(handle, connectionStateChangedDelegate);
  }

  private void DisconnectDirector() {
    lock (connectionStateChangedHandles) {
      connectionStateChangedHandles.Remove(handle.Handle);
      if (gcHandle.IsAllocated) {
        gcHandle.Free();
      }
    }
  }

  private bool IsOverridden(string method_name, Type[] param_types) {
    System.Reflection.MethodInfo methodInfo = null;
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    if (methodInfo == null) {
      for (int i = 0; i < methodInfos.Length; i++) {
        if (methodInfos[i].Name == method_name) {
          System.Reflection.ParameterInfo[] parameters = methodInfos[i].GetParameters();
          if (parameters != null && parameters.Length == param_types.Length) {
            bool param_types_identical = true;
            for (int j = 0; j < parameters.Length; j++) {
              if (parameters[j].ParameterType != param_types[j]) {
                param_types_identical = false;
                break;
              }
            }
            if (param_types_identical) {
              methodInfo = methodInfos[i];
              break;
            }
          }
        }
      }
    }
    return (methodInfo != null) ? methodInfo.DeclaringType.IsSubclassOf(typeof(IRTKConnectionStatusListenerProxy)) : false;
  }

#if !SWIG_DOTNET_1
  [ObjCRuntime.MonoPInvokeCallback(typeof(ConnectionStateChangedDelegate))]
#endif
  private static void OnConnectionStateChangedCallback(IntPtr intPtr, IntPtr ntripConnectionStatusUpdate) {
    GCHandle interop_target_gch;
    lock (connectionStateChangedHandles) {
      interop_target_gch = connectionStateChangedHandles[intPtr];
      IRTKConnectionStatusListenerProxy target = interop_target_gch.Target as IRTKConnectionStatusListenerProxy;
      if (target != null) {
        target.onConnectionStateChanged(new RTKConnectionStatusUpdateProxy(ntripConnectionStatusUpdate, false));
      }
    }
  }

  [ObjCRuntime.MonoNativeFunctionWrapperAttribute()]
  public delegate void ConnectionStateChangedDelegate(IntPtr intPtr, IntPtr ntripConnectionStatusUpdate);

  public class ObjCRuntime {
    public ObjCRuntime() {
    }
    public class MonoPInvokeCallbackAttribute : Attribute {
      Type type;
      public MonoPInvokeCallbackAttribute(Type t) {
        type = t;
      }
    }
    public class MonoNativeFunctionWrapperAttribute : Attribute {
      public MonoNativeFunctionWrapperAttribute() {
      }
    }
  }

  static private ConnectionStateChangedDelegate connectionStateChangedDelegate = new ConnectionStateChangedDelegate(OnConnectionStateChangedCallback);
  static private Type[] connectionStateChangedTypes = new Type[]{ typeof(RTKConnectionStatusUpdateProxy) };
  static private Dictionary<IntPtr, GCHandle> connectionStateChangedHandles = new Dictionary<IntPtr, GCHandle>();
}

}
