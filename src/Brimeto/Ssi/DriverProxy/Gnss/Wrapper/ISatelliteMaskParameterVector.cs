/*
 * Exposes a native vector of satellite mask parameters as a read-only C# collection that supports
 * indexing, Count and foreach. Count and the indexer go to size and getitem, and each of these
 * calls GnssNative and then rethrows any pending native exception. The enumerator walks indices 0
 * to Count minus one through the indexer, so every step makes a fresh non-owning item wrapper.
 * Items point into the native vector, so they should not be used after the vector is disposed.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using CorrectionSources;

/// <summary>
/// Read-only view of a native vector of satellite mask parameters. Each item is a non-owning view of
/// an element of the vector, valid while the vector's native object lives.
/// </summary>
public class ISatelliteMaskParameterVector : System.Collections.Generic.IEnumerable<ISatelliteMaskParameterProxy> , System.Collections.IEnumerable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native vector; a non-owning view only drops its handle.
  /// </summary>
  protected bool swigCMemOwn;

  internal ISatelliteMaskParameterVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ISatelliteMaskParameterVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterVector() {
    Dispose();
  }

  /// <summary>
  /// The class lists only the IEnumerable interfaces, not IDisposable, so a using statement cannot
  /// call this; call it directly or leave it to the finalizer. A zero handle makes repeat calls
  /// skip the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ISatelliteMaskParameterVector(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public ISatelliteMaskParameterProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // size returns uint and the value is cast to int. The enumerator's bounds checks depend on
      // this count.
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<ISatelliteMaskParameterProxy> System.Collections.Generic.IEnumerable<ISatelliteMaskParameterProxy>.GetEnumerator() {
    return new ISatelliteMaskParameterVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new ISatelliteMaskParameterVectorEnumerator(this);
  }

  /// <summary>
  /// The public overload returns the concrete enumerator type, so foreach binds to it directly; the
  /// two explicit interface versions return the same kind of object.
  /// </summary>
  public ISatelliteMaskParameterVectorEnumerator GetEnumerator() {
    return new ISatelliteMaskParameterVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class ISatelliteMaskParameterVectorEnumerator : System.Collections.Generic.IEnumerator<ISatelliteMaskParameterProxy>, System.Collections.IEnumerator
  {
    private ISatelliteMaskParameterVector collectionRef;
    /// <summary>
    /// -1 means MoveNext has not run yet. Current throws while the index is -1.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Caches the item fetched by MoveNext, so reading Current does not call native code again.
    /// </summary>
    private object currentObject;

    public ISatelliteMaskParameterVectorEnumerator(ISatelliteMaskParameterVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe version of IEnumerator.Current
    public ISatelliteMaskParameterProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // Count is read from native code each time, so this check uses the vector's size at the
        // moment Current is read.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (ISatelliteMaskParameterProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Trace for two items: starting from -1, the check 0<2 moves to index 0, then 1<2 moves to
      // index 1, then 2<2 returns false and the index stays at 1. An empty vector returns false on
      // the first call.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // Each step goes through getitem and so creates a new non-owning wrapper; a null native
        // element gives a null Current.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    public void Dispose() {
        // Dispose only resets the position; it does not free the vector or any item.
        currentIndex = -1;
        currentObject = null;
    }
  }

  public uint size() {
    uint ret = GnssNative.CSharp_ISatelliteMaskParameterVector_size(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public ISatelliteMaskParameterProxy getitem(int index) {
    // The index is passed to native code unchanged, and no range check happens here. An error the
    // native side records is thrown after the wrapper is built.
    global::System.IntPtr cPtr = GnssNative.CSharp_ISatelliteMaskParameterVector_getitem(swigCPtr, index);
    // A null native pointer gives a null item. Otherwise the ownership flag is false, so disposing
    // the item never deletes the element, which stays owned by the vector.
    ISatelliteMaskParameterProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISatelliteMaskParameterProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
