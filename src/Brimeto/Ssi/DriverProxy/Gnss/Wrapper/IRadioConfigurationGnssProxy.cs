/*
 * Base proxy for a native GNSS radio configuration object. It holds the pointer and the ownership
 * flag, and it exposes the radio protocol plus static accessors that ask the native side for a
 * more specific configuration interface. Each accessor turns the object into a handle with
 * GetGnssHandle, calls GnssNative, wraps a nonzero result in the matching proxy without ownership,
 * and then rethrows any pending native exception. Derived proxies pass an upcast pointer to this
 * constructor and share swigCMemOwn with it. A derived Dispose that clears that flag before
 * calling this Dispose leaves the native delete to itself, and this level only zeroes its own
 * pointer.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

#nullable disable
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
  public class IRadioConfigurationGnssProxy : IDisposable
  {
    /// <summary>
    /// Pointer to the native object as seen by this base type. In a derived proxy this is the
    /// upcast pointer, not the one the derived class keeps.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this proxy must delete the native object. It is protected so derived Dispose
    /// methods can clear it before calling base.Dispose, which prevents a second delete.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// With cMemoryOwn true, Dispose (or the finalizer) deletes the native object. The static
    /// accessors below pass false, so the proxies they return never delete it.
    /// </summary>
    internal IRadioConfigurationGnssProxy(IntPtr cPtr, bool cMemoryOwn)
    {
      this.swigCMemOwn = cMemoryOwn;
      this.swigCPtr = new HandleRef((object) this, cPtr);
    }

    /// <summary>
    /// A null proxy maps to a zero handle, so the static accessors forward null to the native call
    /// instead of failing here with a NullReferenceException.
    /// </summary>
    internal static HandleRef GetGnssHandle(IRadioConfigurationGnssProxy obj)
    {
      return obj != null ? obj.swigCPtr : new HandleRef((object) null, IntPtr.Zero);
    }

    /// <summary>
    /// Runs Dispose if the caller never did. After an explicit Dispose, SuppressFinalize keeps this
    /// from running.
    /// </summary>
    ~IRadioConfigurationGnssProxy() => this.Dispose();

    /// <summary>
    /// Repeated calls are harmless. The first call deletes the native object if this proxy owns it
    /// and then zeroes the pointer. Later calls find a zero handle and go straight to
    /// SuppressFinalize. The lock stops two threads from disposing the same instance at once.
    /// </summary>
    public virtual void Dispose()
    {
      lock (this)
      {
        if (this.swigCPtr.Handle != IntPtr.Zero)
        {
          if (this.swigCMemOwn)
          {
            this.swigCMemOwn = false;
            GnssNative.CSharp_delete_IRadioConfigurationGnssProxy(this.swigCPtr);
          }
          this.swigCPtr = new HandleRef((object) null, IntPtr.Zero);
        }
        GC.SuppressFinalize((object) this);
      }
    }

    /// <summary>
    /// Equality is identity of the pointer at this level. Any IRadioConfigurationGnssProxy, derived
    /// types included, is equal when its base-level pointer holds the same address.
    /// </summary>
    public override bool Equals(object obj)
    {
      bool flag = false;
      if (obj is IRadioConfigurationGnssProxy)
        flag = ((IRadioConfigurationGnssProxy) obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
      return flag;
    }

    /// <summary>
    /// Truncates the 64-bit address to int, so equal proxies hash alike but different addresses can
    /// collide. For example, 0x100000010 and 0x10 both keep the low 32 bits 0x10, which is 16.
    /// </summary>
    public override int GetHashCode() => (int) this.swigCPtr.Handle.ToInt64();

    /// <summary>
    /// The native int is cast to RadioProtocolTypeProxy without a check. A value with no matching
    /// member comes back as a bare number, not as an error.
    /// </summary>
    public virtual RadioProtocolTypeProxy getRadioProtocol()
    {
      int num = GnssNative.CSharp_IRadioConfigurationGnssProxy_getRadioProtocol(this.swigCPtr);
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return (RadioProtocolTypeProxy) num;
    }

    /// <summary>
    /// This accessor is static so it can take a null iObj, which GetGnssHandle turns into a zero
    /// handle. A zero result gives null. The returned proxy does not own the native object.
    /// </summary>
    public static IRadioConfigurationAirLinkSpeedProxy getAirLinkSpeed(
      IRadioConfigurationGnssProxy iObj)
    {
      IntPtr result = GnssNative.CSharp_IRadioConfigurationGnssProxy_getAirLinkSpeed(IRadioConfigurationGnssProxy.GetGnssHandle(iObj));
      // The wrapper is built before the exception check, so when an exception is pending it is
      // dropped unused.
      IRadioConfigurationAirLinkSpeedProxy linkSpeedProxy = result == IntPtr.Zero ? (IRadioConfigurationAirLinkSpeedProxy) null : new IRadioConfigurationAirLinkSpeedProxy(result, false);
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return linkSpeedProxy;
    }

    public static IRadioConfigurationForwardErrorCorrectionProxy getForwardErrorCorrection(
      IRadioConfigurationGnssProxy iObj)
    {
      IntPtr result = GnssNative.CSharp_IRadioConfigurationGnssProxy_getForwardErrorCorrection(IRadioConfigurationGnssProxy.GetGnssHandle(iObj));
      // The returned proxy keeps this result pointer for its own calls and passes an upcast copy
      // to its base.
      IRadioConfigurationForwardErrorCorrectionProxy correctionProxy = result == IntPtr.Zero ? (IRadioConfigurationForwardErrorCorrectionProxy) null : new IRadioConfigurationForwardErrorCorrectionProxy(result, false);
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return correctionProxy;
    }

    public static IRadioConfigurationOutputPowerProxy getOutputPower(
      IRadioConfigurationGnssProxy iObj)
    {
      IntPtr result = GnssNative.CSharp_IRadioConfigurationGnssProxy_getOutputPower(IRadioConfigurationGnssProxy.GetGnssHandle(iObj));
      IRadioConfigurationOutputPowerProxy outputPowerProxy = result == IntPtr.Zero ? (IRadioConfigurationOutputPowerProxy) null : new IRadioConfigurationOutputPowerProxy(result, false);
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return outputPowerProxy;
    }

    public static IRadioConfigurationSatelProxy getSatel(IRadioConfigurationGnssProxy iObj)
    {
      IntPtr result = GnssNative.CSharp_IRadioConfigurationGnssProxy_getSatel(IRadioConfigurationGnssProxy.GetGnssHandle(iObj));
      // The Satel constructor upcasts this pointer, and the PacificCrest constructor upcasts it
      // again, before it reaches the next base.
      IRadioConfigurationSatelProxy configurationSatelProxy = result == IntPtr.Zero ? (IRadioConfigurationSatelProxy) null : new IRadioConfigurationSatelProxy(result, false);
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return configurationSatelProxy;
    }

    public static IRadioConfigurationScramblerProxy getScrambler(
      IRadioConfigurationGnssProxy iObj)
    {
      IntPtr result = GnssNative.CSharp_IRadioConfigurationGnssProxy_getScrambler(IRadioConfigurationGnssProxy.GetGnssHandle(iObj));
      IRadioConfigurationScramblerProxy scramblerProxy = result == IntPtr.Zero ? (IRadioConfigurationScramblerProxy) null : new IRadioConfigurationScramblerProxy(result, false);
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return scramblerProxy;
    }

    public static IRadioConfigurationSensitivityProxy getSensitivity(
      IRadioConfigurationGnssProxy iObj)
    {
      IntPtr result = GnssNative.CSharp_IRadioConfigurationGnssProxy_getSensitivity(IRadioConfigurationGnssProxy.GetGnssHandle(iObj));
      IRadioConfigurationSensitivityProxy sensitivityProxy = result == IntPtr.Zero ? (IRadioConfigurationSensitivityProxy) null : new IRadioConfigurationSensitivityProxy(result, false);
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return sensitivityProxy;
    }

    /// <summary>
    /// This accessor returns the Brimeto wrapper type, not a Transparent wrapper.
    /// </summary>
    public static IRadioConfigurationBrimetoProxy getTransparent(IRadioConfigurationGnssProxy iObj)
    {
      IntPtr result = GnssNative.CSharp_IRadioConfigurationGnssProxy_getTransparent(IRadioConfigurationGnssProxy.GetGnssHandle(iObj));
      // The result cannot be cast to IRadioConfigurationTransparentProxy, because the instance
      // created is the Brimeto base type, not that subclass.
      IRadioConfigurationBrimetoProxy configurationBrimetoProxy = result == IntPtr.Zero ? (IRadioConfigurationBrimetoProxy) null : new IRadioConfigurationBrimetoProxy(result, false);
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return configurationBrimetoProxy;
    }

    public static IRadioConfigurationTransparentFSTProxy getTransparentFST(
      IRadioConfigurationGnssProxy iObj)
    {
      IntPtr result = GnssNative.CSharp_IRadioConfigurationGnssProxy_getTransparentFST(IRadioConfigurationGnssProxy.GetGnssHandle(iObj));
      // IRadioConfigurationTransparentFSTProxy derives from IRadioConfigurationPacificCrestProxy,
      // so unlike getTransparent this returns the specific wrapper type.
      IRadioConfigurationTransparentFSTProxy transparentFstProxy = result == IntPtr.Zero ? (IRadioConfigurationTransparentFSTProxy) null : new IRadioConfigurationTransparentFSTProxy(result, false);
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return transparentFstProxy;
    }

    public static IRadioConfigurationTrimMark2Proxy getTrimMark2(IRadioConfigurationGnssProxy iObj)
    {
      IntPtr result = GnssNative.CSharp_IRadioConfigurationGnssProxy_getTrimMark2(IRadioConfigurationGnssProxy.GetGnssHandle(iObj));
      IRadioConfigurationTrimMark2Proxy trimMark2Proxy = result == IntPtr.Zero ? (IRadioConfigurationTrimMark2Proxy) null : new IRadioConfigurationTrimMark2Proxy(result, false);
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return trimMark2Proxy;
    }

    public static IRadioConfigurationTrimMark3Proxy getTrimMark3(IRadioConfigurationGnssProxy iObj)
    {
      IntPtr result = GnssNative.CSharp_IRadioConfigurationGnssProxy_getTrimMark3(IRadioConfigurationGnssProxy.GetGnssHandle(iObj));
      IRadioConfigurationTrimMark3Proxy trimMark3Proxy = result == IntPtr.Zero ? (IRadioConfigurationTrimMark3Proxy) null : new IRadioConfigurationTrimMark3Proxy(result, false);
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return trimMark3Proxy;
    }

    public static IRadioConfigurationTrimTalk450SProxy getTrimTalk450s(
      IRadioConfigurationGnssProxy iObj)
    {
      IntPtr result = GnssNative.CSharp_IRadioConfigurationGnssProxy_getTrimTalk450s(IRadioConfigurationGnssProxy.GetGnssHandle(iObj));
      // Like the other accessors, this one returns null rather than throwing when the native call
      // returns a zero pointer.
      IRadioConfigurationTrimTalk450SProxy trimTalk450SProxy = result == IntPtr.Zero ? (IRadioConfigurationTrimTalk450SProxy) null : new IRadioConfigurationTrimTalk450SProxy(result, false);
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return trimTalk450SProxy;
    }

    public static IRadioConfigurationTT450S_HWProxy getTT450s_hw(IRadioConfigurationGnssProxy iObj)
    {
      IntPtr result = GnssNative.CSharp_IRadioConfigurationGnssProxy_getTT450s_hw(IRadioConfigurationGnssProxy.GetGnssHandle(iObj));
      IRadioConfigurationTT450S_HWProxy ttS_hwProxy = result == IntPtr.Zero ? (IRadioConfigurationTT450S_HWProxy) null : new IRadioConfigurationTT450S_HWProxy(result, false);
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return ttS_hwProxy;
    }

    public static IRadioConfigurationTrimComm900Proxy getTrimComm900(
      IRadioConfigurationGnssProxy iObj)
    {
      IntPtr result = GnssNative.CSharp_IRadioConfigurationGnssProxy_getTrimComm900(IRadioConfigurationGnssProxy.GetGnssHandle(iObj));
      IRadioConfigurationTrimComm900Proxy trimComm900Proxy = result == IntPtr.Zero ? (IRadioConfigurationTrimComm900Proxy) null : new IRadioConfigurationTrimComm900Proxy(result, false);
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return trimComm900Proxy;
    }

    public static IRadioConfigurationTrimComm300Proxy getTrimComm300(
      IRadioConfigurationGnssProxy iObj)
    {
      IntPtr result = GnssNative.CSharp_IRadioConfigurationGnssProxy_getTrimComm300(IRadioConfigurationGnssProxy.GetGnssHandle(iObj));
      // This follows the same order as every accessor here: call, wrap, then check for a pending
      // exception.
      IRadioConfigurationTrimComm300Proxy trimComm300Proxy = result == IntPtr.Zero ? (IRadioConfigurationTrimComm300Proxy) null : new IRadioConfigurationTrimComm300Proxy(result, false);
      if (GnssNative.PendingException.HasPendingException)
        throw GnssNative.PendingException.TakePendingException();
      return trimComm300Proxy;
    }
  }
}
