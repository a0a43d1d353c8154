namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
  using System;
  using System.Runtime.InteropServices;

  public class XFillStateUpdateProxy : IDisposable {
    private HandleRef handle;
    protected bool swigCMemOwn;

    /// <summary>
    /// When cMemoryOwn is true, Dispose deletes the native object. When it is false, the native
    /// side keeps ownership.
    /// </summary>
    internal XFillStateUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      handle = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null proxy becomes a zero handle, so null can be passed straight to native calls.
    /// </summary>
    internal static HandleRef GetHandle(XFillStateUpdateProxy proxy) {
    if (proxy != null)
    {
      return proxy.handle;
    }
    else
    {
      return new HandleRef(null, IntPtr.Zero);
    }
    }

        /// <summary>
        /// The finalizer frees owned native memory when callers never call Dispose.
        /// </summary>
        ~XFillStateUpdateProxy() {
          Dispose();
        }

    /// <summary>
    /// The ownership flag and the handle are cleared under the lock, so repeated or concurrent
    /// Dispose calls delete the native object at most once.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(handle.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            global::CorrectionSources.GnssNative.ii(handle);
          }
          handle = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is XFillStateUpdateProxy) {
        // Two proxies are equal when they wrap the same native pointer.
        equal = ((XFillStateUpdateProxy)obj).handle.Handle.ToInt64() == handle.Handle.ToInt64();
      }
      return equal;
    }

    public override int GetHashCode() {
      // On 64-bit builds the pointer is truncated to 32 bits. Equal proxies still hash equally.
      return (int)handle.Handle.ToInt64();
    }

    /// <summary>
    /// Constructor.
    /// \htmlonly
    /// <a class="member" href="type_xfill_state_update_events.html#GROUP__xfill__state__update__cons" target="_blank">Online documentation</a><br>
    /// \endhtmlonly
    /// </summary>
    /// <param name="state"><on lang="en">New run state.</on></param>


    public XFillStateUpdateProxy(XFillStateProxy state) : this(global::CorrectionSources.GnssNative.ig((int)state), true) {
            // Native errors arrive as a pending exception and are thrown here, after the native
            // call returns.
            if (global::CorrectionSources.GnssNative.PendingException.HasPendingException)
            {
              throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
            }
    }

  /// <summary>
  /// Run state immediately after the event has been emitted.
  /// \htmlonly
  /// <a class="member" href="type_xfill_state_update_events.html#GROUP__xfill__state__update__get__state" target="_blank">Online documentation</a><br>
  /// \endhtmlonly
  /// </summary>

    public XFillStateProxy getState() {
      int ret = global::CorrectionSources.GnssNative.ih(handle);
            if (global::CorrectionSources.GnssNative.PendingException.HasPendingException)
            {
              throw global::CorrectionSources.GnssNative.PendingException.TakePendingException();
            }
        // The cast does not check the value, so any integer from native code becomes an
        // XFillStateProxy.
        return (XFillStateProxy)ret;
    }
  }
}
