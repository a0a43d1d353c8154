/*
 * Wraps a native object holding one integer progress value for a file import, which can be read
 * and updated. The public constructor creates the native object with an initial value and owns it,
 * and Dispose or the finalizer deletes it exactly once. Each accessor makes one native call and
 * then rethrows any exception left pending by the native layer. Two wrappers count as equal only
 * when they share the same native pointer.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

public class FileImportProgressProxy : System.IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal FileImportProgressProxy( nint cPtr, bool cMemoryOwn ) {
        this.swigCMemOwn = cMemoryOwn;
        this.swigCPtr    = new System.Runtime.InteropServices.HandleRef( this, cPtr );
    }

    ~FileImportProgressProxy() {
        this.Dispose();
    }

    /// <summary>
    /// Null is passed on as a zero pointer rather than rejected here.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef GetHandleRef( FileImportProgressProxy obj ) => obj is null
                                                                                                           ? new(null, System.IntPtr.Zero)
                                                                                                           : obj.swigCPtr;

    /// <summary>
    /// The lock plus clearing swigCMemOwn before the delete guarantee at most one native delete
    /// across explicit and finalizer-driven calls.
    /// </summary>
    public virtual void Dispose() { lock ( this ) {
        if ( this.swigCPtr.Handle != System.IntPtr.Zero ) {
            if ( this.swigCMemOwn ) {
                this.swigCMemOwn = false;
                CorrectionSources.GnssNative.CSharp_delete_FileImportProgressProxy( this.swigCPtr );
            }

            this.swigCPtr = new( null, System.IntPtr.Zero );
        }

        System.GC.SuppressFinalize( this );
    } }

    public override bool Equals( object obj ) {
        bool b = false;

        // Compares native addresses only; progress values play no part.
        if ( obj is FileImportProgressProxy FileImportProgressProxy )
            b = FileImportProgressProxy.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();

        return b;
    }

    public override int
        GetHashCode() => (int)this.swigCPtr.Handle.ToInt64();

    /// <summary>
    /// Stores the starting progress natively with no managed range check.
    /// </summary>
    public FileImportProgressProxy( int progress ) :
        this(CorrectionSources.GnssNative.CSharp_new_FileImportProgressProxy(progress), true) {
        if ( CorrectionSources.GnssNative.PendingException.HasPendingException )
            throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    }

    public int
        getProgress() {
        int i = CorrectionSources.GnssNative.CSharp_FileImportProgressProxy_getProgress( this.swigCPtr );

        if ( CorrectionSources.GnssNative.PendingException.HasPendingException )
            throw CorrectionSources.GnssNative.PendingException.TakePendingException();

        return i;
    }

    public void
        setProgress( int progress ) {
        // Forwards any int unchanged; the managed side imposes no range or ordering on successive
        // progress values.
        CorrectionSources.GnssNative.CSharp_FileImportProgressProxy_setProgress( this.swigCPtr, progress );

        if ( CorrectionSources.GnssNative.PendingException.HasPendingException )
            throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    }
}
