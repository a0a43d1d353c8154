/*
 * Proxy level for the Transparent radio configuration, placed below
 * IRadioConfigurationPacificCrestProxy. It adds no settings of its own. It keeps its own pointer,
 * passes an upcast one to the base, and deletes the native object in Dispose when it owns it,
 * before the base levels run. IRadioConfigurationGnssProxy.getTransparent does not create this
 * type; it returns the Brimeto base proxy instead.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

#nullable disable
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
  public class IRadioConfigurationTransparentProxy : IRadioConfigurationPacificCrestProxy
  {
    /// <summary>
    /// Pointer as the Transparent type, kept apart from the base levels' upcast pointers.
    /// </summary>
    private HandleRef swigCPtr;

    internal IRadioConfigurationTransparentProxy(IntPtr cPtr, bool cMemoryOwn)
      : base(GnssNative.CSharp_IRadioConfigurationTransparentProxy_SWIGUpcast(cPtr), cMemoryOwn)
    {
      this.swigCPtr = new HandleRef((object) this, cPtr);
    }

    internal static HandleRef GetTransparentHandle(IRadioConfigurationTransparentProxy obj)
    {
      return obj != null ? obj.swigCPtr : new HandleRef((object) null, IntPtr.Zero);
    }

    ~IRadioConfigurationTransparentProxy() => this.Dispose();

    public override void Dispose()
    {
      lock (this)
      {
        if (this.swigCPtr.Handle != IntPtr.Zero)
        {
          // Clearing the shared flag first ensures the levels below do not delete the native
          // object again.
          if (this.swigCMemOwn)
          {
            this.swigCMemOwn = false;
            GnssNative.CSharp_delete_IRadioConfigurationTransparentProxy(this.swigCPtr);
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
      // Only another IRadioConfigurationTransparentProxy can be equal, and only when its
      // Transparent-level address matches.
      if (obj is IRadioConfigurationTransparentProxy)
        flag = ((IRadioConfigurationTransparentProxy) obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
      return flag;
    }

    public override int GetHashCode() => (int) this.swigCPtr.Handle.ToInt64();
  }
}
