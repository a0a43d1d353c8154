/*
 * Wraps a native scrambler switch, with one getter and one setter for an on/off flag. Both calls
 * use this level's pointer and then rethrow any exception the native side left pending. The
 * constructor gives the IRadioConfigurationGnssProxy base an upcast pointer, and Dispose deletes
 * the native object here if it owns it, then lets the base zero its own pointer.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

#nullable disable
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
  public class IRadioConfigurationScramblerProxy : IRadioConfigurationGnssProxy
  {
    /// <summary>
    /// Non-upcast pointer used for the scrambler calls; it is zero after Dispose.
    /// </summary>
    private HandleRef swigCPtr;

    internal IRadioConfigurationScramblerProxy(IntPtr cPtr, bool cMemoryOwn)
      : base(GnssNative.CSharp_IRadioConfigurationScramblerProxy_SWIGUpcast(cPtr), cMemoryOwn)
    {
      this.swigCPtr = new HandleRef((object) this, cPtr);
    }

    /// <summary>
    /// A null proxy yields a zero handle rather than an exception.
    /// </summary>
    internal static HandleRef GetScramblerHandle(IRadioConfigurationScramblerProxy obj)
    {
      return obj != null ? obj.swigCPtr : new HandleRef((object) null, IntPtr.Zero);
    }

    ~IRadioConfigurationScramblerProxy() => this.Dispose();

    public override void Dispose()
    {
      lock (this)
      {
        if (this.swigCPtr.Handle != IntPtr.Zero)
        {
          // Clearing the shared flag first stops base.Dispose from deleting the native object
          // again.
          if (this.swigCMemOwn)
          {
            this.swigCMemOwn = false;
            GnssNative.CSharp_delete_IRadioConfigurationScramblerProxy(this.swigCPtr);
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
      if (obj is IRadioConfigurationScramblerProxy)
        flag = ((IRadioConfigurationScramblerProxy) obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
      return flag;
    }

    /// <summary>
    /// The low 32 bits of this level's address; all disposed instances share the hash 0.
    /// </summary>
    public override int GetHashCode() => (int) this.swigCPtr.Handle.ToInt64();

    public virtual bool getScramblerOn()
    {
      // A pending exception takes priority over the returned flag.
      bool result = GnssNative.CSharp_IRadioConfigurationScramblerProxy_getScramblerOn(this.swigCPtr);
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return result;
    }

    public virtual void setScramblerOn(bool scrambler)
    {
      // The flag is sent as is, and a native rejection shows up only through the pending exception
      // thrown below.
      GnssNative.CSharp_IRadioConfigurationScramblerProxy_setScramblerOn(this.swigCPtr, scrambler);
      if (!GnssNative.PendingException.HasPendingException)
        return;
      throw GnssNative.PendingException.TakePendingException();
    }
  }
}
