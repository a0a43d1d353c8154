/*
 * Presents a native vector of RTX data streams as a read-only managed IEnumerable with an indexer
 * and Count, each of which calls native code through size and getitem. After every native call,
 * GnssNative.PendingException is checked and any recorded error is rethrown. The nested enumerator
 * reads the native length again at each step and keeps the last item it fetched. When this wrapper
 * owns the native vector, Dispose or the finalizer deletes it.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using CorrectionSources;

public class RTXDataStreamVector : IEnumerable<RTXDataStreamProxy> {
  private HandleRef handle;
  /// <summary>
  /// When true, Dispose deletes the native vector. It is cleared first so the delete happens only
  /// once.
  /// </summary>
  protected bool swigCMemOwn;
  internal RTXDataStreamVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    handle = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(RTXDataStreamVector obj) {
    if (obj != null) {
      return obj.handle;
    }
    else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~RTXDataStreamVector() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes the ownership check and the handle reset atomic against a concurrent
    // finalizer. After this, the handle is zero and later native calls receive a null pointer.
    lock(this) {
      if(handle.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_RTXDataStreamVector(handle);
        }
        handle = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public RTXDataStreamProxy this[int index]  {
    get {
      // The index goes straight to native getitem without a managed range check.
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<RTXDataStreamProxy> IEnumerable<RTXDataStreamProxy>.GetEnumerator() {
    return new RTXDataStreamVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new RTXDataStreamVectorEnumerator(this);
  }

  /// <summary>
  /// foreach uses this strongly typed overload; the two explicit interface versions return the same
  /// enumerator type.
  /// </summary>
  public RTXDataStreamVectorEnumerator GetEnumerator() {
    return new RTXDataStreamVectorEnumerator(this);
  }

  public sealed class RTXDataStreamVectorEnumerator : IEnumerator<RTXDataStreamProxy> {
    private RTXDataStreamVector collectionRef;

    private int currentIndex;

    private object currentObject;

    public RTXDataStreamVectorEnumerator(RTXDataStreamVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public RTXDataStreamProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // This is reached only if the native vector has shrunk below the current index since the
        // last MoveNext.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (RTXDataStreamProxy)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is read from native code on every step rather than stored once, so a vector that
      // changes length during enumeration changes where it stops. Example: Count 3 gives true
      // three times, then false.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }
    /// <summary>
    /// Resets to the not-started state only; the vector is neither disposed nor modified.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
}

  public uint size() {
    uint ret = GnssNative.CSharp_RTXDataStreamVector_size(handle);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public RTXDataStreamProxy getitem(int index) {
    int ret = GnssNative.CSharp_RTXDataStreamVector_getitem(handle, index);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    // The native int is cast to the enum unchecked, so an undefined value comes back as is.
    return (RTXDataStreamProxy)ret;
  }

  /// <summary>
  /// Allocates a new native vector owned by this wrapper; a native failure is rethrown before the
  /// object is returned.
  /// </summary>
  public RTXDataStreamVector() : this(GnssNative.CSharp_new_RTXDataStreamVector(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
