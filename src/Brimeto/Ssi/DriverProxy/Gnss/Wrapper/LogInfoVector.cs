/*
 * Wraps a native vector of log-info entries behind a read-only .NET collection. Every member reads
 * through the native handle held in swigCPtr, and after each native call any error recorded in
 * PendingException is rethrown. The nested enumerator walks the vector by index and fetches each
 * item through the indexer. The native vector is deleted at most once, and only when this wrapper
 * owns it, by Dispose or by the finalizer that calls it.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Vector of ILogInfoProxy
/// </summary>
public class LogInfoVector : global::System.Collections.Generic.IEnumerable<ILogInfoProxy>, global::System.Collections.IEnumerable
{
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call is using the pointer. A zero handle
  /// means the vector is disposed or was never created.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Only when true does Dispose delete the native vector. The public constructor sets it; the
  /// internal one takes it from the caller.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal LogInfoVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// throwing here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef GetNativeHandle(LogInfoVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~LogInfoVector() {
    Dispose();
  }
  
  public virtual void Dispose() {
    // The lock keeps the ownership check and the delete together, so concurrent Dispose calls
    // cannot delete the vector twice.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete and the handle is zeroed afterwards. A repeated
          // Dispose, or the finalizer after it, then does nothing.
          swigCMemOwn = false;
          global::CorrectionSources.GnssNative.CSharp_delete_LogInfoVector(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

    public ILogInfoProxy this[int index]  
    {
        get
        {
            // No bounds check is made here; an out-of-range index surfaces only as whatever error
            // the native getitem reports.
            return getitem(index);
        }
    }

  public int Count {
    get {
      return (int)size();
    }
  }

  /// <summary>
  /// Both interface enumerators and the public one return the same index-based enumerator.
  /// </summary>
  global::System.Collections.Generic.IEnumerator<ILogInfoProxy> global::System.Collections.Generic.IEnumerable<ILogInfoProxy>.GetEnumerator() {
    return new LogInfoVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new LogInfoVectorEnumerator(this);
  }


  public LogInfoVectorEnumerator GetEnumerator() {
    return new LogInfoVectorEnumerator(this);
  }

  /// <summary>
  /// Enumerator for SWIG-Generated collection.
  /// </summary>
  public sealed class LogInfoVectorEnumerator : global::System.Collections.Generic.IEnumerator<ILogInfoProxy>, global::System.IDisposable, global::System.Collections.IEnumerator {

    /// <summary>
    /// Collection to iterate over.
    /// </summary>
    LogInfoVector collection;
    /// <summary>
    /// Index of the current item.
    /// </summary>
    int currentIndex;
    /// <summary>
    /// Current item.
    /// </summary>
    object currentObject;

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name='collection'>
    /// Collection to iterate over.
    /// </param>
    public LogInfoVectorEnumerator(LogInfoVector collection) {
      this.collection = collection;
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Current item.
    /// </summary>
    public ILogInfoProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // Count is queried again here, so Current also throws once MoveNext has gone past the last
        // item.
        if (currentIndex > collection.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (ILogInfoProxy)currentObject;
      }
    }

    /// <summary>
    /// Current item.
    /// </summary>
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Move to next item in collection.
    /// </summary>
    /// <returns>
    /// True if a next item was reached.
    /// </returns>
    public bool MoveNext() {
            // Size is read on every step. For Count 2 the index goes -1, 0, 1; the third call sees
            // 1+1<2 as false, returns false and keeps the last item.
            int size = collection.Count;
            bool moveOkay = (currentIndex + 1 < size);
      if (moveOkay) {
        currentIndex++;
        currentObject = collection[currentIndex];
      }
      return moveOkay;
    }

    /// <summary>
    /// Reset the enumerator to the start of the collection.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// Dispose enumerator.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }
  public uint size() {
    uint ret = global::CorrectionSources.GnssNative.CSharp_LogInfoVector_size(swigCPtr);
    // Native failures are recorded rather than thrown across the boundary, so each call checks for
    // one and rethrows it here.
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public ILogInfoProxy getitem(int index) {
    global::System.IntPtr cPtr = global::CorrectionSources.GnssNative.CSharp_LogInfoVector_getitem(swigCPtr, index);
    // A zero pointer becomes null. Otherwise the item is wrapped with the ownership flag set to
    // false.
    ILogInfoProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ILogInfoProxy(cPtr, false);
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public LogInfoVector() : this(global::CorrectionSources.GnssNative.CSharp_new_LogInfoVector(), true) {
    if (global::CorrectionSources.GnssNative.PendingException.HasPendingException) throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
  }

}
}
