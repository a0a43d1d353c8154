/*
 * Proxy level for the TransparentFST radio configuration, placed below
 * IRadioConfigurationPacificCrestProxy. It adds no settings of its own. It keeps its own pointer,
 * passes an upcast one to the base, and deletes the native object in Dispose if it still owns it,
 * before the base levels clean up. It is the wrapper type that
 * IRadioConfigurationGnssProxy.getTransparentFST returns.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

#nullable disable
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
  public class IRadioConfigurationTransparentFSTProxy : IRadioConfigurationPacificCrestProxy
  {
    /// <summary>
    /// Pointer as the TransparentFST type, separate from the upcast pointers held by the base
    /// levels.
    /// </summary>
    private HandleRef swigCPtr;

    internal IRadioConfigurationTransparentFSTProxy(IntPtr cPtr, bool cMemoryOwn)
      : base(GnssNative.CSharp_IRadioConfigurationTransparentFSTProxy_SWIGUpcast(cPtr), cMemoryOwn)
    {
      this.swigCPtr = new HandleRef((object) this, cPtr);
    }

    internal static HandleRef GetTransparentFstHandle(IRadioConfigurationTransparentFSTProxy obj)
    {
      return obj != null ? obj.swigCPtr : new HandleRef((object) null, IntPtr.Zero);
    }

    ~IRadioConfigurationTransparentFSTProxy() => this.Dispose();

    public override void Dispose()
    {
      lock (this)
      {
        if (this.swigCPtr.Handle != IntPtr.Zero)
        {
          // Proxies from getTransparentFST are created without ownership, so for them this delete
          // is skipped and only the pointer is zeroed.
          if (this.swigCMemOwn)
          {
            this.swigCMemOwn = false;
            GnssNative.CSharp_delete_IRadioConfigurationTransparentFSTProxy(this.swigCPtr);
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
      // Compares the TransparentFST-level address only; a disposed instance holds zero and equals
      // any other disposed one.
      if (obj is IRadioConfigurationTransparentFSTProxy)
        flag = ((IRadioConfigurationTransparentFSTProxy) obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
      return flag;
    }

    public override int GetHashCode() => (int) this.swigCPtr.Handle.ToInt64();
  }
}
