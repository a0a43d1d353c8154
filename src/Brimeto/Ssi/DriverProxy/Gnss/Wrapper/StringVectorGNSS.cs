/*
 * Wraps a native list of strings as a read-only .NET collection. Every size or item lookup calls
 * GnssNative and then rethrows any exception the native side left pending. The nested enumerator
 * drives the indexer from index 0 upward. It stops when the freshly read Count is reached. Dispose
 * and the finalizer delete the native list only while this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Collections.Generic;
	using CorrectionSources;

public class StringVectorGNSS : IEnumerable<string>, IEnumerable {
  /// <summary>
  /// Native list pointer. The HandleRef also keeps this wrapper reachable during native calls.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StringVectorGNSS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(StringVectorGNSS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringVectorGNSS() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so the native list is deleted at most once
          // even if Dispose runs again.
          swigCMemOwn = false;
          GnssNative.CSharp_delete_StringVectorGNSS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public string this[int index]  {
    get { return getitem(index); }
  }

  public int Count {
    // The native size is unsigned and is cast to int here.
    get { return (int)size(); }
  }

  IEnumerator<string> IEnumerable<string>.GetEnumerator() {
    return new StringVectorGNSSEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new StringVectorGNSSEnumerator(this);
  }

  public StringVectorGNSSEnumerator GetEnumerator() {
    return new StringVectorGNSSEnumerator(this);
  }

  public sealed class StringVectorGNSSEnumerator : IEnumerator<string>, System.IDisposable, IEnumerator {
    private StringVectorGNSS collectionRef;
    private int currentIndex;
    private object currentObject;

    public StringVectorGNSSEnumerator(StringVectorGNSS collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    public string Current {
      get {
        // Current throws until MoveNext has succeeded at least once.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // MoveNext stops at Count-1, so this fires only when the native list shrank below the
        // cached index.
        if (currentIndex > collectionRef.Count - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        return (string)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // For an empty list the size is 0 and the test fails at once, so MoveNext returns false and
      // Current keeps throwing.
      bool moveOkay = (currentIndex+1 < size) && (size != 0);
      if (moveOkay) {
        currentIndex++;
        // Each string is fetched once and held as an object until the next step.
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
    uint ret = GnssNative.CSharp_StringVectorGNSS_size(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public string getitem(int index) {
    // The native declaration returns a .NET string directly, so no cast is needed.
    string ret = GnssNative.CSharp_StringVectorGNSS_getitem(swigCPtr, index);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Creates an empty native list that this wrapper owns.
  /// </summary>
  public StringVectorGNSS() : this(GnssNative.CSharp_new_StringVectorGNSS(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }
  

}

}
