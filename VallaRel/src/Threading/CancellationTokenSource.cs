/*
 * Wraps a System.Threading.CancellationTokenSource so late-bound callers can create, cancel,
 * schedule and dispose it through numbered members that forward to the held source. Implicit
 * conversions move between the wrapper, the raw source and ClrObject, mapping null to null.
 * Converting to ClrObject wraps the inner source rather than the wrapper. Equality and hashing
 * also go to the inner source, so two wrappers over one source compare equal.
 */
using VallaRel.Common;
using System;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace VallaRel.Threading
{
    public class CancellationTokenSource :  IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never replaced; every member forwards to it.
        /// </summary>
        private System.Threading.CancellationTokenSource _CancellationTokenSource;
        
        public CancellationTokenSource(System.Threading.CancellationTokenSource cancellationTokenSource)
        {
            _CancellationTokenSource = cancellationTokenSource;
        }


        public CancellationTokenSource()
        {
            _CancellationTokenSource = new System.Threading.CancellationTokenSource();
        }

        public CancellationTokenSource(TimeSpan delay)
        {
            // Cancellation is scheduled delay after construction; a delay below -1 ms throws
            // ArgumentOutOfRangeException.
            _CancellationTokenSource = new System.Threading.CancellationTokenSource((System.TimeSpan)delay);
        }

        public CancellationTokenSource(int millisecondsDelay)
        {
            _CancellationTokenSource = new System.Threading.CancellationTokenSource(millisecondsDelay);
        }

        public static implicit operator CancellationTokenSource(System.Threading.CancellationTokenSource cancellationTokenSource)
        {
            if (cancellationTokenSource is null)
                return null;
            return new CancellationTokenSource(cancellationTokenSource);
        }

        public static implicit operator System.Threading.CancellationTokenSource(CancellationTokenSource cancellationTokenSource)
        {
            if (cancellationTokenSource is null)
                return null;
            return cancellationTokenSource._CancellationTokenSource;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts it, so a wrapped object that is not a
        /// CancellationTokenSource throws InvalidCastException. Each conversion creates a new
        /// wrapper.
        /// </summary>
        public static implicit operator CancellationTokenSource(ClrObject rObject)
        {
            if (!(rObject == null))
                return new CancellationTokenSource((System.Threading.CancellationTokenSource)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(CancellationTokenSource cancellationTokenSource)
        {
            if (!(cancellationTokenSource is null))
                return cancellationTokenSource._CancellationTokenSource.AsClrObject();
            return null;
        }

   	    [DispId( 0 )]
	    public bool IsCancellationRequested { get => _CancellationTokenSource.IsCancellationRequested; }

   	    /// <summary>
   	    /// Every token read here is tied to the same source, so all of them observe a single
   	    /// Cancel.
   	    /// </summary>
   	    [DispId( 1 )]
	    public CancellationToken Token { get => _CancellationTokenSource.Token; }

   	    [DispId( 2 )]
	    public void Cancel()
        {
            _CancellationTokenSource.Cancel(); 
        }

   	    /// <summary>
   	    /// With true, the first exception thrown by a registered callback propagates at once and
   	    /// the remaining callbacks are skipped. With false, all callbacks run and their exceptions
   	    /// are gathered into an AggregateException.
   	    /// </summary>
   	    [DispId( 3 )]
	    public void Cancel( bool throwOnFirstException )
        {
            _CancellationTokenSource.Cancel(throwOnFirstException); 
        }

   	    [DispId( 4 )]
	    public void CancelAfter( TimeSpan delay )
        {
            // A later CancelAfter call restarts the timer from that moment, and the call has no
            // effect once cancellation has already happened.
            _CancellationTokenSource.CancelAfter((System.TimeSpan)delay); 
        }

   	    [DispId( 5 )]
	    public void CancelAfter( int millisecondsDelay )
        {
            _CancellationTokenSource.CancelAfter(millisecondsDelay); 
        }

   	    [DispId( 6 )]
	    public void Dispose()
        {
            // After this, Token, Cancel and CancelAfter throw ObjectDisposedException.
            _CancellationTokenSource.Dispose(); 
        }

   	    [DispId( 7 )]
	    public override string ToString()
        {
            return _CancellationTokenSource.ToString();
        }

   	    [DispId( 8 )]
	    public override bool Equals( object obj )
        {
            // The argument is unwrapped before comparing, so a wrapper around the same source
            // returns true; the source itself uses reference equality.
            return _CancellationTokenSource.Equals(obj.UnwrapObject()); 
        }

   	    [DispId( 9 )]
	    public bool Equals( ClrObject obj )
        {
            return _CancellationTokenSource.Equals(obj.UnwrapObject()); 
        }

   	    [DispId( 10 )]
	    public override int GetHashCode()
        {
            return _CancellationTokenSource.GetHashCode();
        }

   	    [DispId( 11 )]
	    public IDisposable AsIDisposable()
        {
            return _CancellationTokenSource.Wrap<IDisposable>();
        }

   	    [DispId( 12 )]
	    public Type GetType()
        {
            return _CancellationTokenSource.GetType();
        }

   	    [DispId( 13 )]
	    public Type GetWrappedType()
        {
            // Reports this wrapper's own type, while GetType reports the inner source's type.
            return base.GetType();
        }

   	    [DispId( 14 )]
	    public object Unwrap()
        {
            return _CancellationTokenSource;
        }

   	    [DispId( 15 )]
	    public IntPtr AsPointer()
        {
            return _CancellationTokenSource.AsPointer();
        }

   	    [DispId( 16 )]
	    public ClrObject AsClrObject()
        {
            return _CancellationTokenSource.AsClrObject();
        }

    }
}
