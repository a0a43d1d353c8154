/*
 * Wraps a native list of satellite types as a read-only .NET collection backed entirely by
 * GnssNative calls. The wrapper either owns the native list or refers to one owned elsewhere. Only
 * an owning wrapper deletes the list on Dispose or finalization. Count and the indexer go to
 * native code on every access. The nested enumerator uses both, caching each item as it advances.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Collections.Generic;
	using CorrectionSources;

public class SatelliteTypeVector : IEnumerable<SatelliteTypeProxy>, IEnumerable {
  /// <summary>
  /// The HandleRef keeps this wrapper alive for the duration of any native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SatelliteTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(SatelliteTypeVector obj) {
    // A null vector becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SatelliteTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared first, so a second Dispose, for example from the
          // finalizer, does not delete again.
          swigCMemOwn = false;
          GnssNative.CSharp_delete_SatelliteTypeVector(swigCPtr);
        }
        // Later Dispose calls see a zero handle and do nothing native.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public SatelliteTypeProxy this[int index]  {
    get { return getitem(index); }
  }

  public int Count {
    // Each read crosses into native code, so a loop that tests Count on every pass makes one
    // native call per pass.
    get { return (int)size(); }
  }

  IEnumerator<SatelliteTypeProxy> IEnumerable<SatelliteTypeProxy>.GetEnumerator() {
    return new SatelliteTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new SatelliteTypeVectorEnumerator(this);
  }

  public SatelliteTypeVectorEnumerator GetEnumerator() {
    return new SatelliteTypeVectorEnumerator(this);
  }

  public sealed class SatelliteTypeVectorEnumerator : IEnumerator<SatelliteTypeProxy>, System.IDisposable, IEnumerator {
    private SatelliteTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public SatelliteTypeVectorEnumerator(SatelliteTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public SatelliteTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // This can trip only if the native list shrank after MoveNext cached the current item,
        // because MoveNext never advances past Count-1.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (SatelliteTypeProxy)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Count is re-read here, so items appended to the native list during enumeration are still
      // visited.
      bool moveOkay = (currentIndex+1 < size) && (size != 0);
      if (moveOkay) {
        currentIndex++;
        // The value is cached so that Current returns it without another native call.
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
    uint ret = GnssNative.CSharp_SatelliteTypeVector_size(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public SatelliteTypeProxy getitem(int index) {
    // The integer from native code is converted to SatelliteTypeProxy by a cast. No range check is
    // made on this side.
    int ret = GnssNative.CSharp_SatelliteTypeVector_getitem(swigCPtr, index);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return (SatelliteTypeProxy)ret;
  }

  /// <summary>
  /// The new native list is owned by this wrapper, and construction fails with the pending native
  /// exception if one is set.
  /// </summary>
  public SatelliteTypeVector() : this(GnssNative.CSharp_new_SatelliteTypeVector(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }
  

}

}
