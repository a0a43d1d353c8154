/*
 * Wraps a native tilt-values object and reads its X and Y as doubles. Each read checks for an
 * error the native side left pending and throws it before returning. Dispose, called directly or
 * by the finalizer, deletes the native object only when this wrapper owns it, then zeroes the
 * handle.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

/// <summary>
/// Wraps native tilt values of the electronic bubble (X and Y).
/// </summary>
public class TiltValuesProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TiltValuesProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls get IntPtr.Zero instead of a
  /// NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(TiltValuesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TiltValuesProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock, with swigCMemOwn cleared before the delete, keeps two concurrent Dispose calls
    // from deleting the same native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_TiltValuesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TiltValuesProxy) {
      // Wrappers are equal when they point at the same native address, whoever owns it.
      equal = (((TiltValuesProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // Keeps only the low 32 bits of the address. Equal addresses still give equal hashes.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public double getX() {
    // The pending-error check runs before the return, so a failed read throws rather than
    // returning the double the native call produced.
    double ret = GnssNative.CSharp_TiltValuesProxy_getX(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public double getY() {
    double ret = GnssNative.CSharp_TiltValuesProxy_getY(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
