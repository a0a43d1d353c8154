namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using CorrectionSources;

/// <summary>
/// <para>A vector of ReceiverFileInfoProxy instances.</para>
/// </summary>
public class ReceiverFileInfoVector : global::System.Collections.Generic.IEnumerable<Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ReceiverFileInfoProxy>, global::System.Collections.IEnumerable
 {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only for vectors this wrapper created or was handed ownership of; items and borrowed
  /// vectors leave it false.
  /// </summary>
  protected bool swigCMemOwn;

  internal ReceiverFileInfoVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle so callers can pass null through to native code.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef GetHandle(ReceiverFileInfoVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer ensures an owning vector is released even without an explicit Dispose.
  /// </summary>
  ~ReceiverFileInfoVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
		// Skips the release once the handle is zero, so a second Dispose is harmless.
		if(swigCPtr.Handle != global::System.IntPtr.Zero) {
			if (swigCMemOwn) {
				// Clearing ownership before the delete guarantees at most one native free.
				swigCMemOwn = false;
				GnssNative.CSharp_delete_ReceiverFileInfoVector(swigCPtr);
			}
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
		}
		global::System.GC.SuppressFinalize(this);
      }
  }

  public ReceiverFileInfoProxy this[int index]  {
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

  global::System.Collections.Generic.IEnumerator<Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ReceiverFileInfoProxy> global::System.Collections.Generic.IEnumerable<Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ReceiverFileInfoProxy>.GetEnumerator() {
    return new ReceiverFileInfoVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new ReceiverFileInfoVectorEnumerator(this);
  }

  /// <summary>
  /// <para>C# enumerator manages the C index internally.</para>
  /// </summary>
  public ReceiverFileInfoVectorEnumerator GetEnumerator() {
    return new ReceiverFileInfoVectorEnumerator(this);
  }


  /// <summary>
  /// <para>Forwarded to the native vector.</para>
  /// </summary>
  public uint size() {
    uint ret = GnssNative.CSharp_ReceiverFileInfoVector_size(swigCPtr);
    // Errors raised natively are deferred and rethrown here after the call returns.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// <para>Forwarded to the native vector.</para>
  /// </summary>
  public Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ReceiverFileInfoProxy getitem(int index) {
    global::System.IntPtr cPtr = GnssNative.CSharp_ReceiverFileInfoVector_getitem(swigCPtr, index);
    // A zero pointer yields null instead of a wrapper. Items are borrowed from the vector, so they
    // become invalid once it is disposed.
    Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ReceiverFileInfoProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ReceiverFileInfoProxy(cPtr, false);
    // The pending-exception check runs after wrapping, so a native error still throws even when a
    // wrapper was built.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// <para>Creates an empty native vector.</para>
  /// </summary>
  public ReceiverFileInfoVector() : this(GnssNative.CSharp_new_ReceiverFileInfoVector(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// <para>Provides C# enumerator support.</para>
  /// </summary>
  public sealed class ReceiverFileInfoVectorEnumerator : global::System.Collections.Generic.IEnumerator<Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ReceiverFileInfoProxy> , global::System.Collections.IEnumerator
 {
    private ReceiverFileInfoVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public ReceiverFileInfoVectorEnumerator(ReceiverFileInfoVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// <para>The type-safe object provided to client code.</para>
    /// </summary>
    public Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ReceiverFileInfoProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is read again, so an element removed after MoveNext makes Current throw instead of
        // returning the stale cached item.
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ReceiverFileInfoProxy)currentObject;
      }
    }

    /// <summary>
    /// <para>Explicitly Implemented Current property.</para>
    /// <para>
    /// Needed due to the fact that both IEnumerator<ReceiverFileInfoProxy> and IEnumerator stipulate Current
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
      // The size is read once per step; a vector grown during enumeration is walked to its new
      // end.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex + 1 < size);
      if (moveOkay) {
        currentIndex++;
        // The borrowed item is cached so Current does not call into native code.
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
