/*
 * Exposes a native vector of LinkParameterTypeProxy values as a read-only C# sequence. Count and
 * the indexer call the native size and getitem on every use. The nested enumerator walks indices 0
 * to Count - 1 through them and caches only the current item. Each native call is followed by a
 * PendingException check that rethrows any error raised on the native side.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class LinkParameterTypeVector : global::System.Collections.Generic.IEnumerable<LinkParameterTypeProxy>
 {
  private HandleRef swigCPtr;
  /// <summary>
  /// True means Dispose passes the pointer to the native delete; only the public constructor sets
  /// it here.
  /// </summary>
  protected bool swigCMemOwn;

  internal LinkParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(LinkParameterTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LinkParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CorrectionSources.GnssNative.CSharp_delete_LinkParameterTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// There is no bounds check here; the index goes straight to getitem.
  /// </summary>
  public LinkParameterTypeProxy this[int index]    {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The native uint size is cast to int.
      return (int)size();
    }
  }

  global::System.Collections.Generic.IEnumerator<LinkParameterTypeProxy> global::System.Collections.Generic.IEnumerable<LinkParameterTypeProxy>.GetEnumerator() {
    return new LinkParameterTypeVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new LinkParameterTypeVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the concrete enumerator lets foreach use it directly rather than through the
  /// interface.
  /// </summary>
  public LinkParameterTypeVectorEnumerator GetEnumerator() {
    return new LinkParameterTypeVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class LinkParameterTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<LinkParameterTypeProxy>
  {
    private LinkParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public LinkParameterTypeVectorEnumerator(LinkParameterTypeVector collection) {
      collectionRef = collection;
      // -1 means before the first element, so MoveNext must be called before Current.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public LinkParameterTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // This fires only if the vector shrank below the current index, because a failed MoveNext
        // leaves currentIndex on the last element.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (LinkParameterTypeProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is re-read on every step. With 2 items, calls move to 0 and then 1, and the third
      // returns false because 2 < 2 is false.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // Caching here means Current makes no native call.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    public void Dispose() {
      // Like Reset, this only rewinds; it releases nothing.
      currentIndex = -1;
      currentObject = null;
    }
  }
  /// <summary>
  /// Creates a new native vector owned by this wrapper.
  /// </summary>
  public LinkParameterTypeVector() : this(CorrectionSources.GnssNative.CSharp_new_LinkParameterTypeVector(), true) {
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

  public uint size() {
    uint ret = CorrectionSources.GnssNative.CSharp_LinkParameterTypeVector_size(swigCPtr);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public LinkParameterTypeProxy getitem(int index) {
    int ret = CorrectionSources.GnssNative.CSharp_LinkParameterTypeVector_getitem(swigCPtr, index);
    if (CorrectionSources.GnssNative.PendingException.HasPendingException) throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    // The native int result is cast to LinkParameterTypeProxy.
    return (LinkParameterTypeProxy)ret;
  }

}

}
