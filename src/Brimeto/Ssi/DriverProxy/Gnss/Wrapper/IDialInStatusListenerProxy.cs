/*
 * Wraps a native dial-in status listener in a managed object and lets managed subclasses receive
 * its callbacks. The public constructor creates and owns the native object, then connects one
 * static callback delegate to it. The native side later calls that delegate with its own pointer.
 * The pointer is looked up in a shared static map of weak handles, and the managed override of
 * onDialInStatusChanged is run. When it owns the native object, Dispose deletes it, removes the
 * map entry, frees the weak handle and zeroes the pointer.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

public class IDialInStatusListenerProxy : IDisposable {
  /// <summary>
  /// Native object pointer, paired with this instance so the wrapper stays reachable during a
  /// native call that receives it; zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set means Dispose must delete the native object; it is cleared before the delete so a repeated
  /// Dispose skips it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle to this instance kept in the callback map, so the map alone does not keep the
  /// listener alive.
  /// </summary>
  GCHandle swigGCHandle;

  internal IDialInStatusListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IDialInStatusListenerProxy obj) {
    // A null wrapper becomes a zero pointer for the native call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDialInStatusListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_IDialInStatusListenerProxy(swigCPtr);
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every Dispose, so an explicitly disposed wrapper is not finalized again.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDialInStatusListenerProxy)
      equal = (((IDialInStatusListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // The cast keeps only the low 32 bits of the pointer, so equal wrappers hash alike.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  [ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIDialInStatusListenerProxy_0))]
  private static void SwigDirectorPINVOKE_onDialInStatusChanged_IDialInStatusListenerProxy_0(IntPtr objectPointer, IntPtr dialInStatusUpdate) {
    IDialInStatusListenerProxy obj;
    GCHandle handle;
    lock(swigDelegateToHandleMap) {
      handle = swigDelegateToHandleMap[objectPointer];
      obj = handle.Target as IDialInStatusListenerProxy;
      if (obj != null) {
        obj.onDialInStatusChanged(new DialInStatusUpdateProxy(dialInStatusUpdate, false));
      }
    }
  }

  public virtual void onDialInStatusChanged(DialInStatusUpdateProxy dialInStatusUpdate) {
    // A native error left pending by the call is rethrown here as a managed exception.
    CorrectionSources.GnssNative.CSharp_IDialInStatusListenerProxy_onDialInStatusChanged(swigCPtr, DialInStatusUpdateProxy.GetHandleRef(dialInStatusUpdate));
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public IDialInStatusListenerProxy() : this(CorrectionSources.GnssNative.CSharp_new_IDialInStatusListenerProxy(), true) {
    // Checked before connecting, so a failed native construction never registers a callback.
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Only a subclass override taking exactly one DialInStatusUpdateProxy gets a map entry; the
    // weak handle and the native connect happen either way.
    if (SwigDerivedClassHasMethod("onDialInStatusChanged", swigMethodTypes0))
      lock(swigDelegateToHandleMap) {
      swigDelegateToHandleMap.Add(swigCPtr.Handle, swigGCHandle);
    }
    CorrectionSources.GnssNative.CSharp_IDialInStatusListenerProxy_director_connect(swigCPtr, swigCallbackIDialInStatusListenerProxy_0);
  }

  private void SwigDirectorDisconnect() {
    lock(swigDelegateToHandleMap) {
      // Removing an absent key does nothing, so disconnecting works when no override was
      // registered.
      swigDelegateToHandleMap.Remove(swigCPtr.Handle);
      if (swigGCHandle.IsAllocated) {
        swigGCHandle.Free();
      }
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods of the runtime type for the name and exact
    // parameter type sequence.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Where(mi => ((mi.Name == methodName) && mi.GetParameters().ToArray().Select(p => p.ParameterType).SequenceEqual(methodTypes)))
            .FirstOrDefault();
    // The declaring type must be a subclass of this class, so a same-named method elsewhere does
    // not count.
    return (methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(IDialInStatusListenerProxy));
  }

  [ObjCRuntime.MonoNativeFunctionWrapperAttribute]
  public delegate void SwigDelegateIDialInStatusListenerProxy_0(IntPtr intPtr, IntPtr dialInStatusUpdate);
  /// <summary>
  /// One delegate shared by every instance, held in a static field so it stays alive while native
  /// code keeps it.
  /// </summary>
  private static SwigDelegateIDialInStatusListenerProxy_0 swigCallbackIDialInStatusListenerProxy_0 = new SwigDelegateIDialInStatusListenerProxy_0(SwigDirectorPINVOKE_onDialInStatusChanged_IDialInStatusListenerProxy_0);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(DialInStatusUpdateProxy) };
  private static Dictionary<IntPtr, GCHandle> swigDelegateToHandleMap = new Dictionary<IntPtr, GCHandle>();

  /// <summary>
  /// Declared locally so the two attributes used above resolve; they only store what they are
  /// given.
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
