/*
 * Exposes a native vector of CorrectionDataSourceTypeProxy values to managed code as a read-only
 * enumerable. The native pointer is kept in swigCPtr. When swigCMemOwn is set, Dispose or the
 * finalizer frees that pointer exactly once. Count and the indexer call size and getitem. Each of
 * those makes one native call and then rethrows any exception the native layer left pending. The
 * nested enumerator walks indices 0 to Count-1 and reads Count again on every MoveNext, so each
 * step costs two native calls. No member here adds or removes items.
 */
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

public class CorrectionDataSourceTypeVector : IEnumerable<CorrectionDataSourceTypeProxy> {
    /// <summary>
    /// Native pointer held in a HandleRef whose wrapper is this object, which keeps the managed
    /// object alive while a native call uses it; Dispose replaces it with a zero handle.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native vector; the public constructor passes true,
    /// while internal callers choose.
    /// </summary>
    protected bool swigCMemOwn;

    internal CorrectionDataSourceTypeVector( nint cPtr, bool cMemoryOwn ) {
        this.swigCMemOwn = cMemoryOwn;
        this.swigCPtr    = new System.Runtime.InteropServices.HandleRef( this, cPtr );
    }

    ~CorrectionDataSourceTypeVector() {
        this.Dispose();
    }

    /// <summary>
    /// A null argument yields a zero pointer, so native code receives null instead of the call
    /// failing here on a null dereference.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef GetHandleRef( CorrectionDataSourceTypeVector obj ) => obj is null
                                                                                                                  ? new(null, System.IntPtr.Zero)
                                                                                                                  : obj.swigCPtr;

    /// <summary>
    /// The flag is cleared before the native delete, so a second Dispose, or the finalizer after an
    /// explicit Dispose, cannot free the same vector twice; a non-owning wrapper only drops its
    /// pointer.
    /// </summary>
    public virtual void Dispose() { lock ( this ) {
        if ( this.swigCPtr.Handle != System.IntPtr.Zero ) {
            if ( this.swigCMemOwn ) {
                this.swigCMemOwn = false;
                CorrectionSources.GnssNative.CSharp_delete_CorrectionDataSourceTypeVector( this.swigCPtr );
            }

            this.swigCPtr = new( null, System.IntPtr.Zero );
        }

        System.GC.SuppressFinalize( this );
    } }

    public CorrectionDataSourceTypeProxy this[ int index ] => this.getitem( index );

    public int
        Count => (int)this.size();

    System.Collections.Generic.IEnumerator<CorrectionDataSourceTypeProxy> System.Collections.Generic.IEnumerable<CorrectionDataSourceTypeProxy>.GetEnumerator() => new CorrectionDataSourceTypeVectorEnumerator( this );

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => new CorrectionDataSourceTypeVectorEnumerator( this );

    /// <summary>
    /// Public overload returning the concrete enumerator type, which foreach binds to ahead of the
    /// explicit interface implementations.
    /// </summary>
    public CorrectionDataSourceTypeVectorEnumerator GetEnumerator() => new(this);

    public sealed class CorrectionDataSourceTypeVectorEnumerator : System.Collections.Generic.IEnumerator<CorrectionDataSourceTypeProxy> {
        private CorrectionDataSourceTypeVector collectionRef;
        private int currentIndex;
        private object currentObject;

        public CorrectionDataSourceTypeVectorEnumerator( CorrectionDataSourceTypeVector collection ) {
            this.collectionRef = collection;
            // An index of -1 means no element has been reached yet; Current throws until MoveNext
            // has succeeded once.
            this.currentIndex  = -1;
            this.currentObject = null;
        }

        // Type-safe iterator Current
        public CorrectionDataSourceTypeProxy
            Current {
            get {
                if ( this.currentIndex == -1 )
                    throw new System.InvalidOperationException( "Enumeration not started." );

                // Count is read from the native side again here, so the bound reflects the
                // vector's size at the moment Current is read.
                if ( this.currentIndex > this.collectionRef.Count - 1 )
                    throw new System.InvalidOperationException( "Enumeration finished." );

                // Returns the value boxed during the last successful MoveNext, not a fresh native
                // read.
                return (CorrectionDataSourceTypeProxy)this.currentObject;
            }
        }

        // Type-unsafe IEnumerator.Current
        object System.Collections.IEnumerator.
            Current => this.Current;

        public bool MoveNext() {
            // Example: with Count 3, successive calls move the index from -1 to 0, 1 and 2; the
            // fourth call finds 3 < 3 false, leaves the index at 2 and returns false.
            bool moveOkay = this.currentIndex + 1 < this.collectionRef.Count;

            if ( moveOkay ) {
                this.currentIndex++;
                // The indexer goes through getitem, so an error the native side records for this
                // index surfaces as an exception thrown from MoveNext.
                this.currentObject = this.collectionRef[ this.currentIndex ];
            }

            return moveOkay;
        }

        public void
            Reset() {
            this.currentIndex  = -1;
            this.currentObject = null;
        }

        public void
            Dispose() {
            // Only resets iteration state; the native vector belongs to collectionRef and is left
            // untouched.
            this.currentIndex  = -1;
            this.currentObject = null;
        }
    }

    public uint
        size() {
        uint u = CorrectionSources.GnssNative.CSharp_CorrectionDataSourceTypeVector_size( this.swigCPtr );

        // Failures from the native call are reported through this pending slot rather than the
        // return value, so the check must run before u is trusted.
        if ( CorrectionSources.GnssNative.PendingException.HasPendingException )
            throw CorrectionSources.GnssNative.PendingException.TakePendingException();

        return u;
    }

    public CorrectionDataSourceTypeProxy
        getitem( int index ) {
        int i = CorrectionSources.GnssNative.CSharp_CorrectionDataSourceTypeVector_getitem( this.swigCPtr, index );

        if ( CorrectionSources.GnssNative.PendingException.HasPendingException )
            throw CorrectionSources.GnssNative.PendingException.TakePendingException();

        // The enum cast accepts any int, including values that have no named
        // CorrectionDataSourceTypeProxy member.
        return (CorrectionDataSourceTypeProxy)i;
    }

    /// <summary>
    /// Creates a new native vector that this wrapper owns and frees on Dispose.
    /// </summary>
    public CorrectionDataSourceTypeVector() :
        this(CorrectionSources.GnssNative.CSharp_new_CorrectionDataSourceTypeVector(), true) {
        if ( CorrectionSources.GnssNative.PendingException.HasPendingException )
            throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    }
}
