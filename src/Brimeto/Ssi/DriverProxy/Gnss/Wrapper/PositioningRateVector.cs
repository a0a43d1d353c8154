namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using CorrectionSources;

/// <summary>
/// <para>A vector of PositionRateProxy instances.</para>
/// </summary>
public class PositioningRateVector : global::System.Collections.Generic.IEnumerable<Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositionRateProxy>, global::System.Collections.IEnumerable
 {
  /// <summary>
  /// The native pointer, wrapped in a HandleRef so this object stays alive during native calls.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper owns the native vector and must delete it; borrowed vectors leave
  /// it false.
  /// </summary>
  protected bool swigCMemOwn;

  internal PositioningRateVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, so the native side receives a null pointer instead of the call
  /// throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef GetHandle(PositioningRateVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ensures an undisposed owning vector is still freed once, through the same Dispose path.
  /// </summary>
  ~PositioningRateVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
		if(swigCPtr.Handle != global::System.IntPtr.Zero) {
			if (swigCMemOwn) {
				// Cleared before the delete so that Dispose, whether from the finalizer or user
				// code, frees the memory at most once.
				swigCMemOwn = false;
				GnssNative.CSharp_delete_PositioningRateVector(swigCPtr);
			}
			// After release the handle is zero, which the guard above treats as already disposed.
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
		}
		global::System.GC.SuppressFinalize(this);
      }
  }

  public PositionRateProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  /// <summary>
  /// <para>Forwarded to the size() method.</para>
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  global::System.Collections.Generic.IEnumerator<Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositionRateProxy> global::System.Collections.Generic.IEnumerable<Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositionRateProxy>.GetEnumerator() {
    return new PositioningRateVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new PositioningRateVectorEnumerator(this);
  }

  /// <summary>
  /// <para>C# enumerator manages the C index internally.</para>
  /// </summary>
  public PositioningRateVectorEnumerator GetEnumerator() {
    return new PositioningRateVectorEnumerator(this);
  }


  /// <summary>
  /// <para>Forwarded to the native vector.</para>
  /// </summary>
  public uint size() {
    uint ret = GnssNative.CSharp_PositioningRateVector_size(swigCPtr);
    // Native errors are queued and rethrown here as managed exceptions.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// <para>Forwarded to the native vector.</para>
  /// </summary>
  public Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositionRateProxy getitem(int index) {
    Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositionRateProxy ret = (Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositionRateProxy)GnssNative.CSharp_PositioningRateVector_getitem(swigCPtr, index);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// <para>Creates an empty native vector.</para>
  /// </summary>
  public PositioningRateVector() : this(GnssNative.CSharp_new_PositioningRateVector(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// <para>Provides C# enumerator support.</para>
  /// </summary>
  public sealed class PositioningRateVectorEnumerator : global::System.Collections.Generic.IEnumerator<Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositionRateProxy> , global::System.Collections.IEnumerator
 {
    private PositioningRateVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public PositioningRateVectorEnumerator(PositioningRateVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// <para>The type-safe object provided to client code.</para>
    /// </summary>
    public Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositionRateProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is read again here, so a vector that shrinks mid-enumeration reports "finished"
        // rather than a stale element.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositionRateProxy)currentObject;
      }
    }

    /// <summary>
    /// <para>Explicitly Implemented Current property.</para>
    /// <para>
    /// Needed due to the fact that both IEnumerator<PositionRateProxy> and IEnumerator stipulate Current
    /// properties, but are different types.
    /// </para>
    /// </summary>
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// <para>Advances to the next element, updating an internal index tracking value.</para>
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      // With currentIndex at -1 and size 0, this is false, so an empty vector yields nothing.
      bool moveOkay = (currentIndex + 1 < size);
      if (moveOkay) {
        currentIndex++;
        // The element is fetched once per step and cached for Current.
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    /// <summary>
    /// <para>Resets the index tracking value and the internal value cached from the list.</para>
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// <para>Resets the internal state of the enumerator.</para>
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

}
}
