/*
 * Exposes a native vector of log info containers as a read-only sequence of LogInfoContainerProxy.
 * Count and the indexer go to the native size and getitem on every call. The nested enumerator
 * steps an index from -1 up to Count - 1 through them. Items come back as non-owning wrappers, so
 * disposing one never deletes the element, while disposing an owning vector wrapper passes the
 * vector pointer to the native delete.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class LogInfoContainerVector : global::System.Collections.Generic.IEnumerable<LogInfoContainerProxy>
 {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers made by the public constructor, whose Dispose then deletes the native
  /// vector.
  /// </summary>
  protected bool swigCMemOwn;

  internal LogInfoContainerVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(LogInfoContainerVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LogInfoContainerVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership was cleared just above, so a repeat call or the finalizer skips this delete.
          CorrectionSources.GnssNative.CSharp_delete_LogInfoContainerVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each read calls getitem, which builds a new wrapper every time.
  /// </summary>
  public LogInfoContainerProxy this[int index]    {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  global::System.Collections.Generic.IEnumerator<LogInfoContainerProxy> global::System.Collections.Generic.IEnumerable<LogInfoContainerProxy>.GetEnumerator() {
    return new LogInfoContainerVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new LogInfoContainerVectorEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this concrete enumerator instead of the interface versions.
  /// </summary>
  public LogInfoContainerVectorEnumerator GetEnumerator() {
    return new LogInfoContainerVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class LogInfoContainerVectorEnumerator : global::System.Collections.Generic.IEnumerator<LogInfoContainerProxy>
  {
    private LogInfoContainerVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public LogInfoContainerVectorEnumerator(LogInfoContainerVector collection) {
      collectionRef = collection;
      // -1 means not started; Current throws until MoveNext has succeeded once.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public LogInfoContainerProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // This is reached only when the vector has shrunk below the current index, since a failed
        // MoveNext does not advance currentIndex.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (LogInfoContainerProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is re-read each step. With 3 items, the fourth call returns false because 3 < 3 is
      // false.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // The wrapper is cached, so Current returns the same object until the next move.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    public void Dispose() {
      // Only resets the position; the vector and its items are untouched.
      currentIndex = -1;
      currentObject = null;
    }
  }
  /// <summary>
  /// Creates a new native vector owned by this wrapper.
  /// </summary>
  public LogInfoContainerVector() : this(CorrectionSources.GnssNative.CSharp_new_LogInfoContainerVector(), true) {
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public uint size() {
    uint ret = CorrectionSources.GnssNative.CSharp_LogInfoContainerVector_size(swigCPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public LogInfoContainerProxy getitem(int index) {
    IntPtr cPtr = CorrectionSources.GnssNative.CSharp_LogInfoContainerVector_getitem(swigCPtr, index);
    // A zero pointer gives null; otherwise the wrapper has swigCMemOwn false. Two getitem(0) calls
    // return different objects that are still Equal, since Equals compares native addresses.
    LogInfoContainerProxy ret = (cPtr == IntPtr.Zero) ? null : new LogInfoContainerProxy(cPtr, false);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
