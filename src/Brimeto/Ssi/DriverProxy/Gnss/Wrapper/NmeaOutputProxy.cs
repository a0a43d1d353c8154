/*
 * Wraps a native object built from an NMEA output string and returns that output through
 * getOutput. The wrapper created by the public constructor owns the native object, and Dispose
 * deletes it once. Equality and hashing go by the native pointer.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;
using CorrectionSources;

public class NmeaOutputProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NmeaOutputProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NmeaOutputProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NmeaOutputProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before the delete, so repeated Dispose calls release the object
        // only once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_NmeaOutputProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is NmeaOutputProxy)
      equal = (((NmeaOutputProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit pointer is cast to int, and equal handles still hash equally.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public NmeaOutputProxy(string nmeaOutputString) : this(GnssNative.CSharp_new_NmeaOutputProxy(nmeaOutputString), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public string getOutput() {
    // A pending native error is thrown before the string is returned.
    string ret = GnssNative.CSharp_NmeaOutputProxy_getOutput(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

}

}
