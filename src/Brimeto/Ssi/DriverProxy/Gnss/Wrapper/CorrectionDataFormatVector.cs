/*
 * Presents a native vector of correction data formats as an enumerable of
 * CorrectionDataFormatProxy, reading the size and the elements through native calls on each
 * access. Unlike the Bluetooth device vector, getitem does not wrap a pointer: it converts the
 * native return value with an explicit cast, so the elements carry no ownership flag and no
 * disposal of their own. The nested enumerator steps an index from -1 using Count and the indexer,
 * and caches the last element it fetched. Only the vector's own native storage needs freeing,
 * which Dispose or the finalizer does once when the wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class CorrectionDataFormatVector : global::System.Collections.Generic.IEnumerable<CorrectionDataFormatProxy> 
{
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CorrectionDataFormatVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(CorrectionDataFormatVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CorrectionDataFormatVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_CorrectionDataFormatVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  IEnumerator<CorrectionDataFormatProxy> IEnumerable<CorrectionDataFormatProxy>.GetEnumerator() {
      return new CorrectionDataFormatVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
      return new CorrectionDataFormatVectorEnumerator(this);
  }

  public CorrectionDataFormatVectorEnumerator GetEnumerator() {
      return new CorrectionDataFormatVectorEnumerator(this);
  }

  public sealed class CorrectionDataFormatVectorEnumerator : System.Collections.Generic.IEnumerator<CorrectionDataFormatProxy> {
      private CorrectionDataFormatVector collectionRef;
      /// <summary>
      /// -1 means enumeration has not started. MoveNext is the only method that raises the index,
      /// and it stops at Count - 1.
      /// </summary>
      private int currentIndex;
      private object currentObject;
      public CorrectionDataFormatVectorEnumerator(CorrectionDataFormatVector collection) {
          collectionRef = collection;
          currentIndex = -1;
          currentObject = null;
      }

      public CorrectionDataFormatProxy Current { 
          get {
              if (currentIndex == -1) 
                  throw new System.InvalidOperationException("Enumeration not started.");
              // Thrown only if the vector reports a smaller size after the enumerator has already
              // advanced.
              if (currentIndex > collectionRef.Count - 1) 
                  throw new System.InvalidOperationException("Enumeration finished.");
              return (CorrectionDataFormatProxy)currentObject;
          }
      }

      object System.Collections.IEnumerator.Current {
          get {
              return Current;
          }
      }

      public bool MoveNext() {
          int size = collectionRef.Count;
          // Count is read again on each call, so an element added on the native side between steps
          // is still reached. Example with Count 3: indices 0, 1 and 2 succeed, then 2 + 1 < 3
          // fails and the call returns false.
          bool moveOkay = (currentIndex+1 < size)?true:false;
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
      /// The enumerator holds no native resource, so disposing it only returns it to the
      /// before-start state.
      /// </summary>
      public void Dispose() {
          currentIndex = -1;
          currentObject = null;
      }
  }
  public uint size() {
    uint ret = GnssNative.CSharp_CorrectionDataFormatVector_size(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public int Count {
    get {
      return (int)size();
    } 
  }

  public CorrectionDataFormatProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public CorrectionDataFormatProxy getitem(int index) {
    CorrectionDataFormatProxy ret = (CorrectionDataFormatProxy)GnssNative.CSharp_CorrectionDataFormatVector_getitem(swigCPtr, index);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public CorrectionDataFormatVector() : this(GnssNative.CSharp_new_CorrectionDataFormatVector(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
