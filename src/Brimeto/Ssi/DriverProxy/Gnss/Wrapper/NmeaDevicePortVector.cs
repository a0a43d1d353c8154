/*
 * Exposes a native vector of NmeaDevicePortProxy values to managed code through Count, an indexer
 * and foreach. A native pointer and an ownership flag decide whether Dispose, or the finalizer
 * calling it, deletes the native vector. Each native call is followed by a check of
 * GnssNative.PendingException, so errors on the native side become managed exceptions. The
 * enumerator keeps only an index and the last item fetched. It asks the vector for Count on every
 * MoveNext and for the element through the indexer.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class NmeaDevicePortVector : global::System.Collections.IEnumerable
    , global::System.Collections.Generic.IEnumerable<NmeaDevicePortProxy>
 {
  /// <summary>
  /// The HandleRef ties this wrapper's lifetime to any native call that receives the pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NmeaDevicePortVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(NmeaDevicePortVector obj) {
    // Passing null yields a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~NmeaDevicePortVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning wrapper deletes the vector. The flag is cleared first so the delete
        // cannot run twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_NmeaDevicePortVector(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the release step.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
          public NmeaDevicePortProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  global::System.Collections.Generic.IEnumerator<NmeaDevicePortProxy> global::System.Collections.Generic.IEnumerable<NmeaDevicePortProxy>.GetEnumerator() {
    return new NmeaDevicePortVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new NmeaDevicePortVectorEnumerator(this);
  }

  public NmeaDevicePortVectorEnumerator GetEnumerator() {
    return new NmeaDevicePortVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class NmeaDevicePortVectorEnumerator : global::System.Collections.Generic.IEnumerator<NmeaDevicePortProxy>, global::System.Collections.IEnumerator
    {
    private NmeaDevicePortVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public NmeaDevicePortVectorEnumerator(NmeaDevicePortVector collection) {
      collectionRef = collection;
      // Starting at -1 means Current throws until MoveNext has run once.
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public NmeaDevicePortProxy Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        // The bound uses the live Count from native code, not a stored size.
        if (currentIndex > collectionRef.Count - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (NmeaDevicePortProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // For an empty vector, -1 + 1 < 0 fails, so the first MoveNext returns false and Current
      // still throws.
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        // The indexer goes through getitem, so each step makes one native call for the element.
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
    uint ret = GnssNative.CSharp_NmeaDevicePortVector_size(swigCPtr);
    // Any error recorded by the native call is thrown here before the size is returned.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public NmeaDevicePortProxy getitem(int index) {
    // The native result is cast straight to NmeaDevicePortProxy.
    NmeaDevicePortProxy ret = (NmeaDevicePortProxy)GnssNative.CSharp_NmeaDevicePortVector_getitem(swigCPtr, index);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The new native vector is owned by this wrapper, so Dispose or the finalizer will delete it.
  /// </summary>
  public NmeaDevicePortVector() : this(GnssNative.CSharp_new_NmeaDevicePortVector(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
