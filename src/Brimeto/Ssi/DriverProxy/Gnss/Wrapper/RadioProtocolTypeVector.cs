/*
 * Gives managed code a read-only, enumerable view of a native vector of RadioProtocolTypeProxy
 * values. Count and the indexer go straight to the native size and getitem functions, and each
 * checks for a pending native exception. The nested enumerator walks indices from zero upward,
 * reading Count again on every MoveNext. The public constructor creates and owns an empty native
 * vector, which Dispose deletes once.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class RadioProtocolTypeVector : global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<RadioProtocolTypeProxy>
 {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RadioProtocolTypeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(RadioProtocolTypeVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RadioProtocolTypeVector() {
    Dispose();
  }

  /// <summary>
  /// Clearing ownership before the delete and zeroing the handle after it means the finalizer or a
  /// second call does not delete the vector again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_RadioProtocolTypeVector(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// No bounds check is done here. The index goes to the native getitem, and any error it records
  /// is thrown from getitem.
  /// </summary>
  public RadioProtocolTypeProxy this[int index]  {
    get {
	    return getitem(index);
    }
  }

  /// <summary>
  /// The native size is unsigned and is cast to int for the IEnumerable-style Count.
  /// </summary>
  public int Count {
    get {
        return (int) size();
    }
  }

  global::System.Collections.Generic.IEnumerator<RadioProtocolTypeProxy> global::System.Collections.Generic.IEnumerable<RadioProtocolTypeProxy>.GetEnumerator() {
    return new RadioProtocolTypeVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new RadioProtocolTypeVectorEnumerator(this);
  }

  /// <summary>
  /// The public method returns the concrete enumerator type, so foreach uses it directly instead of
  /// the interface versions above.
  /// </summary>
  public RadioProtocolTypeVectorEnumerator GetEnumerator() {
    return new RadioProtocolTypeVectorEnumerator(this);
  }

  public uint size() {
    uint ret = GnssNative.CSharp_RadioProtocolTypeVector_size(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public RadioProtocolTypeProxy getitem(int index) {
    // The value returned by the native call is cast to RadioProtocolTypeProxy.
    RadioProtocolTypeProxy ret = (RadioProtocolTypeProxy)GnssNative.CSharp_RadioProtocolTypeVector_getitem(swigCPtr, index);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public RadioProtocolTypeVector() : this(GnssNative.CSharp_new_RadioProtocolTypeVector(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  // Type-safe enumerator
  public sealed class RadioProtocolTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<RadioProtocolTypeProxy>, global::System.IDisposable, global::System.Collections.IEnumerator {
    /// <summary>
    /// The index starts at -1, before the first element, so the first MoveNext lands on index 0.
    /// </summary>
    public RadioProtocolTypeVectorEnumerator(RadioProtocolTypeVector collection) {
      this.collection = collection;
      this.currentIndex = -1;
      this.currentObject = null;
    }

    /// <summary>Dispose method.</summary>
    public void Dispose() {
      this.currentIndex = -1;
      this.currentObject = null;
    }


    /// <summary>
    /// Throws if read before the first MoveNext. Count is fetched from native code on every read.
    /// </summary>
    public RadioProtocolTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > this.collection.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (RadioProtocolTypeProxy)currentObject;
      }
    }

    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>IEnumerator.MoveNext.</summary>
    /// <returns>Whether we have a next object.</returns>
    public bool MoveNext() {
      int size = this.collection.Count;
      bool moveOkay = (this.currentIndex + 1 < size);
      if (moveOkay) {
        this.currentIndex += 1;
        this.currentObject = this.collection[currentIndex];
      }
      return moveOkay;
    }

    /// <summary>IEnumerator.Reset.</summary>
    public void Reset() {
      // Returns to the state the constructor set, so enumeration restarts from index 0.
      this.currentIndex = -1;
      this.currentObject = null;
    }

    private RadioProtocolTypeVector collection;
    private int currentIndex;
    private object currentObject;
  }
}

}
