/*
 * Presents a native list of antenna height measurement methods as a read-only enumerable of
 * MeasurementMethodProxy. Count and the indexer each make a native call through size and getitem.
 * The nested enumerator walks indices from -1 upward and fetches one element per MoveNext. The
 * wrapper frees the native list in Dispose or its finalizer only when it was created with
 * ownership.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class MeasurementMethodVector : IEnumerable<MeasurementMethodProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MeasurementMethodVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MeasurementMethodVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeasurementMethodVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_MeasurementMethodVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// No managed bounds check is made; the index goes straight to getitem.
  /// </summary>
  public MeasurementMethodProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The native unsigned size is cast to int, so a size above int.MaxValue would come back
      // negative.
      return (int)size();
    }
  }

  System.Collections.Generic.IEnumerator<MeasurementMethodProxy> System.Collections.Generic.IEnumerable<MeasurementMethodProxy>.GetEnumerator() {
    return new MeasurementMethodVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new MeasurementMethodVectorEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this public overload and gets the concrete enumerator without going through
  /// the interface.
  /// </summary>
  public MeasurementMethodVectorEnumerator GetEnumerator() {
    return new MeasurementMethodVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class MeasurementMethodVectorEnumerator : System.Collections.Generic.IEnumerator<MeasurementMethodProxy> {
    private MeasurementMethodVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the boxed element read by the latest successful MoveNext.
    /// </summary>
    private object currentObject;

    public MeasurementMethodProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // Count is re-read here, so this error appears only if the vector has shrunk below
        // currentIndex; after MoveNext returns false the index stays on the last element.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (MeasurementMethodProxy)currentObject;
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
      // Example with Count 3: successive calls move to 0, 1 and 2, then 3 < 3 fails and false is
      // returned. Count is fetched natively on every call.
      bool moveOkay = (currentIndex+1 < size) ? true : false;
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset()  {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Holds no native resource; disposing only rewinds to the not-started state.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }

    public MeasurementMethodVectorEnumerator(MeasurementMethodVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }
  }

  public uint size() {
    uint ret = GnssNative.CSharp_MeasurementMethodVector_size(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public MeasurementMethodProxy getitem(int index) {
    // The native int is cast without a range check, so a value outside the declared members passes
    // through unchanged.
    MeasurementMethodProxy ret = (MeasurementMethodProxy)GnssNative.CSharp_MeasurementMethodVector_getitem(swigCPtr, index);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
