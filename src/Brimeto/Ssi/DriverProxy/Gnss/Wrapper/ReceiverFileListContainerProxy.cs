/*
 * Wraps a native container that holds a list of receiver file entries and an available-memory
 * value, with constructors, accessors and mutators that each forward to GnssNative. After every
 * native call the pending-exception slot is checked, and any recorded error is thrown. The list is
 * read back through getList as a ReceiverFileInfoVector. Entries are added one at a time with
 * addReceiverFileInfo or removed together with clearReceiverFileList.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

/// <summary>
/// <para>Holds the list of receiver files and the available memory in the receiver.</para>
/// </summary>
public class ReceiverFileListContainerProxy : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ReceiverFileListContainerProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, which is what the constructors below pass to native code when
  /// they are given a null argument.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef GetHandle(ReceiverFileListContainerProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReceiverFileListContainerProxy() {
    Dispose();
  }

  /// <summary>
  /// The lock on this object serializes concurrent Dispose calls, so the native object is deleted
  /// at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
		if(swigCPtr.Handle != global::System.IntPtr.Zero) {
			if (swigCMemOwn) {
				swigCMemOwn = false;
				GnssNative.CSharp_delete_ReceiverFileListContainerProxy(swigCPtr);
			}
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
		}
		global::System.GC.SuppressFinalize(this);
      }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ReceiverFileListContainerProxy) {
      equal = (((ReceiverFileListContainerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the 64-bit address to int, which stays consistent with Equals because both use the
    // same address.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The fileLists vector is passed by its handle, and a null vector becomes a zero handle.
  /// </summary>
  public ReceiverFileListContainerProxy(ReceiverFileInfoVector fileLists, long availableMemory) : this(GnssNative.CSharp_new_ReceiverFileListContainerProxy__SWIG_0(ReceiverFileInfoVector.GetHandle(fileLists), availableMemory), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public ReceiverFileListContainerProxy() : this(GnssNative.CSharp_new_ReceiverFileListContainerProxy__SWIG_1(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// <para>Returns the receiver filelist.</para>
  /// </summary>
  public ReceiverFileInfoVector getList() {
    // The vector is wrapped with ownership true, so disposing or finalizing the returned vector
    // deletes that native vector. Items read from it through getitem are wrapped without
    // ownership.
    ReceiverFileInfoVector ret = new ReceiverFileInfoVector(GnssNative.CSharp_ReceiverFileListContainerProxy_getList(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Wraps the native object built from copyMe's handle with ownership true, so Dispose on this
  /// wrapper deletes it.
  /// </summary>
  public ReceiverFileListContainerProxy(ReceiverFileListContainerProxy copyMe) : this(GnssNative.CSharp_new_ReceiverFileListContainerProxy__SWIG_2(ReceiverFileListContainerProxy.GetHandle(copyMe)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// <para>Returns the available memory in the receiver.</para>
  /// </summary>
  public long getAvailableMemory() {
    long ret = GnssNative.CSharp_ReceiverFileListContainerProxy_getAvailableMemory(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// <para>Adds the object to the container.</para>
  /// </summary>
  public void addReceiverFileInfo(ReceiverFileInfoProxy receiverFileInfo) {
    // Only the entry's native handle is passed across, and the C# wrapper keeps its own ownership
    // flag.
    GnssNative.CSharp_ReceiverFileListContainerProxy_addReceiverFileInfo(swigCPtr, ReceiverFileInfoProxy.GetHandle(receiverFileInfo));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// <para>Clears the contents of the receiver file list.</para>
  /// </summary>
  public void clearReceiverFileList() {
    GnssNative.CSharp_ReceiverFileListContainerProxy_clearReceiverFileList(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// <para>Setting the available memory in the receiver.</para>
  /// </summary>
  public void setAvailableMemory(long availableMemory) {
    // Takes a long, which matches the type that getAvailableMemory returns.
    GnssNative.CSharp_ReceiverFileListContainerProxy_setAvailableMemory(swigCPtr, availableMemory);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

}
}
