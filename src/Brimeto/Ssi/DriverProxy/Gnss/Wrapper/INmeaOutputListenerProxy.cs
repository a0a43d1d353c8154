/*
 * Wraps a native NMEA output listener and, for subclasses that override onNmeaOutput, routes
 * native callbacks back into managed code. Constructing it from managed code creates an owned
 * native listener, registers a weak handle keyed by its native address in a static table, and
 * hands one shared static delegate to the native side. When the native side fires, the static
 * callback finds the listener by address and calls its override. Dispose deletes the native object
 * and then removes the table entry.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
  using System;
  using System.Runtime.InteropServices;
  using CorrectionSources;

public class INmeaOutputListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle swigDirectorWeakRef;
  internal INmeaOutputListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(INmeaOutputListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~INmeaOutputListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_INmeaOutputListenerProxy(swigCPtr);
          // This runs before the handle is cleared below, because the table entry is keyed by the
          // native address that is still set here.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
      bool equal = false;
      if (obj is INmeaOutputListenerProxy)
      {
        equal = (((INmeaOutputListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }


  public virtual void onNmeaOutput(NmeaOutputProxy nmeaOuput) {
    GnssNative.CSharp_INmeaOutputListenerProxy_onNmeaOutput(swigCPtr, NmeaOutputProxy.getCPtr(nmeaOuput));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public INmeaOutputListenerProxy() : this(GnssNative.CSharp_new_INmeaOutputListenerProxy(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // The handle is weak, so the table does not keep the listener alive; a collected listener
    // shows up as a null Target in the callback.
    swigDirectorWeakRef = GCHandle.Alloc(this, GCHandleType.Weak);
    // Registration happens only when a subclass declares its own onNmeaOutput; otherwise the
    // native side still gets the delegate, but no table entry exists for this address.
    if (SwigDerivedClassHasMethod("onNmeaOutput", swigMethodTypes_onNmeaOutput)) {
      lock(swigDirectors) {
        swigDirectors.Add(swigCPtr.Handle, swigDirectorWeakRef);
      }
    }
    GnssNative.CSharp_INmeaOutputListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock(swigDirectors) {
      swigDirectors.Remove(swigCPtr.Handle);
      if (swigDirectorWeakRef.IsAllocated) {
        swigDirectorWeakRef.Free();
      }
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in methodInfos) {
      if (candidate.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length)
        continue;
      bool matches = true;
      for (int i = 0; i < parameters.Length && matches; i++) {
        if (parameters[i].ParameterType != methodTypes[i])
          matches = false;
      }
      if (matches) {
        methodInfo = candidate;
        break;
      }
    }
    // Reflection returns the most-derived override, so the declaring type is a subclass only when
    // onNmeaOutput is overridden; the base class's own declaration gives false.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(INmeaOutputListenerProxy));
    return hasDerivedMethod;
  }

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateINmeaOutputListenerProxy_0))]
  private static void SwigDirectorOnNmeaOutput(IntPtr jarg1, IntPtr jarg2) {
    lock(swigDirectors) {
      // The dictionary indexer throws if this native address was never registered or has already
      // been removed.
      GCHandle director = swigDirectors[jarg1];
      INmeaOutputListenerProxy target = director.Target as INmeaOutputListenerProxy;
      if (target != null) {
        // The argument is wrapped without ownership, so this wrapper never frees the native output
        // object.
        target.onNmeaOutput(new NmeaOutputProxy(jarg2, false));
      }
    }
  }

  /// <summary>
  /// Held in a static field so the delegate handed to native code stays reachable.
  /// </summary>
  private static SwigDelegateINmeaOutputListenerProxy_0 swigDelegate0 = new SwigDelegateINmeaOutputListenerProxy_0(SwigDirectorOnNmeaOutput);

  private static Type[] swigMethodTypes_onNmeaOutput = new Type[] { typeof(NmeaOutputProxy) };
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigDirectors = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

  public class ObjCRuntime
  {
      public class MonoPInvokeCallbackAttribute : Attribute
      {
          private Type type;
          public MonoPInvokeCallbackAttribute (Type t) { type = t; }
      }
      public class MonoNativeFunctionWrapperAttribute : Attribute
      {
      }
  };
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateINmeaOutputListenerProxy_0(IntPtr intPtr, IntPtr nmeaOuput);

}

}
