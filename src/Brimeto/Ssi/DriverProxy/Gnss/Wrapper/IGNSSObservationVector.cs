/*
 * Presents a native observation vector as a read-only managed collection. size and getitem call
 * native code directly, and Count and the indexer wrap them. The nested enumerator walks indices
 * from 0 through the indexer, so each MoveNext makes one native size call, plus one getitem call
 * when it advances. Items come back as base IGNSSObservationProxy wrappers created with ownership
 * false.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using CorrectionSources;

/// <summary>
/// Read-only view of a native vector of observations. Each item is a non-owning view of an element
/// of the vector, valid while the vector's native object lives.
/// </summary>
public class IGNSSObservationVector : System.Collections.Generic.IEnumerable<IGNSSObservationProxy> , System.Collections.IEnumerable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IGNSSObservationVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IGNSSObservationVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGNSSObservationVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IGNSSObservationVector(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public IGNSSObservationProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<IGNSSObservationProxy> System.Collections.Generic.IEnumerable<IGNSSObservationProxy>.GetEnumerator() {
    return new IGNSSObservationVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new IGNSSObservationVectorEnumerator(this);
  }

  public IGNSSObservationVectorEnumerator GetEnumerator() {
    return new IGNSSObservationVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class IGNSSObservationVectorEnumerator : System.Collections.Generic.IEnumerator<IGNSSObservationProxy>, System.Collections.IEnumerator
  {
    private IGNSSObservationVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public IGNSSObservationVectorEnumerator(IGNSSObservationVector collection) {
      // The enumerator keeps a reference to the vector wrapper, not a copy, and reads the size
      // afresh on every MoveNext.
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe version of IEnumerator.Current
    public IGNSSObservationProxy Current {
      get {
        // An index of -1 marks the state before the first MoveNext; Reset and the enumerator's
        // Dispose both return to it.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // After MoveNext returns false the index stays on the last item, so with 3 items Current
        // still returns item 2. This branch throws only if the native size has since dropped to
        // currentIndex or below.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (IGNSSObservationProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // For 2 items, successive calls move the index -1→0→1. The third call finds 1+1<2 false and
      // returns false without changing state.
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // The item is fetched once per move and cached, so repeated reads of Current make no
        // native call and return the same wrapper object.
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
    uint ret = GnssNative.CSharp_IGNSSObservationVector_size(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public IGNSSObservationProxy getitem(int index) {
    global::System.IntPtr cPtr = GnssNative.CSharp_IGNSSObservationVector_getitem(swigCPtr, index);
    // A zero pointer becomes null rather than a wrapper, so items read by index or by foreach can
    // be null.
    IGNSSObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IGNSSObservationProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
