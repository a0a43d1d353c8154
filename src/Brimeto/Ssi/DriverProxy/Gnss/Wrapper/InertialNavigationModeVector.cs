/*
 * Exposes a native list of inertial navigation modes as a read-only enumerable. Count, the indexer
 * and the enumerator all go through size and getitem, which query the native vector on every call,
 * so nothing is cached except the element the enumerator last fetched. The public constructor
 * creates a native vector that the wrapper owns.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using CorrectionSources;

public class InertialNavigationModeVector : global::System.Collections.Generic.IEnumerable<InertialNavigationModeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal InertialNavigationModeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(InertialNavigationModeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~InertialNavigationModeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_InertialNavigationModeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Read afresh from native code each time, so the enumerator sees size changes made between its
  /// steps.
  /// </summary>
  public int Count {
	get {
		return (int)size();
	}
  } 

  /// <summary>
  /// Holds the current index and the last fetched element; an index of -1 means enumeration has not
  /// begun.
  /// </summary>
  public sealed class InertialNavigationModeVectorEnumerator : global::System.Collections.Generic.IEnumerator<InertialNavigationModeProxy>, System.IDisposable
  {
	private InertialNavigationModeVector collectionRef;
	private int currentIndex;
	private object currentObject;
	public InertialNavigationModeVectorEnumerator(InertialNavigationModeVector collection)
	{
		collectionRef = collection;
		currentIndex = -1;
		currentObject = null;
	}

	// Type-safe iterator Current
	public InertialNavigationModeProxy Current
	{
		get
		{
			if (currentIndex == -1)
				throw new System.InvalidOperationException("Enumeration not started.");
			// Compared against the live Count, so this fires when the vector has shrunk below the
			// current index.
			if (currentIndex > collectionRef.Count - 1)
				throw new System.InvalidOperationException("Enumeration finished.");
			return (InertialNavigationModeProxy)currentObject;
		}
	}

	// Type-unsafe IEnumerator.Current
	object System.Collections.IEnumerator.Current
	{
		get
		{
			return Current;
		}
	}

	/// <summary>
	/// Advances only while the next index is below the current size. With a size of 2 the index
	/// goes -1, 0, 1, and the third call returns false, leaving the index at 1. A size of 0 makes
	/// the first call return false.
	/// </summary>
	public bool MoveNext()
	{
		int size = collectionRef.Count;
		bool moveOkay = (currentIndex+1 < size) && (size > 0);
		if (moveOkay)
		{
			currentIndex++;
			// Each step fetches the element through the indexer, which calls getitem, and caches
			// it for Current.
			currentObject = collectionRef[currentIndex];
		}
		return moveOkay;
	}

	public void Reset()
	{
		currentIndex = -1;
		currentObject = null;
	}

	/// <summary>
	/// Only resets the position; the enumerator owns no native resource.
	/// </summary>
	public void Dispose()
	{
		currentIndex = -1;
		currentObject = null;
	}
}
  System.Collections.Generic.IEnumerator<InertialNavigationModeProxy> System.Collections.Generic.IEnumerable<InertialNavigationModeProxy>.GetEnumerator() {
    return new InertialNavigationModeVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new InertialNavigationModeVectorEnumerator(this);
  }

  public InertialNavigationModeVectorEnumerator GetEnumerator() {
    return new InertialNavigationModeVectorEnumerator(this);
  }

  public InertialNavigationModeProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public uint size() {
    uint ret = GnssNative.InertialNavigationModeVector_size(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public InertialNavigationModeProxy getitem(int index) {
    InertialNavigationModeProxy ret = (InertialNavigationModeProxy)GnssNative.InertialNavigationModeVector_getitem(swigCPtr, index);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public InertialNavigationModeVector() : this(GnssNative.new_InertialNavigationModeVector(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
