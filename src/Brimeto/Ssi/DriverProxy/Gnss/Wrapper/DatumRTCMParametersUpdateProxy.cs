/*
 * Wraps a native update object that carries RTCM datum parameters. The object is built from an
 * IDatumRtcmParametersProxy and read back through getDatumRTCMParameters. An instance made by the
 * public constructor owns its native object and deletes it exactly once, through Dispose or the
 * finalizer. Each native call is followed by a check that rethrows any exception the native layer
 * left pending. Identity is the native address, which is used for both equality and hashing.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

public class DatumRtcmParametersUpdateProxy : System.IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal DatumRtcmParametersUpdateProxy( nint cPtr, bool cMemoryOwn ) {
        this.swigCMemOwn = cMemoryOwn;
        this.swigCPtr    = new System.Runtime.InteropServices.HandleRef( this, cPtr );
    }

    ~DatumRtcmParametersUpdateProxy() {
        this.Dispose();
    }

    /// <summary>
    /// A null wrapper becomes a zero pointer for the native side.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef GetHandleRef( DatumRtcmParametersUpdateProxy obj ) => obj is null
                                                                                                                  ? new(null, System.IntPtr.Zero)
                                                                                                                  : obj.swigCPtr;

    /// <summary>
    /// The lock and the flag reset together mean concurrent or repeated Dispose calls issue the
    /// native delete at most once.
    /// </summary>
    public virtual void Dispose() { lock ( this ) {
        if ( this.swigCPtr.Handle != System.IntPtr.Zero ) {
            if ( this.swigCMemOwn ) {
                this.swigCMemOwn = false;
                CorrectionSources.GnssNative.CSharp_delete_DatumRtcmParametersUpdateProxy( this.swigCPtr );
            }

            this.swigCPtr = new( null, System.IntPtr.Zero );
        }

        System.GC.SuppressFinalize( this );
    } }

    public override bool Equals( object obj ) {
        bool b = false;

        // Equality is by native address only; wrappers that share a pointer are equal even if they
        // were created separately.
        if ( obj is DatumRtcmParametersUpdateProxy rtcmParametersUpdateProxy )
            b = rtcmParametersUpdateProxy.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();

        return b;
    }

    public override int
        GetHashCode() => (int)this.swigCPtr.Handle.ToInt64();

    public DatumRtcmParametersUpdateProxy( IDatumRtcmParametersProxy parameters ) :
        this(CorrectionSources.GnssNative.CSharp_new_DatumRtcmParametersUpdateProxy(IDatumRtcmParametersProxy.getCPtr(parameters)), true) {
        if ( CorrectionSources.GnssNative.PendingException.HasPendingException )
            throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    }

    public IDatumRtcmParametersProxy
        getDatumRTCMParameters() {
        // Wrapped with cMemoryOwn false: disposing the returned proxy does not free the native
        // parameters.
        var datumRtcmParametersProxy = new IDatumRtcmParametersProxy(CorrectionSources.GnssNative.CSharp_DatumRtcmParametersUpdateProxy_getDatumRTCMParameters(this.swigCPtr), false);

        if ( CorrectionSources.GnssNative.PendingException.HasPendingException )
            throw CorrectionSources.GnssNative.PendingException.TakePendingException();

        return datumRtcmParametersProxy;
    }
}
