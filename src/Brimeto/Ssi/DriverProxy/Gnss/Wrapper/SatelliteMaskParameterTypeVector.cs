/*
 * Wraps a native list of satellite mask parameter types as a read-only .NET collection. The
 * wrapper keeps the native pointer in swigCPtr. When swigCMemOwn is set, Dispose or the finalizer
 * deletes the native list. Count and the indexer each call into GnssNative, and every such call is
 * followed by a check that rethrows any exception the native side left pending. The nested
 * enumerator walks indices 0 to Count-1 through the indexer and re-reads Count on every step.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Collections.Generic;
	using CorrectionSources;

public class SatelliteMaskParameterTypeVector : IEnumerable<SatelliteMaskParameterTypeProxy>, IEnumerable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable while a native call
  /// that receives the HandleRef is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native list. The public constructor sets it, and
  /// the internal constructor takes it from the caller.
  /// </summary>
  protected bool swigCMemOwn;

  internal SatelliteMaskParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(SatelliteMaskParameterTypeVector obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of this
    // line throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SatelliteMaskParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated Dispose cannot delete the
          // same native object twice.
          swigCMemOwn = false;
          GnssNative.CSharp_delete_SatelliteMaskParameterTypeVector(swigCPtr);
        }
        // With the handle zeroed, any later Dispose skips the native work entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public SatelliteMaskParameterTypeProxy this[int index]  {
    get { return getitem(index); }
  }

  public int Count {
    // The native size is unsigned and is cast to int for the collection API.
    get { return (int)size(); }
  }

  IEnumerator<SatelliteMaskParameterTypeProxy> IEnumerable<SatelliteMaskParameterTypeProxy>.GetEnumerator() {
    return new SatelliteMaskParameterTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new SatelliteMaskParameterTypeVectorEnumerator(this);
  }

  public SatelliteMaskParameterTypeVectorEnumerator GetEnumerator() {
    return new SatelliteMaskParameterTypeVectorEnumerator(this);
  }

  public sealed class SatelliteMaskParameterTypeVectorEnumerator : IEnumerator<SatelliteMaskParameterTypeProxy>, System.IDisposable, IEnumerator {
    private SatelliteMaskParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public SatelliteMaskParameterTypeVectorEnumerator(SatelliteMaskParameterTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public SatelliteMaskParameterTypeProxy Current {
      get {
        // The index starts at -1, so reading Current before the first MoveNext throws.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // MoveNext never moves past the last index, so this check trips only if the native size
        // has dropped below the stored index since the item was read.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (SatelliteMaskParameterTypeProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example with three items: the index goes from -1 to 0, 1 and 2, and MoveNext returns true
      // each time. On the fourth call 2+1 < 3 fails, MoveNext returns false and the index stays at
      // 2.
      bool moveOkay = (currentIndex+1 < size) && (size != 0);
      if (moveOkay) {
        currentIndex++;
        // The item is fetched once and cached here, so reading Current never calls native code.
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
    uint ret = GnssNative.CSharp_SatelliteMaskParameterTypeVector_size(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public SatelliteMaskParameterTypeProxy getitem(int index) {
    // The native side returns a plain integer, which the next lines cast to the proxy type.
    int ret = GnssNative.CSharp_SatelliteMaskParameterTypeVector_getitem(swigCPtr, index);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return (SatelliteMaskParameterTypeProxy)ret;
  }

  /// <summary>
  /// Creates and owns a new empty native list, then throws if the native constructor left an
  /// exception pending.
  /// </summary>
  public SatelliteMaskParameterTypeVector() : this(GnssNative.CSharp_new_SatelliteMaskParameterTypeVector(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }
  

}

}
