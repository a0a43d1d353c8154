using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {


using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class IRTCMOnlineTransformationListenerProxy : IDisposable {
  private HandleRef handle;
  protected bool swigCMemOwn;
  private GCHandle gcHandle;
  private static ParametersUpdateDelegate parametersUpdateDelegate;
  private static GridResidualsUpdateDelegate gridResidualsUpdateDelegate;
  private static Type[] parametersUpdateTypes;
  private static Dictionary<IntPtr, GCHandle> parametersUpdateHandles;
  private static Type[] gridResidualsUpdateTypes;
  private static Dictionary<IntPtr, GCHandle> gridResidualsUpdateHandles;

  internal IRTCMOnlineTransformationListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    handle = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IRTCMOnlineTransformationListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.handle;
  }

  ~IRTCMOnlineTransformationListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(handle.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          global::CorrectionSources.GnssNative.CSharp_delete_IRTCMOnlineTransformationListenerProxy(handle);
          DisconnectDirector();
        }
        handle = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
      if (obj is IRTCMOnlineTransformationListenerProxy) {
          IRTCMOnlineTransformationListenerProxy other = (IRTCMOnlineTransformationListenerProxy)obj;
          equals = (other.handle.Handle.ToInt64() == handle.Handle.ToInt64());
      }
    return equals;
  }

  public override int GetHashCode() {
    return (int)handle.Handle.ToInt64();
  }

  public virtual void onDatumRtcmParametersUpdate(DatumRtcmParametersUpdateProxy parameters) {
    global::CorrectionSources.GnssNative.CSharp_IRTCMOnlineTransformationListenerProxy_onDatumRtcmParametersUpdate(handle, DatumRtcmParametersUpdateProxy.GetHandleRef(parameters));
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public virtual void onDatumRtcmGridResidualsUpdate(DatumRtcmGridResidualsUpdateProxy residuals) {
    global::CorrectionSources.GnssNative.CSharp_IRTCMOnlineTransformationListenerProxy_onDatumRtcmGridResidualsUpdate(handle, DatumRtcmGridResidualsUpdateProxy.GetHandleRef(residuals));
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public IRTCMOnlineTransformationListenerProxy() : this(global::CorrectionSources.GnssNative.CSharp_new_IRTCMOnlineTransformationListenerProxy(), true) {
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    ConnectDirector();
  }

  private void ConnectDirector() {
    gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if (IsOverridden("onDatumRtcmParametersUpdate", parametersUpdateTypes)) {
      lock (parametersUpdateHandles) {
        parametersUpdateHandles.Add(handle.Handle, gcHandle);
      }
    }
    if (IsOverridden("onDatumRtcmGridResidualsUpdate", gridResidualsUpdateTypes)) {
      lock (gridResidualsUpdateHandles) {
        gridResidualsUpdateHandles.Add(handle.Handle, gcHandle);
      }
    }
    global::CorrectionSources.GnssNative.CSharp_IRTCMOnlineTransformationListenerProxy_director_connect(handle, parametersUpdateDelegate, gridResidualsUpdateDelegate);
  }

  private void DisconnectDirector() {
    lock (parametersUpdateHandles) {
      parametersUpdateHandles.Remove(handle.Handle);
    }
    lock (gridResidualsUpdateHandles) {
      gridResidualsUpdateHandles.Remove(handle.Handle);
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
    return (methodInfo != null) ? methodInfo.DeclaringType.IsSubclassOf(typeof(IRTCMOnlineTransformationListenerProxy)) : false;
  }

#if !SWIG_DOTNET_1
  [ObjCRuntime.MonoPInvokeCallback(typeof(ParametersUpdateDelegate))]
#endif
  private static void OnParametersUpdateCallback(IntPtr intPtr, IntPtr parameters) {
    GCHandle interop_target_gch;
    lock (parametersUpdateHandles) {
      interop_target_gch = parametersUpdateHandles[intPtr];
      IRTCMOnlineTransformationListenerProxy target = interop_target_gch.Target as IRTCMOnlineTransformationListenerProxy;
      if (target != null) {
        target.onDatumRtcmParametersUpdate(new DatumRtcmParametersUpdateProxy(parameters, false));
      }
    }
  }

#if !SWIG_DOTNET_1
  [ObjCRuntime.MonoPInvokeCallback(typeof(GridResidualsUpdateDelegate))]
#endif
  private static void OnGridResidualsUpdateCallback(IntPtr intPtr, IntPtr residuals) {
    GCHandle interop_target_gch;
    lock (gridResidualsUpdateHandles) {
      interop_target_gch = gridResidualsUpdateHandles[intPtr];
      IRTCMOnlineTransformationListenerProxy target = interop_target_gch.Target as IRTCMOnlineTransformationListenerProxy;
      if (target != null) {
        target.onDatumRtcmGridResidualsUpdate(new DatumRtcmGridResidualsUpdateProxy(residuals, false));
      }
    }
  }

  [ObjCRuntime.MonoNativeFunctionWrapperAttribute()]
  public delegate void ParametersUpdateDelegate(IntPtr intPtr, IntPtr parameters);
  [ObjCRuntime.MonoNativeFunctionWrapperAttribute()]
  public delegate void GridResidualsUpdateDelegate(IntPtr intPtr, IntPtr residuals);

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

  static IRTCMOnlineTransformationListenerProxy() {
    parametersUpdateDelegate = new ParametersUpdateDelegate(OnParametersUpdateCallback);
    gridResidualsUpdateDelegate = new GridResidualsUpdateDelegate(OnGridResidualsUpdateCallback);
    parametersUpdateTypes = new Type[] { typeof(DatumRtcmParametersUpdateProxy) };
    gridResidualsUpdateTypes = new Type[] { typeof(DatumRtcmGridResidualsUpdateProxy) };
    parametersUpdateHandles = new Dictionary<IntPtr, GCHandle>();
    gridResidualsUpdateHandles = new Dictionary<IntPtr, GCHandle>();
   }

}

}
