/*
 * Presents a native vector of doubles as a read-only IEnumerable<double>. The native pointer is
 * held in swigCPtr. When swigCMemOwn is set, Dispose or the finalizer deletes that pointer once.
 * Count and the indexer forward to size and getitem, and each of those makes one native call
 * followed by a pending-exception check. The nested enumerator steps through indices 0 to Count-1,
 * rereading Count on every MoveNext, and boxes each element as it goes. No member modifies the
 * vector's contents.
 */
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

public class DoubleVectorGNSS : IEnumerable<double> {
    /// <summary>
    /// HandleRef ties the native pointer to this wrapper so the wrapper stays reachable for the
    /// duration of any native call using it.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal DoubleVectorGNSS( nint cPtr, bool cMemoryOwn ) {
        this.swigCMemOwn = cMemoryOwn;
        this.swigCPtr    = new System.Runtime.InteropServices.HandleRef( this, cPtr );
    }

    ~DoubleVectorGNSS() {
        this.Dispose();
    }

    /// <summary>
    /// Null becomes a zero pointer instead of failing in managed code.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef GetHandleRef( DoubleVectorGNSS obj ) => obj is null
                                                                                                    ? new(null, System.IntPtr.Zero)
                                                                                                    : obj.swigCPtr;

    /// <summary>
    /// Owned vectors are deleted once: the flag is cleared first, so the finalizer's later Dispose
    /// call finds nothing left to free.
    /// </summary>
    public virtual void Dispose() { lock ( this ) {
        if ( this.swigCPtr.Handle != System.IntPtr.Zero ) {
            if ( this.swigCMemOwn ) {
                this.swigCMemOwn = false;
                CorrectionSources.GnssNative.CSharp_delete_DoubleVectorGNSS( this.swigCPtr );
            }

            this.swigCPtr = new( null, System.IntPtr.Zero );
        }

        System.GC.SuppressFinalize( this );
    } }

    public double this[ int index ] => this.getitem( index );

    public int
        Count => (int)this.size();

    System.Collections.Generic.IEnumerator<double> System.Collections.Generic.IEnumerable<double>.GetEnumerator() => new DoubleVectorGNSSEnumerator( this );

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => new DoubleVectorGNSSEnumerator( this );

    /// <summary>
    /// The concrete return type lets foreach use this enumerator directly instead of going through
    /// the interface.
    /// </summary>
    public DoubleVectorGNSSEnumerator GetEnumerator() => new(this);

    public sealed class DoubleVectorGNSSEnumerator : System.Collections.Generic.IEnumerator<double> {
        private DoubleVectorGNSS collectionRef;
        private int currentIndex;
        /// <summary>
        /// Holds the boxed double from the last successful MoveNext; Current unboxes it back to
        /// double.
        /// </summary>
        private object currentObject;

        public DoubleVectorGNSSEnumerator( DoubleVectorGNSS collection ) {
            this.collectionRef = collection;
            // Starting at -1 makes the first MoveNext land on index 0.
            this.currentIndex  = -1;
            this.currentObject = null;
        }

        // Type-safe iterator Current
        public double
            Current {
            get {
                if ( this.currentIndex == -1 )
                    throw new System.InvalidOperationException( "Enumeration not started." );

                // Count is fetched from the native side on each access, so the bound tracks the
                // vector's current size.
                if ( this.currentIndex > this.collectionRef.Count - 1 )
                    throw new System.InvalidOperationException( "Enumeration finished." );

                return (double)this.currentObject;
            }
        }

        // Type-unsafe IEnumerator.Current
        object System.Collections.IEnumerator
            .Current => this.Current;

        public bool MoveNext() {
            // Example: for an empty vector Count is 0, so the first call checks 0 < 0, returns
            // false and leaves the index at -1, and Current keeps throwing that enumeration has
            // not started.
            bool moveOkay = this.currentIndex + 1 < this.collectionRef.Count;

            if ( moveOkay ) {
                this.currentIndex++;
                // Reads through getitem, so a native error for this index is thrown out of
                // MoveNext.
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
            // Resets iteration state only; the enumerator never owns or frees the native vector.
            this.currentIndex  = -1;
            this.currentObject = null;
        }
    }

    public uint
        size() {
        uint u = CorrectionSources.GnssNative.CSharp_DoubleVectorGNSS_size( this.swigCPtr );

        // The native layer signals errors via this pending slot; the result is discarded in favor
        // of the exception if one is set.
        if ( CorrectionSources.GnssNative.PendingException.HasPendingException )
            throw CorrectionSources.GnssNative.PendingException.TakePendingException();

        return u;
    }

    public double
        getitem( int index ) {
        // The index is forwarded unchanged; any range checking happens on the native side and
        // comes back through the pending exception.
        double d = CorrectionSources.GnssNative.CSharp_DoubleVectorGNSS_getitem( this.swigCPtr, index );

        if ( CorrectionSources.GnssNative.PendingException.HasPendingException )
            throw CorrectionSources.GnssNative.PendingException.TakePendingException();

        return d;
    }

    /// <summary>
    /// Creates a new native vector owned by this wrapper.
    /// </summary>
    public DoubleVectorGNSS() :
        this(CorrectionSources.GnssNative.CSharp_new_DoubleVectorGNSS(), true) {
        if ( CorrectionSources.GnssNative.PendingException.HasPendingException )
            throw CorrectionSources.GnssNative.PendingException.TakePendingException();
    }
}
