/*
 * Gives managed code a read-only, enumerable view of a native vector of RadioSensitivityModeProxy
 * values. The indexer and Count each make a native call, getitem and size, followed by a
 * pending-exception check. The nested enumerator reaches elements only through the indexer, so
 * each step makes a size call and a getitem call. A vector made by the public constructor owns its
 * native storage and deletes it on Dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class RadioSensitivityModeVector : global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<RadioSensitivityModeProxy>
 {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RadioSensitivityModeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetCPtr(RadioSensitivityModeVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~RadioSensitivityModeVector() {
    Dispose();
  }

  /// <summary>
  /// The lock plus the ownership flag and zeroed handle make Dispose idempotent, so the finalizer
  /// and explicit calls free the native vector at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_RadioSensitivityModeVector(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The index is passed unchecked to the native getitem, and a native error surfaces as the
  /// exception thrown there.
  /// </summary>
  public RadioSensitivityModeProxy this[int index]  {
    get {
	    return getitem(index);
    }
  }

  /// <summary>
  /// Each read makes a native size call, and the unsigned result is narrowed to int.
  /// </summary>
  public int Count {
    get {
        return (int) size();
    }
  }

  global::System.Collections.Generic.IEnumerator<RadioSensitivityModeProxy> global::System.Collections.Generic.IEnumerable<RadioSensitivityModeProxy>.GetEnumerator() {
    return new RadioSensitivityModeVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new RadioSensitivityModeVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the concrete enumerator lets foreach bind to it without the interface-typed
  /// versions.
  /// </summary>
  public RadioSensitivityModeVectorEnumerator GetEnumerator() {
    return new RadioSensitivityModeVectorEnumerator(this);
  }

  public uint size() {
    uint ret = GnssNative.CSharp_RadioSensitivityModeVector_size(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public RadioSensitivityModeProxy getitem(int index) {
    // Casts the native call's return value to RadioSensitivityModeProxy.
    RadioSensitivityModeProxy ret = (RadioSensitivityModeProxy)GnssNative.CSharp_RadioSensitivityModeVector_getitem(swigCPtr, index);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The new native vector is empty, and this wrapper owns it (cMemoryOwn true).
  /// </summary>
  public RadioSensitivityModeVector() : this(GnssNative.CSharp_new_RadioSensitivityModeVector(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  // Type-safe enumerator
  public sealed class RadioSensitivityModeVectorEnumerator : global::System.Collections.Generic.IEnumerator<RadioSensitivityModeProxy>, global::System.IDisposable, global::System.Collections.IEnumerator {
    /// <summary>
    /// Starting at -1 means Current throws until MoveNext has been called once.
    /// </summary>
    public RadioSensitivityModeVectorEnumerator(RadioSensitivityModeVector collection) {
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
    /// The element comes from the cache that MoveNext filled, not from a new native call.
    /// </summary>
    public RadioSensitivityModeProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > this.collection.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (RadioSensitivityModeProxy)currentObject;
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
      this.currentIndex = -1;
      this.currentObject = null;
    }

    private RadioSensitivityModeVector collection;
    private int currentIndex;
    private object currentObject;
  }
}

}
