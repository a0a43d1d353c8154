namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using CorrectionSources;

/// <summary>
/// <para>A vector of PositioningParameterTypeProxy instances.</para>
/// </summary>
public class PositioningParameterTypeVector : global::System.Collections.Generic.IEnumerable<Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositioningParameterTypeProxy>, global::System.Collections.IEnumerable
 {
  /// <summary>
  /// The native pointer, wrapped in a HandleRef so this object stays alive for the duration of each
  /// native call made with it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native vector; borrowed vectors leave it false so
  /// Dispose never frees them.
  /// </summary>
  protected bool swigCMemOwn;

  internal PositioningParameterTypeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef GetHandle(PositioningParameterTypeVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose path, so an undisposed owning vector is still freed once
  /// when collected.
  /// </summary>
  ~PositioningParameterTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
		// A zero handle means the vector is already released or never existed, so a second Dispose
		// does nothing.
		if(swigCPtr.Handle != global::System.IntPtr.Zero) {
			if (swigCMemOwn) {
				// The flag is cleared before the native delete, so a repeated Dispose cannot reach
				// the delete call a second time.
				swigCMemOwn = false;
				GnssNative.CSharp_delete_PositioningParameterTypeVector(swigCPtr);
			}
			// Zeroing the handle makes every later native call on this wrapper pass a null
			// pointer.
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
		}
		global::System.GC.SuppressFinalize(this);
      }
  }

  public PositioningParameterTypeProxy this[int index]  {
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

  global::System.Collections.Generic.IEnumerator<Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositioningParameterTypeProxy> global::System.Collections.Generic.IEnumerable<Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositioningParameterTypeProxy>.GetEnumerator() {
    return new PositioningParameterTypeVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new PositioningParameterTypeVectorEnumerator(this);
  }

  /// <summary>
  /// <para>C# enumerator manages the C index internally.</para>
  /// </summary>
  public PositioningParameterTypeVectorEnumerator GetEnumerator() {
    return new PositioningParameterTypeVectorEnumerator(this);
  }


  /// <summary>
  /// <para>Forwarded to the native vector.</para>
  /// </summary>
  public uint size() {
    uint ret = GnssNative.CSharp_PositioningParameterTypeVector_size(swigCPtr);
    // Native errors are stored rather than thrown across the boundary; each wrapper call checks
    // for one and rethrows it here.
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// <para>Forwarded to the native vector.</para>
  /// </summary>
  public Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositioningParameterTypeProxy getitem(int index) {
    Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositioningParameterTypeProxy ret = (Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositioningParameterTypeProxy)GnssNative.CSharp_PositioningParameterTypeVector_getitem(swigCPtr, index);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// <para>Creates an empty native vector.</para>
  /// </summary>
  public PositioningParameterTypeVector() : this(GnssNative.CSharp_new_PositioningParameterTypeVector(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// <para>Provides C# enumerator support.</para>
  /// </summary>
  public sealed class PositioningParameterTypeVectorEnumerator : global::System.Collections.Generic.IEnumerator<Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositioningParameterTypeProxy> , global::System.Collections.IEnumerator
 {
    private PositioningParameterTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public PositioningParameterTypeVectorEnumerator(PositioningParameterTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    /// <summary>
    /// <para>The type-safe object provided to client code.</para>
    /// </summary>
    public Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositioningParameterTypeProxy Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // Count is read again on every access, so shrinking the native vector after MoveNext makes
        // Current throw "finished".
        if (currentIndex > collectionRef.Count - 1)
          throw new InvalidOperationException("Enumeration finished.");
        return (Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositioningParameterTypeProxy)currentObject;
      }
    }

    /// <summary>
    /// <para>Explicitly Implemented Current property.</para>
    /// <para>
    /// Needed due to the fact that both IEnumerator<PositioningParameterTypeProxy> and IEnumerator stipulate Current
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
      // The size is read once per step, so elements appended during enumeration are still reached.
      // For example, a size of 3 allows indices 0, 1 and 2.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex + 1 < size);
      if (moveOkay) {
        currentIndex++;
        // Caching the element makes repeated Current reads return the same wrapper without another
        // native call.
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
