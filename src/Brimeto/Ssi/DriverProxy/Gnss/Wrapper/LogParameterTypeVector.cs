/*
 * Exposes a native vector of LogParameterTypeProxy values to managed code, with a size, an indexer
 * and foreach iteration. The wrapper holds a native pointer and an ownership flag. Only an owning
 * wrapper deletes the native vector, either in Dispose or from the finalizer. After each native
 * call the code checks GnssNative.PendingException, so a native failure is thrown as a managed
 * exception once the call returns. The nested enumerator goes through Count and the indexer on
 * every step, so each element comes from size and getitem.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class LogParameterTypeVector : global::System.Collections.IEnumerable
    , global::System.Collections.Generic.IEnumerable<LogParameterTypeProxy>
 {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, which keeps the wrapper from being
  /// collected while a native call that received it is still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LogParameterTypeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(LogParameterTypeVector obj) {
    // A null wrapper maps to a zero handle, so null reaches native code as a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~LogParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Only a non-zero handle has anything to release. Dispose sets the handle to zero, so a
      // later Dispose skips the delete.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so the native vector is freed at most once.
          swigCMemOwn = false;
          GnssNative.CSharp_delete_LogParameterTypeVector(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
          public LogParameterTypeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  global::System.Collections.Generic.IEnumerator<LogParameterTypeProxy> global::System.Collections.Generic.IEnumerable<LogParameterTypeProxy>.GetEnumerator() {
    return new LogParameterTypeVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new LogParameterTypeVectorEnumerator(this);
  }

  public LogParameterTypeVectorEnumerator GetEnumerator() {
    return new LogParameterTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class LogParameterTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<LogParameterTypeProxy>, global::System.Collections.IEnumerator
    {
    private LogParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public LogParameterTypeVectorEnumerator(LogParameterTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public LogParameterTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        // Count is read again from native code here rather than taken from a stored value.
        if (currentIndex > collectionRef.Count - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (LogParameterTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // With Count 3, the index moves from -1 to 0, 1 and 2. At index 2 the test 3 < 3 fails, so
      // MoveNext returns false and the index stays put.
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // Each element is fetched once per step and stored, so reading Current does not fetch the
        // item again.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }
    
        public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public uint size() {
    uint ret = GnssNative.CSharp_LogParameterTypeVector_size(swigCPtr);
    // A native error recorded during the call is thrown here, so the size is returned only when
    // the call succeeded.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public LogParameterTypeProxy getitem(int index) {
    LogParameterTypeProxy ret = (LogParameterTypeProxy)GnssNative.CSharp_LogParameterTypeVector_getitem(swigCPtr, index);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Allocates a native vector that this wrapper owns. The handle is already stored when the
  /// pending-exception check throws, so the finalizer's Dispose can still release it.
  /// </summary>
  public LogParameterTypeVector() : this(GnssNative.CSharp_new_LogParameterTypeVector(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
