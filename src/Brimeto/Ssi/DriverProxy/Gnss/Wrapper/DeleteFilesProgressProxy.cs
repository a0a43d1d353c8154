/*
 * Wraps a native object holding one integer progress value for a file deletion, which can be read
 * and overwritten. The public constructor creates the native object with a starting value and owns
 * it, and Dispose or the finalizer deletes it once. Every getter and setter makes one native call
 * and then rethrows any exception the native side left pending. Equality and hash codes come from
 * the native pointer.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

public class DeleteFilesProgressProxy : System.IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal DeleteFilesProgressProxy( nint cPtr, bool cMemoryOwn ) {
        this.swigCMemOwn = cMemoryOwn;
        this.swigCPtr    = new System.Runtime.InteropServices.HandleRef( this, cPtr );
    }

    ~DeleteFilesProgressProxy() {
        this.Dispose();
    }

    /// <summary>
    /// Passing null gives a zero pointer, which the native functions receive as-is.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef GetHandleRef( DeleteFilesProgressProxy obj ) => obj is null
                                                                                                            ? new(null, System.IntPtr.Zero)
                                                                                                            : obj.swigCPtr;

    /// <summary>
    /// swigCMemOwn is cleared before the delete so that the finalizer, which also calls Dispose,
    /// cannot free an already freed object.
    /// </summary>
    public virtual void Dispose() { lock ( this ) {
        if ( this.swigCPtr.Handle != System.IntPtr.Zero ) {
            if ( this.swigCMemOwn ) {
                this.swigCMemOwn = false;
                CorrectionSources.GnssNative.CSharp_delete_DeleteFilesProgressProxy( this.swigCPtr );
            }

            this.swigCPtr = new( null, System.IntPtr.Zero );
        }

        System.GC.SuppressFinalize( this );
    } }

    public override bool Equals( object obj ) {
        bool b = false;

        // True only when both wrappers point at the same native object; the stored progress values
        // are not compared.
        if ( obj is DeleteFilesProgressProxy deleteFilesProgressProxy )
            b = deleteFilesProgressProxy.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();

        return b;
    }

    public override int
        GetHashCode() => (int)this.swigCPtr.Handle.ToInt64();

    /// <summary>
    /// The initial progress is stored natively without any range check on the managed side.
    /// </summary>
    public DeleteFilesProgressProxy( int progress ) :
        this(CorrectionSources.GnssNative.CSharp_new_DeleteFilesProgressProxy(progress), true) {
        if ( CorrectionSources.GnssNative.PendingException.HasPendingException )
            throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    }

    public int
        getProgress() {
        int i = CorrectionSources.GnssNative.CSharp_DeleteFilesProgressProxy_getProgress( this.swigCPtr );

        if ( CorrectionSources.GnssNative.PendingException.HasPendingException )
            throw CorrectionSources.GnssNative.PendingException.TakePendingException();

        // Returned only after the pending-exception check, so a native failure never yields a
        // value here.
        return i;
    }

    public void
        setProgress( int progress ) {
        // Any int is forwarded unchanged; this wrapper enforces no bounds, such as 0 to 100, on
        // the value.
        CorrectionSources.GnssNative.CSharp_DeleteFilesProgressProxy_setProgress( this.swigCPtr, progress );

        if ( CorrectionSources.GnssNative.PendingException.HasPendingException )
            throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    }
}
