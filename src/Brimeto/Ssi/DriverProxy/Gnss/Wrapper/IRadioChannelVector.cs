/*
 * Presents a native vector of radio channels as an enumerable of IRadioChannelProxy. The indexer
 * and Count ask native code each time they are used, and every item is a fresh non-owning wrapper.
 * The enumerator walks the indexes and reads Count again on each step.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class IRadioChannelVector : global::System.Collections.Generic.IEnumerable<IRadioChannelProxy>
{
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when the public constructor creates the vector; then Dispose deletes the native vector.
  /// </summary>
  protected bool swigCMemOwn;

  internal IRadioChannelVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IRadioChannelVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~IRadioChannelVector() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_IRadioChannelVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IRadioChannelProxy this[int index]  
  {
    get
    {
      return getitem(index);
    }
  }

  public int Count 
  {
    get
    {
      // The native size is unsigned and is cast to int here.
      return (int)size();
    }
  }

  global::System.Collections.Generic.IEnumerator<IRadioChannelProxy> global::System.Collections.Generic.IEnumerable<IRadioChannelProxy>.GetEnumerator() {
    return new IRadioChannelVectorEnumerator(this);
  }
  
  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new IRadioChannelVectorEnumerator(this);
  }

  /// <summary>
  /// The public method returns the concrete enumerator type, so foreach can use it directly instead
  /// of going through the interface.
  /// </summary>
  public IRadioChannelVectorEnumerator GetEnumerator() {
    return new IRadioChannelVectorEnumerator(this);
  }
  
  // Type-safe enumerator
  public sealed class IRadioChannelVectorEnumerator : global::System.Collections.Generic.IEnumerator<IRadioChannelProxy> {
    private IRadioChannelVector collectionRef;
    /// <summary>
    /// -1 means not started; this is also the value that Reset and Dispose restore.
    /// </summary>
    private int currentIndex;
    private object currentObject;

    public IRadioChannelVectorEnumerator(IRadioChannelVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public IRadioChannelProxy Current {
      get {
        // Calling Current before the first MoveNext throws. With Count 3, MoveNext moves the index
        // through 0, 1 and 2; a fourth call returns false and leaves it at 2, so Current still
        // yields the last item.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (IRadioChannelProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is read on every step, so any change in the native size during enumeration is seen.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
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
    /// Only resets the position; the vector and its items are left alone.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public uint size() {
    uint ret = GnssNative.CSharp_IRadioChannelVector_size(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public IRadioChannelProxy getitem(int index) {
    IntPtr cPtr = GnssNative.CSharp_IRadioChannelVector_getitem(swigCPtr, index);
    // A zero pointer becomes null. Other pointers are wrapped without ownership, so disposing an
    // item leaves the element in the vector.
    IRadioChannelProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioChannelProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public IRadioChannelVector() : this(GnssNative.CSharp_new_IRadioChannelVector(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}

}
