/*
 * Wraps a native satellite mask object that holds a set of mask parameters. The wrapper either
 * owns its native object and deletes it on Dispose or finalization, or only refers to one owned
 * elsewhere. Callers add parameters one at a time with addParameter and read them back as a vector
 * from getParameters. Each native call is followed by a check that rethrows a pending native
 * exception.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using CorrectionSources;

public class SatelliteMaskProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SatelliteMaskProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(SatelliteMaskProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SatelliteMaskProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          GnssNative.CSharp_delete_SatelliteMaskProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    // Equality means sharing the same native object: two wrappers are equal when they hold the
    // same native address, whatever their ownership flags.
    bool equal = false;
    if (obj is SatelliteMaskProxy)
      equal = (((SatelliteMaskProxy)obj).swigCPtr.Handle.ToInt64()  == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // The cast keeps the low 32 bits of the native address. Equal wrappers therefore hash alike,
    // as Equals requires.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public SatelliteMaskProxy() : this(GnssNative.CSharp_new_SatelliteMaskProxy(), true) {
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public ISatelliteMaskParameterVector getParameters() {
    // The returned vector does not own its native memory, so disposing it leaves the mask's
    // parameter list in place.
    ISatelliteMaskParameterVector ret = new ISatelliteMaskParameterVector(GnssNative.CSharp_SatelliteMaskProxy_getParameters(swigCPtr), false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public void addParameter(ISatelliteMaskParameterProxy parameter) {
    // The parameter reaches native code through its own GetNativeHandle helper, not through
    // GetHandle.
    GnssNative.CSharp_SatelliteMaskProxy_addParameter(swigCPtr, ISatelliteMaskParameterProxy.GetNativeHandle(parameter));
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }
}

}
