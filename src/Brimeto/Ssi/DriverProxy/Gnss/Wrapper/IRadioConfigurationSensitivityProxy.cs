/*
 * Wraps a native receiver sensitivity setting. It can list the supported sensitivity modes, check
 * whether one mode is supported, and read or set the current mode. Modes cross to native code as
 * ints and come back cast to RadioSensitivityModeProxy. Every call uses this level's pointer and
 * then rethrows any exception the native side left pending. The constructor gives the
 * IRadioConfigurationGnssProxy base an upcast pointer, and Dispose frees this level first.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

#nullable disable
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
  public class IRadioConfigurationSensitivityProxy : IRadioConfigurationGnssProxy
  {
    /// <summary>
    /// Non-upcast pointer for the sensitivity calls; Dispose sets it to zero.
    /// </summary>
    private HandleRef swigCPtr;

    internal IRadioConfigurationSensitivityProxy(IntPtr cPtr, bool cMemoryOwn)
      : base(GnssNative.CSharp_IRadioConfigurationSensitivityProxy_SWIGUpcast(cPtr), cMemoryOwn)
    {
      this.swigCPtr = new HandleRef((object) this, cPtr);
    }

    internal static HandleRef GetSensitivityHandle(IRadioConfigurationSensitivityProxy obj)
    {
      return obj != null ? obj.swigCPtr : new HandleRef((object) null, IntPtr.Zero);
    }

    ~IRadioConfigurationSensitivityProxy() => this.Dispose();

    public override void Dispose()
    {
      lock (this)
      {
        if (this.swigCPtr.Handle != IntPtr.Zero)
        {
          // The flag is shared with the base, so this delete and the base's cannot both run.
          if (this.swigCMemOwn)
          {
            this.swigCMemOwn = false;
            GnssNative.CSharp_delete_IRadioConfigurationSensitivityProxy(this.swigCPtr);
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
      if (obj is IRadioConfigurationSensitivityProxy)
        flag = ((IRadioConfigurationSensitivityProxy) obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
      return flag;
    }

    /// <summary>
    /// Uses the same pointer as Equals, so equal proxies hash alike.
    /// </summary>
    public override int GetHashCode() => (int) this.swigCPtr.Handle.ToInt64();

    public virtual RadioSensitivityModeVector listSupportedSensitivityModes()
    {
      // The vector owns the native list it wraps, because it is created with ownership true. It is
      // built before the exception check, so it is left unused if an exception is pending.
      RadioSensitivityModeVector result = new RadioSensitivityModeVector(GnssNative.CSharp_IRadioConfigurationSensitivityProxy_listSupportedSensitivityModes(this.swigCPtr), true);
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return result;
    }

    public virtual bool isSensitivityModeSupported(RadioSensitivityModeProxy radioSensitivity)
    {
      // The enum is passed as its int value, so an undefined value reaches the native check
      // unchanged.
      bool result = GnssNative.CSharp_IRadioConfigurationSensitivityProxy_isSensitivityModeSupported(this.swigCPtr, (int) radioSensitivity);
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return result;
    }

    public virtual RadioSensitivityModeProxy getSensitivity()
    {
      // The int is cast to the enum without validation, so an unknown native value comes back as a
      // bare number.
      int num = GnssNative.CSharp_IRadioConfigurationSensitivityProxy_getSensitivity(this.swigCPtr);
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return (RadioSensitivityModeProxy) num;
    }

    public virtual void setSensitivity(RadioSensitivityModeProxy radioSensitivity)
    {
      // Any enum value, defined or not, is sent as an int; rejection shows up only as the pending
      // exception thrown below.
      GnssNative.CSharp_IRadioConfigurationSensitivityProxy_setSensitivity(this.swigCPtr, (int) radioSensitivity);
      if (!GnssNative.PendingException.HasPendingException)
        return;
      throw GnssNative.PendingException.TakePendingException();
    }
  }
}
