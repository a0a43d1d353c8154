/*
 * Wraps a native update that records a received byte count for correction data, held as an
 * unsigned int and read back through getReceivedBytes. The single public constructor allocates a
 * native object owned by the wrapper. Each native call checks GnssNative.PendingException and
 * rethrows any error the native side recorded. Dispose, or the finalizer, deletes the native
 * object once and zeroes the pointer.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

public class CorrectionDataReceivedUpdateProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CorrectionDataReceivedUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(CorrectionDataReceivedUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CorrectionDataReceivedUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_CorrectionDataReceivedUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is CorrectionDataReceivedUpdateProxy) {
      equal = (((CorrectionDataReceivedUpdateProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// There is no copy constructor, so the only way to make a second owned instance is to pass
  /// getReceivedBytes() to this constructor.
  /// </summary>
  public CorrectionDataReceivedUpdateProxy(uint receivedBytes) : this(GnssNative.CSharp_new_CorrectionDataReceivedUpdateProxy(receivedBytes), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public uint getReceivedBytes() {
    uint ret = GnssNative.CSharp_CorrectionDataReceivedUpdateProxy_getReceivedBytes(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
