/*
 * Wraps a native object that reports one GSMModemDialStatusProxy value. The enum crosses the
 * native boundary as an int in both directions. The public constructor creates and owns the native
 * object, and Dispose or the finalizer deletes it once. Each native call is followed by a check
 * that rethrows any pending native exception. Equality and hashing are based on the native
 * pointer.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

public class DialInStatusUpdateProxy : System.IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal DialInStatusUpdateProxy( nint cPtr, bool cMemoryOwn ) {
        this.swigCMemOwn = cMemoryOwn;
        this.swigCPtr    = new System.Runtime.InteropServices.HandleRef( this, cPtr );
    }

    ~DialInStatusUpdateProxy() {
        this.Dispose();
    }

    /// <summary>
    /// A null wrapper is passed to native code as a zero pointer.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef GetHandleRef( DialInStatusUpdateProxy obj ) => obj is null
                                                                                                           ? new(null, System.IntPtr.Zero)
                                                                                                           : obj.swigCPtr;

    /// <summary>
    /// The ownership flag is reset before the delete, so only the first Dispose frees native
    /// memory; later calls just see a zero handle and suppress finalization.
    /// </summary>
    public virtual void Dispose() { lock ( this ) {
        if ( this.swigCPtr.Handle != System.IntPtr.Zero ) {
            if ( this.swigCMemOwn ) {
                this.swigCMemOwn = false;
                CorrectionSources.GnssNative.CSharp_delete_DialInStatusUpdateProxy( this.swigCPtr );
            }

            this.swigCPtr = new( null, System.IntPtr.Zero );
        }

        System.GC.SuppressFinalize( this );
    } }

    public override bool Equals( object obj ) {
        bool b = false;

        // Compares native addresses, not status values; two wrappers holding equal statuses in
        // separate native objects are not equal.
        if ( obj is DialInStatusUpdateProxy dialInStatusUpdateProxy )
            b = dialInStatusUpdateProxy.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();

        return b;
    }

    public override int
        GetHashCode() => (int)this.swigCPtr.Handle.ToInt64();

    public DialInStatusUpdateProxy( GSMModemDialStatusProxy status ) :
        this(CorrectionSources.GnssNative.CSharp_new_DialInStatusUpdateProxy((int)status), true) {
        if ( CorrectionSources.GnssNative.PendingException.HasPendingException )
            throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    }

    public GSMModemDialStatusProxy
        getStatus() {
        int i = CorrectionSources.GnssNative.CSharp_DialInStatusUpdateProxy_getStatus( this.swigCPtr );

        if ( CorrectionSources.GnssNative.PendingException.HasPendingException )
            throw CorrectionSources.GnssNative.PendingException.TakePendingException();

        // The cast back to the enum accepts any int the native side returns, whether or not
        // GSMModemDialStatusProxy names it.
        return (GSMModemDialStatusProxy)i;
    }
}
