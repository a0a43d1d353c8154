namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

/// <summary>
/// <para>Information about a file on the receiver: file name, creation time and file size.</para>
/// </summary>
public class ReceiverFileInfoProxy : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper deletes the native file info on Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal ReceiverFileInfoProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetHandle(ReceiverFileInfoProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReceiverFileInfoProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
		// Dispose is idempotent: once the handle is zero, nothing is freed again.
		if(swigCPtr.Handle != global::System.IntPtr.Zero) {
			if (swigCMemOwn) {
				// Cleared before the delete so the finalizer cannot free the same memory a second
				// time.
				swigCMemOwn = false;
				GnssNative.CSharp_delete_ReceiverFileInfoProxy(swigCPtr);
			}
			swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
		}
		global::System.GC.SuppressFinalize(this);
      }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ReceiverFileInfoProxy) {
      // Equality compares native pointers, so a clone is never equal to its source.
      equal = (((ReceiverFileInfoProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit pointer is truncated to an int; collisions are possible, but it is consistent
    // with Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The new native object is owned by this wrapper and freed when it is disposed.
  /// </summary>
  public ReceiverFileInfoProxy(string fileName, uint size, long created) : this(GnssNative.CSharp_new_ReceiverFileInfoProxy__SWIG_0(fileName, size, created), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// A null argument becomes a zero handle passed to the native copy constructor; any resulting
  /// error surfaces through the pending-exception check.
  /// </summary>
  public ReceiverFileInfoProxy(ReceiverFileInfoProxy assignMe) : this(GnssNative.CSharp_new_ReceiverFileInfoProxy__SWIG_1(ReceiverFileInfoProxy.GetHandle(assignMe)), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// <para>Returns the file name.</para>
  /// </summary>
  public string getFileName() {
    string ret = GnssNative.CSharp_ReceiverFileInfoProxy_getFileName(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// <para>Sets the file name.</para>
  /// </summary>
  /// <param name="fileName">- M:[in] File name with path of receiver file</param>
  public void setFileName(string fileName) {
    GnssNative.CSharp_ReceiverFileInfoProxy_setFileName(swigCPtr, fileName);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// <para>Returns the time the file was created.</para>
  /// </summary>
  public long getCreated() {
    long ret = GnssNative.CSharp_ReceiverFileInfoProxy_getCreated(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// <para>Sets the created time.</para>
  /// </summary>
  /// <param name="created">- M:[in] Time when file is created</param>
  public void setCreated(long created) {
    GnssNative.CSharp_ReceiverFileInfoProxy_setCreated(swigCPtr, created);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// <para>Returns the file size.</para>
  /// </summary>
  public uint getSize() {
    uint ret = GnssNative.CSharp_ReceiverFileInfoProxy_getSize(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// <para>Sets the file size.</para>
  /// </summary>
  /// <param name="size">- M:[in] File size</param>
  public void setSize(uint size) {
    GnssNative.CSharp_ReceiverFileInfoProxy_setSize(swigCPtr, size);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  /// <summary>
  /// <para>Returns clone of the object.</para>
  /// </summary>
  public ReceiverFileInfoProxy clone() {
    // The clone is wrapped with ownership true, so Dispose on it deletes the native copy.
    ReceiverFileInfoProxy ret = new ReceiverFileInfoProxy(GnssNative.CSharp_ReceiverFileInfoProxy_clone(swigCPtr), true);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}
}
