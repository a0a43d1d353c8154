/*
 * Wraps a native tilt-values listener object so that native code can call back into a managed
 * subclass. The public constructor creates and owns the native object, then connects it: a weak GC
 * handle keyed by the native pointer goes into a static dictionary, and one static delegate is
 * handed to native code. When native code fires the callback, the static marshal method looks the
 * pointer up, resolves the handle to the managed instance and calls its onTiltValuesUpdate.
 * Dispose, or the finalizer through it, releases the owned native object and drops the dictionary
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;
using CorrectionSources;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverCommon.Interfaces.Radios;
using Brimeto.Ssi.DriverProxy.Common;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.PosSense;
using Brimeto.Ssi.Interfaces.Radios;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi;

public class ITiltValuesListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  private System.Runtime.InteropServices.GCHandle gch;
  
  /// <summary>
  /// cMemoryOwn decides whether Dispose releases the native object; wrappers built around borrowed
  /// pointers pass false.
  /// </summary>
  internal ITiltValuesListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(ITiltValuesListenerProxy obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of a
    // NullReferenceException being thrown.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITiltValuesListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before release and the handle is zeroed afterwards, so a second
        // Dispose, for example from the finalizer, skips the release.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_ITiltValuesListenerProxy_object_release(swigCPtr);
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Identity is the native pointer, so two wrappers around the same native object compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITiltValuesListenerProxy)
      equal = (((ITiltValuesListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit pointer is truncated to int; equal handles still give equal hashes, as Equals
    // requires.
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  public virtual void onTiltValuesUpdate(TiltValuesUpdateProxy tiltValueUpdate) {
    GnssNative.CSharp_ITiltValuesListenerProxy_onTiltValuesUpdate(swigCPtr, TiltValuesUpdateProxy.GetTiltValuesUpdateHandle(tiltValueUpdate));
    // Errors raised on the native side are stored and rethrown here as managed exceptions.
    if (GnssNative.PendingException.HasPendingException){throw GnssNative.PendingException.TakePendingException();}
  }

  public ITiltValuesListenerProxy() : this(GnssNative.CSharp_new_ITiltValuesListenerProxy(), true) {
    if (GnssNative.PendingException.HasPendingException){throw GnssNative.PendingException.TakePendingException();}
    SwigDirectorConnect();
  }

  // ---- DIRECTOR EXTENSION BEGIN

  private void SwigDirectorConnect() {
    // The handle is weak, so the dictionary does not keep the listener alive and the finalizer can
    // still run.
    gch = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
    if ( SwigDerivedClassHasMethod("onTiltValuesUpdate", swigMethodTypes2) ) {
      lock (swigDirectorHandles) {
        swigDirectorHandles.Add(swigCPtr.Handle, gch);
      }
    }
    GnssNative.CSharp_ITiltValuesListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock (swigDirectorHandles) {
      swigDirectorHandles.Remove(swigCPtr.Handle);
      if (gch.IsAllocated) {
        gch.Free();
      }
    }
  }
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo  = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Where(mi => mi.Name.Equals(methodName)).
      Where(mi => mi.GetParameters().Select(p => p.ParameterType).SequenceEqual(methodTypes)).FirstOrDefault();
    // IsSubclassOf is false for the class itself, so only a subclass override of
    // onTiltValuesUpdate(TiltValuesUpdateProxy) gets registered.
    return (methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(ITiltValuesListenerProxy));
  }

#region Object warpping

/// <summary>
/// This function is used as a MONO FUNCTION pointer (no need to wrap on ios, just a function pointer at the end)
/// </summary>
[ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateITiltValuesListenerProxy_0))]
private static void SwigDirectorTiltValuesUpdateSwigExternalCMarshall(IntPtr intPtr, IntPtr tiltValueUpdate) {
  System.Runtime.InteropServices.GCHandle gch;
  lock (swigDirectorHandles) {
    gch = swigDirectorHandles[intPtr];
    // The weak target is null once the listener has been collected, and the callback is then
    // ignored.
    ITiltValuesListenerProxy target = gch.Target as ITiltValuesListenerProxy;
    if (target != null) {
      // The update wrapper is created with cMemoryOwn false, so disposing it never releases memory
      // owned by the caller.
      target.onTiltValuesUpdate(new TiltValuesUpdateProxy(tiltValueUpdate, false) );
    }
  }
}
#endregion

  public class ObjCRuntime {
    public class MonoPInvokeCallbackAttribute : System.Attribute {
      private Type type;
      public MonoPInvokeCallbackAttribute(Type t) {
        this.type = t;
      }
    }
    public class MonoNativeFunctionWrapperAttribute : System.Attribute {
    }
  }

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateITiltValuesListenerProxy_0(IntPtr intPtr, IntPtr tiltValueUpdate);
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(TiltValuesUpdateProxy) };
  /// <summary>
  /// Holding the delegate in a static field keeps it from being collected while native code still
  /// holds its function pointer.
  /// </summary>
  private static SwigDelegateITiltValuesListenerProxy_0 swigDelegate0 = new SwigDelegateITiltValuesListenerProxy_0(SwigDirectorTiltValuesUpdateSwigExternalCMarshall);
  /// <summary>
  /// This map is shared by all instances, so every access takes a lock on it.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, System.Runtime.InteropServices.GCHandle> swigDirectorHandles = new System.Collections.Generic.Dictionary<IntPtr, System.Runtime.InteropServices.GCHandle>();

  // ---- DIRECTOR EXTENSION END
}

}
