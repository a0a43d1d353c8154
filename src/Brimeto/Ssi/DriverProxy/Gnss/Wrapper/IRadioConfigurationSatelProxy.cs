/*
 * Proxy level for a Satel radio configuration, placed below IRadioConfigurationPacificCrestProxy.
 * It adds no members of its own. It keeps its own pointer, gives the base an upcast one, and
 * deletes the native object in Dispose if it owns it, before the base levels clean up.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

#nullable disable
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
  public class IRadioConfigurationSatelProxy : IRadioConfigurationPacificCrestProxy
  {
    /// <summary>
    /// Pointer as the Satel type; the constructor passes its upcast form down the chain.
    /// </summary>
    private HandleRef swigCPtr;

    internal IRadioConfigurationSatelProxy(IntPtr cPtr, bool cMemoryOwn)
      : base(GnssNative.CSharp_IRadioConfigurationSatelProxy_SWIGUpcast(cPtr), cMemoryOwn)
    {
      this.swigCPtr = new HandleRef((object) this, cPtr);
    }

    internal static HandleRef GetSatelHandle(IRadioConfigurationSatelProxy obj)
    {
      return obj != null ? obj.swigCPtr : new HandleRef((object) null, IntPtr.Zero);
    }

    ~IRadioConfigurationSatelProxy() => this.Dispose();

    public override void Dispose()
    {
      lock (this)
      {
        if (this.swigCPtr.Handle != IntPtr.Zero)
        {
          // As the most derived type, this level deletes the native object first when it owns it,
          // so the base levels skip the delete.
          if (this.swigCMemOwn)
          {
            this.swigCMemOwn = false;
            GnssNative.CSharp_delete_IRadioConfigurationSatelProxy(this.swigCPtr);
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
      // Matches any IRadioConfigurationSatelProxy, including subclasses, by comparing the
      // Satel-level address only.
      if (obj is IRadioConfigurationSatelProxy)
        flag = ((IRadioConfigurationSatelProxy) obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
      return flag;
    }

    public override int GetHashCode() => (int) this.swigCPtr.Handle.ToInt64();
  }
}
