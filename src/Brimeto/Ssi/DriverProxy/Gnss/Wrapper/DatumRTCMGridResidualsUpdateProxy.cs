/*
 * Wraps a native update object that carries RTCM grid residuals. The object is built from an
 * IDatumRtcmGridResidualsProxy and read back through getDatumRTCMGridResiduals. The wrapper owns
 * the native object it creates and deletes it once, in Dispose or in the finalizer. After every
 * native call, a pending native exception is rethrown as a managed one. Equals and GetHashCode
 * follow the native pointer, not the residual data.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

public class DatumRtcmGridResidualsUpdateProxy : System.IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal DatumRtcmGridResidualsUpdateProxy( nint cPtr, bool cMemoryOwn ) {
        this.swigCMemOwn = cMemoryOwn;
        this.swigCPtr    = new System.Runtime.InteropServices.HandleRef( this, cPtr );
    }

    ~DatumRtcmGridResidualsUpdateProxy() {
        this.Dispose();
    }

    /// <summary>
    /// Null maps to a zero pointer rather than failing on the managed side.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef GetHandleRef( DatumRtcmGridResidualsUpdateProxy obj ) => obj is null
                                                                                                                    ? new(null, System.IntPtr.Zero)
                                                                                                                    : obj.swigCPtr;

    /// <summary>
    /// Clearing swigCMemOwn before the delete stops a repeated Dispose or the later finalizer from
    /// freeing the native object a second time.
    /// </summary>
    public virtual void Dispose() { lock ( this ) {
        if ( this.swigCPtr.Handle != System.IntPtr.Zero ) {
            if ( this.swigCMemOwn ) {
                this.swigCMemOwn = false;
                CorrectionSources.GnssNative.CSharp_delete_DatumRtcmGridResidualsUpdateProxy( this.swigCPtr );
            }

            this.swigCPtr = new( null, System.IntPtr.Zero );
        }

        System.GC.SuppressFinalize( this );
    } }

    public override bool Equals( object obj ) {
        bool b = false;

        // Two wrappers are equal only when they hold the same native address; after Dispose the
        // handle is zero, so any two disposed wrappers of this type compare equal.
        if ( obj is DatumRtcmGridResidualsUpdateProxy rtcmGridResidualsUpdateProxy )
            b = rtcmGridResidualsUpdateProxy.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();

        return b;
    }

    public override int
        GetHashCode() => (int)this.swigCPtr.Handle.ToInt64();

    public DatumRtcmGridResidualsUpdateProxy( IDatumRtcmGridResidualsProxy residuals ) :
        this(CorrectionSources.GnssNative.CSharp_new_DatumRtcmGridResidualsUpdateProxy(IDatumRtcmGridResidualsProxy.GetCPtr(residuals)), true) {
        if ( CorrectionSources.GnssNative.PendingException.HasPendingException )
            throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    }

    public IDatumRtcmGridResidualsProxy
        getDatumRTCMGridResiduals() {
        // The result is built with cMemoryOwn false, so its Dispose only drops the pointer and
        // never deletes the native residuals.
        var datumRtcmGridResidualsProxy = new IDatumRtcmGridResidualsProxy(CorrectionSources.GnssNative.CSharp_DatumRtcmGridResidualsUpdateProxy_getDatumRTCMGridResiduals(this.swigCPtr), false);

        if ( CorrectionSources.GnssNative.PendingException.HasPendingException )
            throw CorrectionSources.GnssNative.PendingException.TakePendingException();

        return datumRtcmGridResidualsProxy;
    }
}
