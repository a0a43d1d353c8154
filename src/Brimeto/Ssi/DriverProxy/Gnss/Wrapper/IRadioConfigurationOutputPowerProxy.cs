/*
 * Wraps a native output power setting. It can list the power levels the device supports, test one
 * level, and read or set the current level, with values passed as doubles. Every call uses this
 * level's own pointer and then rethrows any exception the native side left pending. The
 * constructor gives the IRadioConfigurationGnssProxy base an upcast pointer, and Dispose frees
 * this level before handing over to the base.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

#nullable disable
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
  public class IRadioConfigurationOutputPowerProxy : IRadioConfigurationGnssProxy
  {
    /// <summary>
    /// Non-upcast pointer used for every output power call; Dispose sets it to zero.
    /// </summary>
    private HandleRef swigCPtr;

    internal IRadioConfigurationOutputPowerProxy(IntPtr cPtr, bool cMemoryOwn)
      : base(GnssNative.CSharp_IRadioConfigurationOutputPowerProxy_SWIGUpcast(cPtr), cMemoryOwn)
    {
      this.swigCPtr = new HandleRef((object) this, cPtr);
    }

    internal static HandleRef GetOutputPowerHandle(IRadioConfigurationOutputPowerProxy obj)
    {
      return obj != null ? obj.swigCPtr : new HandleRef((object) null, IntPtr.Zero);
    }

    ~IRadioConfigurationOutputPowerProxy() => this.Dispose();

    public override void Dispose()
    {
      lock (this)
      {
        if (this.swigCPtr.Handle != IntPtr.Zero)
        {
          // Clearing the shared ownership flag before base.Dispose means the native delete runs at
          // most once for the whole chain.
          if (this.swigCMemOwn)
          {
            this.swigCMemOwn = false;
            GnssNative.CSharp_delete_IRadioConfigurationOutputPowerProxy(this.swigCPtr);
          }
          this.swigCPtr = new HandleRef((object) null, IntPtr.Zero);
        }
        GC.SuppressFinalize((object) this);
        base.Dispose();
      }
    }

    public override bool Equals(object obj)
    {
      bool flag = false;
      if (obj is IRadioConfigurationOutputPowerProxy)
        flag = ((IRadioConfigurationOutputPowerProxy) obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
      return flag;
    }

    /// <summary>
    /// This is the low 32 bits of this level's address, so it is consistent with Equals.
    /// </summary>
    public override int GetHashCode() => (int) this.swigCPtr.Handle.ToInt64();

    public virtual DoubleVectorGNSS listSupportedOutputPowerModes()
    {
      // The vector is created with ownership true, so the native list it wraps is freed when that
      // vector is disposed. It is built before the exception check, so it is dropped unused if an
      // exception is pending.
      DoubleVectorGNSS result = new DoubleVectorGNSS(GnssNative.CSharp_IRadioConfigurationOutputPowerProxy_listSupportedOutputPowerModes(this.swigCPtr), true);
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return result;
    }

    public virtual bool isOutputPowerSupported(double outputPower)
    {
      // The double is passed unchanged; whether it matches a listed mode is decided on the native
      // side.
      bool result = GnssNative.CSharp_IRadioConfigurationOutputPowerProxy_isOutputPowerSupported(this.swigCPtr, outputPower);
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return result;
    }

    public virtual double getOutputPower()
    {
      // If an exception is pending, it is thrown and the returned double is discarded.
      double result = GnssNative.CSharp_IRadioConfigurationOutputPowerProxy_getOutputPower(this.swigCPtr);
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return result;
    }

    public virtual void setOutputPower(double outputPower)
    {
      // Exceptions are only checked after the native call, so the caller learns about a rejected
      // value from the throw, not from a return value.
      GnssNative.CSharp_IRadioConfigurationOutputPowerProxy_setOutputPower(this.swigCPtr, outputPower);
      if (!GnssNative.PendingException.HasPendingException)
        return;
      throw GnssNative.PendingException.TakePendingException();
    }
  }
}
