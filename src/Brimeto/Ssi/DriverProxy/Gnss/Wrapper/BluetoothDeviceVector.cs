/*
 * Presents a native vector of Bluetooth devices as an enumerable of BluetoothDeviceProxy. Count
 * asks the native side for the size on every read. The indexer and getitem fetch one element per
 * call and wrap it without taking ownership. The nested enumerator walks indices from -1 upward
 * through those two calls and caches the element it last fetched, so a foreach makes one size call
 * per step plus one element call per item. Dispose or the finalizer frees the vector's own native
 * storage when the wrapper owns it, following the same pattern as the device proxy.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class BluetoothDeviceVector : global::System.Collections.Generic.IEnumerable<BluetoothDeviceProxy> 
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal BluetoothDeviceVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(BluetoothDeviceVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BluetoothDeviceVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_BluetoothDeviceVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  IEnumerator<BluetoothDeviceProxy> IEnumerable<BluetoothDeviceProxy>.GetEnumerator() {
      return new BluetoothDeviceVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
      return new BluetoothDeviceVectorEnumerator(this);
  }

  public BluetoothDeviceVectorEnumerator GetEnumerator() {
      return new BluetoothDeviceVectorEnumerator(this);
  }

  public sealed class BluetoothDeviceVectorEnumerator : System.Collections.Generic.IEnumerator<BluetoothDeviceProxy> {
      private BluetoothDeviceVector collectionRef;
      /// <summary>
      /// Starts at -1, meaning before the first element; Reset and Dispose both put it back there.
      /// </summary>
      private int currentIndex;
      private object currentObject;
      public BluetoothDeviceVectorEnumerator(BluetoothDeviceVector collection) {
          collectionRef = collection;
          currentIndex = -1;
          currentObject = null;
      }

      public BluetoothDeviceProxy Current { 
          get {
              if (currentIndex == -1) 
                  throw new System.InvalidOperationException("Enumeration not started.");
              // Reached only when the vector now reports fewer elements than the current index,
              // because MoveNext never moves the index past Count - 1.
              if (currentIndex > collectionRef.Count - 1) 
                  throw new System.InvalidOperationException("Enumeration finished.");
              return (BluetoothDeviceProxy)currentObject;
          }
      }

      object System.Collections.IEnumerator.Current {
          get {
              return Current;
          }
      }

      /// <summary>
      /// Example with Count 2: the first call moves to index 0, the second to index 1, and the
      /// third returns false because 2 &lt; 2 fails. The index stays at 1, so Current still yields
      /// the last element afterwards.
      /// </summary>
      public bool MoveNext() {
          int size = collectionRef.Count;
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
      public void Dispose() {
          currentIndex = -1;
          currentObject = null;
      }
  }
  public uint size() {
    uint ret = GnssNative.CSharp_BluetoothDeviceVector_size(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public int Count {
    get {
      return (int)size();
    } 
  }

  public BluetoothDeviceProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public BluetoothDeviceProxy getitem(int index) {
    IntPtr cPtr = GnssNative.CSharp_BluetoothDeviceVector_getitem(swigCPtr, index);
    // A zero pointer becomes null. Any other element gets a non-owning wrapper, so disposing that
    // wrapper never deletes the element; clone() on it gives an owned copy instead.
    BluetoothDeviceProxy ret = (cPtr == IntPtr.Zero) ? null : new BluetoothDeviceProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public BluetoothDeviceVector() : this(GnssNative.CSharp_new_BluetoothDeviceVector(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
