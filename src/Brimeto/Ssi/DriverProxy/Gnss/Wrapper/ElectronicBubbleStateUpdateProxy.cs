/*
 * Wraps a native object that carries one MotionSensorStateProxy value for an electronic bubble
 * state. It can be created from a state or from another wrapper of the same type. Both public
 * constructors create a new native object that this wrapper owns, and Dispose or the finalizer
 * deletes it once. Every native call is followed by a check that rethrows a pending native
 * exception. Equality and hashing use the native pointer.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

public class ElectronicBubbleStateUpdateProxy : System.IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal ElectronicBubbleStateUpdateProxy( nint cPtr, bool cMemoryOwn ) {
        this.swigCMemOwn = cMemoryOwn;
        this.swigCPtr    = new System.Runtime.InteropServices.HandleRef( this, cPtr );
    }

    ~ElectronicBubbleStateUpdateProxy() {
        this.Dispose();
    }

    /// <summary>
    /// Null yields a zero pointer; the copy constructor relies on this when src is null.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef GetHandleRef( ElectronicBubbleStateUpdateProxy obj ) => obj is null
                                                                                                                    ? new(null, System.IntPtr.Zero)
                                                                                                                    : obj.swigCPtr;

    /// <summary>
    /// Resetting swigCMemOwn first means a later Dispose, including the finalizer's, cannot delete
    /// the native object again.
    /// </summary>
    public virtual void Dispose() { lock ( this ) {
        if ( this.swigCPtr.Handle != System.IntPtr.Zero ) {
            if ( this.swigCMemOwn ) {
                this.swigCMemOwn = false;
                CorrectionSources.GnssNative.CSharp_delete_ElectronicBubbleStateUpdateProxy( this.swigCPtr );
            }

            this.swigCPtr = new( null, System.IntPtr.Zero );
        }

        System.GC.SuppressFinalize( this );
    } }

    public override bool Equals( object obj ) {
        bool b = false;

        // Equality is by native address, so a wrapper built from src is not equal to src even when
        // both carry the same state.
        if ( obj is ElectronicBubbleStateUpdateProxy StateUpdateProxy )
            b = StateUpdateProxy.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();

        return b;
    }

    public override int
        GetHashCode() => (int)this.swigCPtr.Handle.ToInt64();

    /// <summary>
    /// The state enum is passed to native code as its int value.
    /// </summary>
    public ElectronicBubbleStateUpdateProxy( MotionSensorStateProxy electronicBubbleState ) :
        this(CorrectionSources.GnssNative.CSharp_new_ElectronicBubbleStateUpdateProxy__SWIG_0((int)electronicBubbleState), true) {
        if ( CorrectionSources.GnssNative.PendingException.HasPendingException )
            throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    }

    /// <summary>
    /// Builds a separate native object from src's handle and owns it, so disposing either wrapper
    /// leaves the other valid.
    /// </summary>
    public ElectronicBubbleStateUpdateProxy( ElectronicBubbleStateUpdateProxy src ) :
        this(CorrectionSources.GnssNative.CSharp_new_ElectronicBubbleStateUpdateProxy__SWIG_1(GetHandleRef(src)), true) {
        if ( CorrectionSources.GnssNative.PendingException.HasPendingException )
            throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    }

    public MotionSensorStateProxy
        getElectronicBubbleState() {
        int i = CorrectionSources.GnssNative.CSharp_ElectronicBubbleStateUpdateProxy_getElectronicBubbleState( this.swigCPtr );

        if ( CorrectionSources.GnssNative.PendingException.HasPendingException )
            throw CorrectionSources.GnssNative.PendingException.TakePendingException();

        // Any int from native code is cast to the enum unchecked, including undefined values.
        return (MotionSensorStateProxy)i;
    }
}
