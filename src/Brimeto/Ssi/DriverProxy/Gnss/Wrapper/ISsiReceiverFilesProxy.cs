/*
 * Exposes a native interface for files stored on the receiver. It lists them with readFileList,
 * copies one to a local folder with importFile, and deletes one with deleteFile or all with
 * deleteAllFiles; cancelImport and cancelDeleteAllFiles stop the matching operations. Progress is
 * reported through import and delete listeners, which are added and removed by handle. Each native
 * call is followed by a check that rethrows any exception the native side left pending.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;
using global::CorrectionSources;

public class ISsiReceiverFilesProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  /// <summary>
  /// Native pointer for this interface, used by every method here and zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  internal ISsiReceiverFilesProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.SWIGISsiReceiverFilesProxyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetReceiverFilesHandle(ISsiReceiverFilesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiReceiverFilesProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Runs under the lock; the native delete happens only when this proxy owns the object, and the
    // flag is cleared first so a second Dispose does not repeat it.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.delete_ISsiReceiverFilesProxyNoDelete(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    // Equality compares wrapped addresses, so disposed proxies of this type, which all hold zero,
    // are equal.
    bool equal = false;
    if (obj is ISsiReceiverFilesProxy)
      equal = (((ISsiReceiverFilesProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The cast keeps the low 32 bits: 0x400000020 hashes to 32.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void addFileImportProgressListener(IFileImportProgressListenerProxy listener) {
    // Progress for importFile goes to listeners registered here.
    GnssNative.ISsiReceiverFilesProxy_addFileImportProgressListener(swigCPtr, IFileImportProgressListenerProxy.GetCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeFileImportProgressListener(IFileImportProgressListenerProxy listener) {
    GnssNative.ISsiReceiverFilesProxy_removeFileImportProgressListener(swigCPtr, IFileImportProgressListenerProxy.GetCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void addDeleteFilesProgressListener(IDeleteFilesProgressListenerProxy listener) {
    // This listener type's handle comes from its getCPtr, written in lower case.
    GnssNative.ISsiReceiverFilesProxy_addDeleteFilesProgressListener(swigCPtr, IDeleteFilesProgressListenerProxy.getCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void removeDeleteFilesProgressListener(IDeleteFilesProgressListenerProxy listener) {
    GnssNative.ISsiReceiverFilesProxy_removeDeleteFilesProgressListener(swigCPtr, IDeleteFilesProgressListenerProxy.getCPtr(listener));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void importFile(ReceiverFileInfoProxy srcFileInfo, string destFolderPath) {
    // The file info crosses by handle and the folder path as a string; a pending native failure is
    // rethrown right after.
    GnssNative.ISsiReceiverFilesProxy_importFile(swigCPtr, ReceiverFileInfoProxy.GetHandle(srcFileInfo), destFolderPath);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void cancelImport() {
    // Stops an import started by importFile.
    GnssNative.ISsiReceiverFilesProxy_cancelImport(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void deleteFile(ReceiverFileInfoProxy receiverFileInfo) {
    GnssNative.ISsiReceiverFilesProxy_deleteFile(swigCPtr, ReceiverFileInfoProxy.GetHandle(receiverFileInfo));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual ReceiverFileListContainerProxy readFileList() {
    // false: the list container does not own its native memory, so disposing it frees nothing.
    ReceiverFileListContainerProxy ret = new ReceiverFileListContainerProxy(GnssNative.ISsiReceiverFilesProxy_readFileList(swigCPtr), false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void deleteAllFiles() {
    // Progress for this operation goes to the delete-files listeners.
    GnssNative.ISsiReceiverFilesProxy_deleteAllFiles(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual void cancelDeleteAllFiles() {
    // Stops a run started by deleteAllFiles.
    GnssNative.ISsiReceiverFilesProxy_cancelDeleteAllFiles(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public static ISsiReceiverFilesProxy getSsiReceiverFiles(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = GnssNative.ISsiReceiverFilesProxy_getSsiReceiverFiles(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // The returned proxy views the object reached through iObj without owning it; a zero pointer
    // gives null.
    ISsiReceiverFilesProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiReceiverFilesProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
