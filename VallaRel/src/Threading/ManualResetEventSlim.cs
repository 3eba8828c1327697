/*
 * Exposes a framework ManualResetEventSlim to COM clients through one held reference, forwarding
 * each property and method unchanged under fixed DispId numbers. Constructors either adopt an
 * existing event or build a new one with a chosen initial state and spin count. Implicit operators
 * move between the wrapper, the framework type and ClrObject, and keep null as null. The timed
 * Wait overloads return false on timeout, but cancellation ends a wait by throwing. The Casting
 * and MetaData members hand out the same event again as an IDisposable wrapper, raw object,
 * pointer or ClrObject.
 */
using System;
using System.Threading;
using System.ServiceModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Runtime.Versioning;
using Microsoft.Win32.SafeHandles;

using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Globalization;
using VallaRel.Linq;
using VallaRel.Linq.Expressions;
using VallaRel.Reflection;
using VallaRel.Runtime;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Policy;
using VallaRel.Security.Principal;
using VallaRel.Text;
using VallaRel.Threading.Tasks;
using VallaRel.Runtime.InteropServices;

using VallaRel.Win32.SafeHandles;




namespace VallaRel.Threading
{
    /// <summary>
    /// Wraps ManualResetEventSlim, which spins before blocking and only creates a kernel handle if
    /// WaitHandle is read.
    /// </summary>
    public class ManualResetEventSlim : IClrObject
    {
        /// <summary>
        /// This is the only state, and every member forwards through it, so a wrapper built around
        /// null throws on first use.
        /// </summary>
        private global::System.Threading.ManualResetEventSlim _ManualResetEventSlim;

        /// <summary>
        /// The reference is adopted as is, so Set, Reset and Dispose through this wrapper affect
        /// every other holder of that event.
        /// </summary>
        public ManualResetEventSlim(global::System.Threading.ManualResetEventSlim manualResetEventSlim)
        {
            _ManualResetEventSlim = manualResetEventSlim;
        }
        
		/// <summary>
		/// Starts unsignaled with the framework's default spin count.
		/// </summary>
		public ManualResetEventSlim()
        {
            _ManualResetEventSlim = new global::System.Threading.ManualResetEventSlim();
        }

		/// <summary>
		/// true starts the event signaled, so the first Wait returns at once.
		/// </summary>
		public ManualResetEventSlim(Boolean initialState)
        {
            _ManualResetEventSlim = new global::System.Threading.ManualResetEventSlim(initialState);
        }

		/// <summary>
		/// spinCount must be between 0 and 2047, otherwise the framework throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public ManualResetEventSlim(Boolean initialState, Int32 spinCount)
        {
            // A spin count of 0 skips spinning and blocks right away.
            _ManualResetEventSlim = new global::System.Threading.ManualResetEventSlim(initialState, spinCount);
        }

		public static implicit operator ManualResetEventSlim(global::System.Threading.ManualResetEventSlim manualResetEventSlim)
        {
            if (manualResetEventSlim == null) return null;
            else return new ManualResetEventSlim((global::System.Threading.ManualResetEventSlim)manualResetEventSlim);
        }

        public static implicit operator global::System.Threading.ManualResetEventSlim(ManualResetEventSlim manualResetEventSlim)
        {
            if (manualResetEventSlim == null) return null;
            else return (global::System.Threading.ManualResetEventSlim)manualResetEventSlim._ManualResetEventSlim;
        }

            
        /// <summary>
        /// Cast failure throws; a null ClrObject gives a null wrapper rather than an exception.
        /// </summary>
        public static implicit operator ManualResetEventSlim(ClrObject rObject)
        {
            if (rObject == null) return null;
            else return new ManualResetEventSlim((global::System.Threading.ManualResetEventSlim)ClrUtils.UnwrapObject(rObject));
        }
		
		public static implicit operator ClrObject(ManualResetEventSlim manualResetEventSlim)
        {
            if(manualResetEventSlim == null) return null;
            else return ClrUtils.AsClrObject(manualResetEventSlim._ManualResetEventSlim);
        }

        #region clr member includer

		#region Property_Abstract
		/// <summary>
		/// Reading this allocates the kernel event lazily, so afterwards Dispose releases a real OS
		/// handle.
		/// </summary>
		[DispId(0)]
		public WaitHandle WaitHandle
		{
			get
			{
				return _ManualResetEventSlim.WaitHandle;
			}
		}

		/// <summary>
		/// This is only a snapshot, because another thread may Set or Reset the event right after
		/// it is read.
		/// </summary>
		[DispId(1)]
		public Boolean IsSet
		{
			get
			{
				return _ManualResetEventSlim.IsSet;
			}
		}

		/// <summary>
		/// The value is read-only and fixed by the constructor; the constructors without a
		/// spinCount argument report the framework's default.
		/// </summary>
		[DispId(2)]
		public Int32 SpinCount
		{
			get
			{
				return _ManualResetEventSlim.SpinCount;
			}
		}

		#endregion Property_Abstract

		#region Method_Abstract

		/// <summary>
		/// Unlike ManualResetEvent.Set, this returns nothing. All current waiters are released, and
		/// the event stays set until Reset is called.
		/// </summary>
		[DispId(3)]
		public void Set()
		{
			_ManualResetEventSlim.Set();
		}

		[DispId(4)]
		public void Reset()
		{
			_ManualResetEventSlim.Reset();
		}

		/// <summary>
		/// Blocks without a timeout until another thread calls Set.
		/// </summary>
		[DispId(5)]
		public void Wait()
		{
			_ManualResetEventSlim.Wait();
		}

		/// <summary>
		/// Cancellation throws OperationCanceledException and does not return false.
		/// </summary>
		[DispId(6)]
		public void Wait(CancellationToken cancellationToken)
		{
			_ManualResetEventSlim.Wait(cancellationToken);
		}

		/// <summary>
		/// The TimeSpan is converted to milliseconds, so it must be -1 ms or between 0 and
		/// Int32.MaxValue ms; otherwise the framework throws ArgumentOutOfRangeException. For
		/// example, TimeSpan.FromSeconds(2) waits up to 2000 ms.
		/// </summary>
		[DispId(7)]
		public Boolean Wait(TimeSpan timeout)
		{
			return _ManualResetEventSlim.Wait(timeout);
		}

		/// <summary>
		/// Returns false on timeout, but a token canceled before or during the wait makes it throw
		/// OperationCanceledException instead.
		/// </summary>
		[DispId(8)]
		public Boolean Wait(TimeSpan timeout, CancellationToken cancellationToken)
		{
			return _ManualResetEventSlim.Wait(timeout, cancellationToken);
		}

		/// <summary>
		/// Returns false on timeout; 0 only tests the current state, and -1 waits without a limit.
		/// </summary>
		[DispId(9)]
		public Boolean Wait(Int32 millisecondsTimeout)
		{
			return _ManualResetEventSlim.Wait(millisecondsTimeout);
		}

		/// <summary>
		/// The same millisecond rules apply as in the single-argument overload, and cancellation
		/// throws rather than returning false.
		/// </summary>
		[DispId(10)]
		public Boolean Wait(Int32 millisecondsTimeout, CancellationToken cancellationToken)
		{
			return _ManualResetEventSlim.Wait(millisecondsTimeout, cancellationToken);
		}

		/// <summary>
		/// Disposing while other threads are still waiting is not supported by the framework type.
		/// </summary>
		[DispId(11)]
		public void Dispose()
		{
			_ManualResetEventSlim.Dispose();
		}

		[DispId(12)]
		public override string ToString()
		{
			return _ManualResetEventSlim.ToString();
		}

		/// <summary>
		/// The argument is unwrapped first, so another wrapper of the same event compares equal;
		/// otherwise equality is by reference.
		/// </summary>
		[DispId(13)]
		public override Boolean Equals(System.Object obj)
		{
			return _ManualResetEventSlim.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public Boolean Equals(ClrObject obj)
		{
			return _ManualResetEventSlim.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(15)]
		public override Int32 GetHashCode()
		{
			return _ManualResetEventSlim.GetHashCode();
		}

		#endregion Method_Abstract

		#endregion clr member includer

        #region Casting
        
		/// <summary>
		/// Hands the event to ClrUtils.Wrap typed as IDisposable, so clients that only know that
		/// interface can still release it.
		/// </summary>
		[DispId(16)]
		public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap< IDisposable>(_ManualResetEventSlim);
        }
		

        #endregion Casting

        #region MetaData

        #region MetaPropertyType
        /// <summary>
        /// Reports the framework type, while GetWrappedType reports this wrapper class through
        /// Object.GetType.
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            return _ManualResetEventSlim.GetType();
        }
		
        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        #endregion MetaPropertyType

        #region MetaObjectProperty
        [DispId(19)]
        public object Unwrap()
        {
            // The held event itself is returned, not a new wrapper.
            return _ManualResetEventSlim;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ManualResetEventSlim);
        }
        #endregion MetaObjectProperty

        #region MetaObject
        /// <summary>
        /// Produces the same result as the implicit ClrObject operator gives for a non-null
        /// wrapper.
        /// </summary>
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ManualResetEventSlim);
        }
        #endregion MetaObject

        #endregion MetaData
    }

}
