/*
 * Presents a native vector of RTK feature types as a read-only managed IEnumerable that can be
 * indexed and counted. Count and the indexer call size and getitem, so every access goes to native
 * code, and each call checks GnssNative.PendingException. The nested enumerator reads Count again
 * on each MoveNext and caches the item it fetched, so changes to the native vector's length while
 * enumeration is in progress show up at the next step.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using CorrectionSources;

public class RTKFeatureTypeVector : IEnumerable<RTKFeatureTypeProxy> {
  private HandleRef handle;
  /// <summary>
  /// Ownership flag: when true, Dispose deletes the native vector. The internal constructor lets
  /// callers wrap a pointer they still own by passing false.
  /// </summary>
  protected bool swigCMemOwn;
  internal RTKFeatureTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    handle = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(RTKFeatureTypeVector obj) {
    if (obj != null) {
      return obj.handle;
    }
    else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~RTKFeatureTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(handle.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_RTKFeatureTypeVector(handle);
        }
        handle = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public RTKFeatureTypeProxy this[int index]  {
    get {
      // No managed bounds check is made here. An out-of-range index is left to native code, and
      // any error it records is rethrown by getitem.
      return getitem(index);
    }
  }

  public int Count {
    get {
      // size returns a uint, and this narrows it to int for the usual collection API.
      return (int)size();
    }
  }

  IEnumerator<RTKFeatureTypeProxy> IEnumerable<RTKFeatureTypeProxy>.GetEnumerator() {
    return new RTKFeatureTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new RTKFeatureTypeVectorEnumerator(this);
  }

  /// <summary>
  /// The public, strongly typed GetEnumerator is the one foreach binds to, so it avoids boxing
  /// through the interface versions.
  /// </summary>
  public RTKFeatureTypeVectorEnumerator GetEnumerator() {
    return new RTKFeatureTypeVectorEnumerator(this);
  }

  public sealed class RTKFeatureTypeVectorEnumerator : IEnumerator<RTKFeatureTypeProxy> {
    private RTKFeatureTypeVector collectionRef;

    private int currentIndex;

    /// <summary>
    /// Holds the item read during the last successful MoveNext, so Current does not call native
    /// code again.
    /// </summary>
    private object currentObject;

    public RTKFeatureTypeVectorEnumerator(RTKFeatureTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public RTKFeatureTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Because MoveNext never moves past Count - 1, this fires only when the native vector has
        // shrunk since the last MoveNext.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (RTKFeatureTypeProxy)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example with Count 2: the index goes -1 to 0 (true), then 0 to 1 (true); the third call
      // sees 1+1 < 2 fail, leaves the index at 1, and returns false.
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
    /// Dispose only puts the enumerator back in its not-started state; it does not touch the
    /// vector.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
}

  public uint size() {
    uint ret = GnssNative.CSharp_RTKFeatureTypeVector_size(handle);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public RTKFeatureTypeProxy getitem(int index) {
    // Native code returns the feature type as an int, which is cast to the enum without
    // validation.
    int ret = GnssNative.CSharp_RTKFeatureTypeVector_getitem(handle, index);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return (RTKFeatureTypeProxy)ret;
  }

  /// <summary>
  /// Creates a new native vector that this wrapper owns and will delete on Dispose.
  /// </summary>
  public RTKFeatureTypeVector() : this(GnssNative.CSharp_new_RTKFeatureTypeVector(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
