/*
 * Exposes a native vector of motion states as a read-only IEnumerable<MotionStateProxy>, reading
 * its length and each element through native calls that rethrow any pending native exception. The
 * nested enumerator keeps only an index and the last element fetched, so it follows the live
 * native vector. The ownership flag passed to the constructor decides whether Dispose or the
 * finalizer deletes the vector.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Collections.Generic;
	using CorrectionSources;

public class MotionStateVector : IEnumerable<MotionStateProxy>, IEnumerable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native vector; it is cleared on the first
  /// deletion.
  /// </summary>
  protected bool swigCMemOwn;

  internal MotionStateVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MotionStateVector obj) {
    // A null vector maps to a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MotionStateVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Zeroing the handle after the delete makes later Dispose calls no-ops.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_MotionStateVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public MotionStateProxy this[int index]  {
    get { return getitem(index); }
  }

  public int Count {
    get { return (int)size(); }
  }

  IEnumerator<MotionStateProxy> IEnumerable<MotionStateProxy>.GetEnumerator() {
    return new MotionStateVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MotionStateVectorEnumerator(this);
  }

  public MotionStateVectorEnumerator GetEnumerator() {
    return new MotionStateVectorEnumerator(this);
  }

  public sealed class MotionStateVectorEnumerator : IEnumerator<MotionStateProxy>, System.IDisposable, IEnumerator {
    private MotionStateVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public MotionStateVectorEnumerator(MotionStateVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public MotionStateProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // Because MoveNext leaves currentIndex on the last element when it ends, this throws only
        // if the vector shrank after that element was read.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (MotionStateProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // With an empty vector, currentIndex+1 is 0, which fails both tests, so the first call
      // returns false.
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

    public void Dispose() {
       currentIndex = -1;
       currentObject = null;
    }
  }

  public uint size() {
    uint ret = GnssNative.CSharp_MotionStateVector_size(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public MotionStateProxy getitem(int index) {
    // Read as int and converted to MotionStateProxy only after the pending-exception check.
    int ret = GnssNative.CSharp_MotionStateVector_getitem(swigCPtr, index);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return (MotionStateProxy)ret;
  }

}

}
