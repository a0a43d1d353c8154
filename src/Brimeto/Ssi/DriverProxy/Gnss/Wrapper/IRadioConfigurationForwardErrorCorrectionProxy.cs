/*
 * Wraps a native forward error correction setting so it can be read and switched from managed
 * code. The constructor passes an upcast pointer to the IRadioConfigurationGnssProxy base and
 * keeps the original pointer for its own calls. The getter and the setter each call GnssNative
 * with that pointer and then rethrow any exception the native side left pending. Dispose releases
 * this level first and then hands over to the base.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

#nullable disable
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
  public class IRadioConfigurationForwardErrorCorrectionProxy : IRadioConfigurationGnssProxy
  {
    /// <summary>
    /// Pointer to the native object as this type, kept apart from the base's upcast pointer;
    /// Dispose sets it to zero.
    /// </summary>
    private HandleRef swigCPtr;

    internal IRadioConfigurationForwardErrorCorrectionProxy(IntPtr cPtr, bool cMemoryOwn)
      : base(GnssNative.CSharp_IRadioConfigurationForwardErrorCorrectionProxy_SWIGUpcast(cPtr), cMemoryOwn)
    {
      this.swigCPtr = new HandleRef((object) this, cPtr);
    }

    internal static HandleRef GetForwardErrorCorrectionHandle(IRadioConfigurationForwardErrorCorrectionProxy obj)
    {
      return obj != null ? obj.swigCPtr : new HandleRef((object) null, IntPtr.Zero);
    }

    ~IRadioConfigurationForwardErrorCorrectionProxy() => this.Dispose();

    public override void Dispose()
    {
      lock (this)
      {
        if (this.swigCPtr.Handle != IntPtr.Zero)
        {
          // The ownership flag is shared with the base, so clearing it here stops base.Dispose
          // from deleting the same native object a second time.
          if (this.swigCMemOwn)
          {
            this.swigCMemOwn = false;
            GnssNative.CSharp_delete_IRadioConfigurationForwardErrorCorrectionProxy(this.swigCPtr);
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
      if (obj is IRadioConfigurationForwardErrorCorrectionProxy)
        flag = ((IRadioConfigurationForwardErrorCorrectionProxy) obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
      return flag;
    }

    /// <summary>
    /// Uses only this level's pointer, matching Equals. Two disposed proxies both hold zero, so
    /// they hash alike and also compare equal.
    /// </summary>
    public override int GetHashCode() => (int) this.swigCPtr.Handle.ToInt64();

    public virtual bool getErrorCorrectionOn()
    {
      bool result = GnssNative.CSharp_IRadioConfigurationForwardErrorCorrectionProxy_getErrorCorrectionOn(this.swigCPtr);
      // The native call has already run; if it left an exception pending, that exception is thrown
      // instead of returning the result.
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return result;
    }

    public virtual void setErrorCorrectionOn(bool errorCorrection)
    {
      GnssNative.CSharp_IRadioConfigurationForwardErrorCorrectionProxy_setErrorCorrectionOn(this.swigCPtr, errorCorrection);
      if (!GnssNative.PendingException.HasPendingException)
        return;
      throw GnssNative.PendingException.TakePendingException();
    }
  }
}
