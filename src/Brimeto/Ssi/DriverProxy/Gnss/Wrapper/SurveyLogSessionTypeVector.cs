/*
 * Wraps a native vector of survey log session types so it can be indexed, counted and walked with
 * foreach. Every Count, indexer read and MoveNext step calls into native code and rethrows a
 * pending native exception, so an enumeration follows the native vector as it is at each step.
 * Whether Dispose and the finalizer delete the vector depends on the ownership flag given at
 * construction.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Collections.Generic;
	using CorrectionSources;

public class SurveyLogSessionTypeVector : IEnumerable<SurveyLogSessionTypeProxy>, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SurveyLogSessionTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SurveyLogSessionTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs Dispose, so an owning wrapper that was never disposed still frees the
  /// native vector.
  /// </summary>
  ~SurveyLogSessionTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_SurveyLogSessionTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so a disposed wrapper is never finalized.
      GC.SuppressFinalize(this);
    }
  }
  public SurveyLogSessionTypeProxy this[int index]  {
    // Indexer reads go straight to getitem with no managed bounds check.
    get { return getitem(index); }
  }

  public int Count {
    // Converts the native unsigned size to int; sizes above int.MaxValue would turn negative.
    get { return (int)size(); }
  }

  IEnumerator<SurveyLogSessionTypeProxy> IEnumerable<SurveyLogSessionTypeProxy>.GetEnumerator() {
    return new SurveyLogSessionTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new SurveyLogSessionTypeVectorEnumerator(this);
  }

  public SurveyLogSessionTypeVectorEnumerator GetEnumerator() {
    return new SurveyLogSessionTypeVectorEnumerator(this);
  }

  public sealed class SurveyLogSessionTypeVectorEnumerator : IEnumerator<SurveyLogSessionTypeProxy>, System.IDisposable, IEnumerator {
    private SurveyLogSessionTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public SurveyLogSessionTypeVectorEnumerator(SurveyLogSessionTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public SurveyLogSessionTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (SurveyLogSessionTypeProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example with Count 2: currentIndex goes from -1 to 0 to 1, then 1+1 < 2 fails and the
      // index stays at 1.
      bool moveOkay = (currentIndex+1 < size) && (size != 0);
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
    /// Only rewinds the index; the enumerator owns nothing native.
    /// </summary>
    public void Dispose() {
       currentIndex = -1;
       currentObject = null;
    }
  }

  public uint size() {
    uint ret = GnssNative.CSharp_SurveyLogSessionTypeVector_size(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public SurveyLogSessionTypeProxy getitem(int index) {
    int ret = GnssNative.CSharp_SurveyLogSessionTypeVector_getitem(swigCPtr, index);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return (SurveyLogSessionTypeProxy)ret;
  }

}

}
