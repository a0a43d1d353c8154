/*
 * Lets managed code receive file-import progress reports from native code by subclassing the
 * listener and overriding onFileImportProgressUpdate. The public constructor creates an owned
 * native listener and connects it. A weak GCHandle to this object is stored in a static map keyed
 * by the native pointer, but only when a subclass overrides the method, and one shared static
 * delegate is handed to the native side. When native code reports progress it calls that delegate
 * with the listener pointer, which is looked up in the map to reach the managed object. Dispose
 * deletes the native listener and removes the map entry.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class IFileImportProgressListenerProxy : IDisposable { [ObjCRuntime.MonoPInvokeCallback( typeof( SwigDelegateIFileImportProgressListenerProxy_0 ) )]

  private static void SwigDirectorCallback_0(System.IntPtr intPtr , System.IntPtr fileImportProgress) {
    GCHandle gchandle;
	// The lock is shared with connect and disconnect and is held across the upcall, so
	// disconnecting waits until a running callback returns.
	lock (SwigDirectorMethods) {
      gchandle = SwigDirectorMethods[intPtr];
      IFileImportProgressListenerProxy target = gchandle.Target as IFileImportProgressListenerProxy;
      if (target != null) {
        target.onFileImportProgressUpdate(new FileImportProgressProxy(fileImportProgress, false));
      }
	}
  }

  [ObjCRuntime.MonoNativeFunctionWrapperAttribute]
  public delegate void SwigDelegateIFileImportProgressListenerProxy_0(System.IntPtr intPtr, System.IntPtr fileImportProgress);

  public class ObjCRuntime {
    public ObjCRuntime() {
    }

    public class MonoPInvokeCallbackAttribute : System.Attribute {
      private Type type;

      public MonoPInvokeCallbackAttribute(Type t) {
        this.type = t;
      }
    }

    public class MonoNativeFunctionWrapperAttribute : System.Attribute {
      public MonoNativeFunctionWrapperAttribute() {
      }
    }
  }

  HandleRef swigCPtr;
  protected bool swigCMemOwn;
  //single instance if this SWIG extern callback/director method proxy delegate
  private static SwigDelegateIFileImportProgressListenerProxy_0 swigDelegate0 = new SwigDelegateIFileImportProgressListenerProxy_0(SwigDirectorCallback_0);
  /// <summary>
  /// Parameter list that an override must match exactly for the reflection check in
  /// SwigDerivedClassHasMethod.
  /// </summary>
  static Type[] swigMethodTypes0 = new Type[]{typeof(FileImportProgressProxy)};
  //pointer to the director instance.  Use this as look up key for collection to get back the gchandle and from there a reference to the C# base class for upcall
  static Dictionary<IntPtr,GCHandle> SwigDirectorMethods = new Dictionary<IntPtr,GCHandle>();

  //per instance gchandle allocated to this instance of the target managed class
  GCHandle swigGCHandle;

  internal IFileImportProgressListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IFileImportProgressListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFileImportProgressListenerProxy() {  
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IFileImportProgressListenerProxy(swigCPtr);
          // Runs while swigCPtr still holds the native address, because that address is the map
          // key; clearing the pointer first would leave the entry in place.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IFileImportProgressListenerProxy)
      equal = (((IFileImportProgressListenerProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The default implementation forwards to the native listener. Only an override makes
  /// SwigDirectorConnect register this object for native callbacks.
  /// </summary>
  public virtual void onFileImportProgressUpdate(FileImportProgressProxy fileImportProgress) {
    GnssNative.CSharp_IFileImportProgressListenerProxy_onFileImportProgressUpdate(swigCPtr, FileImportProgressProxy.GetHandleRef(fileImportProgress));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public IFileImportProgressListenerProxy() : this(GnssNative.CSharp_new_IFileImportProgressListenerProxy(), true) {
    // Checked before connecting, so a failed native construction throws without registering a
    // handle or the delegate.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A weak handle lets the listener be collected; a callback arriving after collection finds a
    // null Target and is skipped.
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("onFileImportProgressUpdate", swigMethodTypes0)) {
	  lock (SwigDirectorMethods) {
        SwigDirectorMethods.Add(swigCPtr.Handle, swigGCHandle);
	  }
	}
    GnssNative.CSharp_IFileImportProgressListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
	lock (SwigDirectorMethods) {
      SwigDirectorMethods.Remove(swigCPtr.Handle);
      if (swigGCHandle.IsAllocated) {
        swigGCHandle.Free();
      }
	}
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = null;
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
		
    // Stops at the first method with the wanted name whose parameter types match methodTypes
    // exactly, position by position.
    for (int i = 0; ((methodInfo == null) && (i < methodInfos.Length)); i++) {
      if (methodInfos[i].Name.Equals(methodName)) {
      System.Reflection.ParameterInfo[] parameters = methodInfos[i].GetParameters();
	    if ( parameters != null && (parameters.Length == methodTypes.Length) ) {
	  	bool isEqual = true;
	  	for (int j = 0; (isEqual && (j < parameters.Length)); j++) {
	  	  if (parameters[j].ParameterType != methodTypes[j]) {
	  		isEqual = false;
	  	  }
	  	}
	    if (isEqual) {
	  	  methodInfo = methodInfos[i];
	    }
	  }
      }
    }
		
    // Requires the matching method to be declared in a subclass, so neither this class's own
    // method nor an unrelated one with the same name and signature counts.
    if (methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IFileImportProgressListenerProxy))) {
      return true;
    } else {
      return false;
	}
  }

}

}
