/*
 * Presents a native list of satellites as a read-only IEnumerable of ISatelliteProxy. Count and
 * the indexer call native code on every access. The enumerator walks indices from 0 to Count minus
 * 1 through the indexer and rereads Count at each MoveNext. Items come back as non-owning
 * wrappers, so disposing one never deletes an element; only an owning vector's Dispose deletes the
 * native list.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using CorrectionSources;

public class ISatelliteVector : global::System.Collections.Generic.IEnumerable<ISatelliteProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISatelliteVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ISatelliteVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_ISatellites(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ISatelliteProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Casts the native unsigned size to int, so a size above int.MaxValue would come out
      // negative.
      return (int)GetSize();
    }
  }
  global::System.Collections.Generic.IEnumerator<ISatelliteProxy> global::System.Collections.Generic.IEnumerable<ISatelliteProxy>.GetEnumerator() {
    return new ISatelliteVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new ISatelliteVectorEnumerator(this);
  }

  /// <summary>
  /// Returns the concrete enumerator type so foreach binds to it directly; the explicit interface
  /// versions create the same type.
  /// </summary>
  public ISatelliteVectorEnumerator GetEnumerator() {
    return new ISatelliteVectorEnumerator(this);
  }

  public sealed class ISatelliteVectorEnumerator : global::System.Collections.Generic.IEnumerator<ISatelliteProxy>, global::System.Collections.IEnumerator {
    private ISatelliteVector collectionRef;
    private int currentIndex;
    private object currentObject;
    public ISatelliteVectorEnumerator(ISatelliteVector collection) {
      collectionRef = collection;
      // Starts before the first element, so Current throws until MoveNext succeeds.
      currentIndex = -1;
      currentObject = null;
    }

    public ISatelliteProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Example: with Count 3 and index 2, Current returns the cached item; if the native list
        // shrinks below 3, the same index throws "Enumeration finished."
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (ISatelliteProxy)currentObject;
      }
    }

    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is read again on each call, so items added during enumeration are visited and a
      // shrinking list ends it early.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // Caches the item so Current does not call native code again.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Only resets the position, like Reset; neither the vector nor the cached item is disposed.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public ISatelliteVector() : this(GnssNative.CSharp_new_ISatellites(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public uint GetSize() {
    uint ret = GnssNative.CSharp_ISatelliteVector_size(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public ISatelliteProxy getitem(int index) {
    global::System.IntPtr cPtr = GnssNative.CSharp_ISatelliteVector_getitem(swigCPtr, index);
    // A null native pointer yields null rather than a wrapper around zero; items are created
    // non-owning, so the vector keeps its native elements.
    ISatelliteProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISatelliteProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
