/*
 * Wraps a native NMEA serial output settings object as a subclass of the generic output settings
 * wrapper and adds baud rate and parity accessors. The base holds an upcast pointer, while this
 * class keeps the original pointer for its own calls. Dispose deletes the derived native object
 * before the base clears its handle. The static conversion turns a generic settings wrapper into a
 * non-owning serial wrapper, or into null.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper {
  using System;
  using System.Runtime.InteropServices;
  using CorrectionSources;

public class INmeaSerialOutputSettingsProxy : INmeaOutputSettingsProxy {
  private HandleRef swigCPtr;
  internal INmeaSerialOutputSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(GnssNative.CSharp_INmeaSerialOutputSettingsProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(INmeaSerialOutputSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~INmeaSerialOutputSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Clearing the shared flag first means the base Dispose called below only resets its
          // handle and does not delete again.
          GnssNative.CSharp_delete_INmeaSerialOutputSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
      bool equal = false;
      if (obj is INmeaSerialOutputSettingsProxy)
      {
        equal = (((INmeaSerialOutputSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
      }
      return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }


  public virtual int getBaudrate() {
	// Returned as a plain int; this wrapper applies no range check.
	int ret = GnssNative.CSharp_INmeaSerialOutputSettingsProxy_getBaudrate(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setBaudrate(int baudrate) {
    GnssNative.CSharp_INmeaSerialOutputSettingsProxy_setBaudrate(swigCPtr, baudrate);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public virtual ParityProxy getParity() {
	ParityProxy ret = (ParityProxy)GnssNative.CSharp_INmeaSerialOutputSettingsProxy_getParity(swigCPtr);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setParity(ParityProxy parity) {
    GnssNative.CSharp_INmeaSerialOutputSettingsProxy_setParity(swigCPtr, (int)parity);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
  }

  public static INmeaSerialOutputSettingsProxy getNmeaSerialOutputSettings(INmeaOutputSettingsProxy iObj) {
	IntPtr cPtr = GnssNative.CSharp_INmeaSerialOutputSettingsProxy_getNmeaSerialOutputSettings(INmeaOutputSettingsProxy.GetHandleRef(iObj));
	// A zero pointer from native code gives null, so callers must check the result before use. A
	// non-null result does not own the native object, and disposing it frees nothing.
	INmeaSerialOutputSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new INmeaSerialOutputSettingsProxy(cPtr, false);
    if (GnssNative.PendingException.HasPendingException) throw GnssNative.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The explicit values 0, 1 and 2 are the ints that setParity sends and that getParity casts
  /// back.
  /// </summary>
  public enum ParityProxy { None = 0, Even = 1, Odd = 2 };
}

}
