/*
 * Proxy level for the PacificCrest radio configuration, sitting between the Brimeto proxy and its
 * Satel, Transparent and TransparentFST subclasses. It adds no settings of its own. It keeps its
 * own pointer, deletes the native object if it still holds ownership, and then hands the rest of
 * the cleanup to base.Dispose.
 */
using System;
using System.Runtime.InteropServices;
using CorrectionSources;

#nullable disable
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
  public class IRadioConfigurationPacificCrestProxy : IRadioConfigurationBrimetoProxy
  {
    /// <summary>
    /// Pointer at the PacificCrest level. It may differ from the pointer a subclass keeps and from
    /// the one the Brimeto base holds.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The pointer is upcast again here for the Brimeto base, so each level in the chain holds its
    /// own pointer.
    /// </summary>
    internal IRadioConfigurationPacificCrestProxy(IntPtr cPtr, bool cMemoryOwn)
      : base(GnssNative.CSharp_IRadioConfigurationPacificCrestProxy_SWIGUpcast(cPtr), cMemoryOwn)
    {
      this.swigCPtr = new HandleRef((object) this, cPtr);
    }

    /// <summary>
    /// Returns a zero handle for null, like the other Get*Handle helpers.
    /// </summary>
    internal static HandleRef GetPacificCrestHandle(IRadioConfigurationPacificCrestProxy obj)
    {
      return obj != null ? obj.swigCPtr : new HandleRef((object) null, IntPtr.Zero);
    }

    ~IRadioConfigurationPacificCrestProxy() => this.Dispose();

    public override void Dispose()
    {
      lock (this)
      {
        if (this.swigCPtr.Handle != IntPtr.Zero)
        {
          // When a subclass has already cleared the shared flag, this delete is skipped and only
          // the pointer is zeroed.
          if (this.swigCMemOwn)
          {
            this.swigCMemOwn = false;
            GnssNative.CSharp_delete_IRadioConfigurationPacificCrestProxy(this.swigCPtr);
          }
          this.swigCPtr = new HandleRef((object) null, IntPtr.Zero);
        }
        GC.SuppressFinalize((object) this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Compares only PacificCrest-level pointers, so a Satel proxy and a Transparent proxy over the
    /// same native object can still compare equal at this level.
    /// </summary>
    public override bool Equals(object obj)
    {
      bool flag = false;
      if (obj is IRadioConfigurationPacificCrestProxy)
        flag = ((IRadioConfigurationPacificCrestProxy) obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
      return flag;
    }

    public override int GetHashCode() => (int) this.swigCPtr.Handle.ToInt64();
  }
}
