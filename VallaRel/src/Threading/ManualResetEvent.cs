/*
 * Exposes a framework ManualResetEvent to COM clients by holding one reference to it and
 * forwarding every property and method call unchanged, with DispId attributes fixing each member's
 * dispatch number. Implicit operators convert between the wrapper, the framework event and
 * ClrObject, and map null to null, so clients can pass either form. The Casting and MetaData
 * members hand out the same event again as a base-type wrapper, a raw object, a pointer or a
 * ClrObject.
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

using VallaRel.Win32.SafeHandles;
using VallaRel.Security.AccessControl;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Threading
{
    /// <summary>
    /// Wraps a framework ManualResetEvent, which owns a kernel wait handle; the client is
    /// responsible for calling Dispose or Close.
    /// </summary>
    public class ManualResetEvent : IClrObject
    {
        /// <summary>
        /// This is the only state, and every member reads or calls through it, so a wrapper built
        /// around a null event throws NullReferenceException on first use.
        /// </summary>
        private global::System.Threading.ManualResetEvent _ManualResetEvent;

        /// <summary>
        /// The caller's reference is stored as is, so signalling or disposing through this wrapper
        /// is seen by every other holder of the same event.
        /// </summary>
        public ManualResetEvent(global::System.Threading.ManualResetEvent manualResetEvent)
        {
            _ManualResetEvent = manualResetEvent;
        }
        
		/// <summary>
		/// true creates the event already signaled, so a WaitOne right after construction returns
		/// at once; false makes waiters block until Set is called.
		/// </summary>
		public ManualResetEvent(Boolean initialState)
        {
            _ManualResetEvent = new global::System.Threading.ManualResetEvent(initialState);
        }

		/// <summary>
		/// Accepts any EventWaitHandle, but unwrapping expects a ManualResetEvent underneath.
		/// </summary>
		public ManualResetEvent(EventWaitHandle eventwaithandle) : this(ClrUtils.UnWrap<global::System.Threading.ManualResetEvent>(eventwaithandle)){}
		public static implicit operator ManualResetEvent(global::System.Threading.ManualResetEvent manualResetEvent)
        {
            // Null maps to null, so a missing event passes through the conversion instead of
            // producing a wrapper whose members would throw.
            if (manualResetEvent == null) return null;
            else return new ManualResetEvent((global::System.Threading.ManualResetEvent)manualResetEvent);
        }

        public static implicit operator global::System.Threading.ManualResetEvent(ManualResetEvent manualResetEvent)
        {
            if (manualResetEvent == null) return null;
            else return (global::System.Threading.ManualResetEvent)manualResetEvent._ManualResetEvent;
        }

            
        /// <summary>
        /// The cast throws if the ClrObject holds a different wait handle type, for example an
        /// AutoResetEvent.
        /// </summary>
        public static implicit operator ManualResetEvent(ClrObject rObject)
        {
            if (rObject == null) return null;
            else return new ManualResetEvent((global::System.Threading.ManualResetEvent)ClrUtils.UnwrapObject(rObject));
        }
		
		public static implicit operator ClrObject(ManualResetEvent manualResetEvent)
        {
            if(manualResetEvent == null) return null;
            else return ClrUtils.AsClrObject(manualResetEvent._ManualResetEvent);
        }

        #region clr member includer

		#region Property_Abstract
		/// <summary>
		/// Replacing the handle changes what every later Set, Reset and WaitOne acts on.
		/// </summary>
		[DispId(0)]
		public Win32.SafeHandles.SafeWaitHandle SafeWaitHandle
		{
			get
			{
				return _ManualResetEvent.SafeWaitHandle;
			}
			set
			{
				_ManualResetEvent.SafeWaitHandle = value;
			}
		}

		#endregion Property_Abstract

		#region Method_Abstract

		/// <summary>
		/// Returns true once the event is put into the non-signaled state; after Close or Dispose,
		/// the framework throws ObjectDisposedException instead.
		/// </summary>
		[DispId(1)]
		public Boolean Reset()
		{
			return _ManualResetEvent.Reset();
		}

		/// <summary>
		/// Releases every current waiter and leaves the event signaled, so later WaitOne calls also
		/// pass until Reset is called.
		/// </summary>
		[DispId(2)]
		public Boolean Set()
		{
			return _ManualResetEvent.Set();
		}

		[DispId(3)]
		public System.Security.AccessControl.EventWaitHandleSecurity GetAccessControl()
		{
			return _ManualResetEvent.GetAccessControl();
		}

		[DispId(4)]
		public void SetAccessControl(System.Security.AccessControl.EventWaitHandleSecurity eventSecurity)
		{
			_ManualResetEvent.SetAccessControl(eventSecurity);
		}

		/// <summary>
		/// Returns false if the timeout elapses before the event is signaled; -1 waits without
		/// limit, and any other negative value makes the framework throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		[DispId(5)]
		public Boolean WaitOne(Int32 millisecondsTimeout, Boolean exitContext)
		{
			return _ManualResetEvent.WaitOne(millisecondsTimeout, exitContext);
		}

		[DispId(6)]
		public Boolean WaitOne(TimeSpan timeout, Boolean exitContext)
		{
			return _ManualResetEvent.WaitOne(timeout, exitContext);
		}

		/// <summary>
		/// Blocks with no timeout and returns true once the event is signaled.
		/// </summary>
		[DispId(7)]
		public Boolean WaitOne()
		{
			return _ManualResetEvent.WaitOne();
		}

		[DispId(8)]
		public Boolean WaitOne(Int32 millisecondsTimeout)
		{
			return _ManualResetEvent.WaitOne(millisecondsTimeout);
		}

		[DispId(9)]
		public Boolean WaitOne(TimeSpan timeout)
		{
			return _ManualResetEvent.WaitOne(timeout);
		}

		/// <summary>
		/// Close and Dispose both release the kernel handle; after either one, Set, Reset and
		/// WaitOne on this event throw ObjectDisposedException.
		/// </summary>
		[DispId(10)]
		public void Close()
		{
			_ManualResetEvent.Close();
		}

		[DispId(11)]
		public void Dispose()
		{
			_ManualResetEvent.Dispose();
		}

		[DispId(12)]
		public Object GetLifetimeService()
		{
			return _ManualResetEvent.GetLifetimeService();
		}

		/// <summary>
		/// The underscore variant returns the same lifetime object as DispId 12, but as a
		/// ClrObject, for clients that need the wrapper form rather than a raw object.
		/// </summary>
		[DispId(13)]
		public ClrObject GetLifetimeService_()
		{
			return ClrUtils.AsClrObject(_ManualResetEvent.GetLifetimeService());
		}

		[DispId(14)]
		public Object InitializeLifetimeService()
		{
			return _ManualResetEvent.InitializeLifetimeService();
		}

		[DispId(15)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_ManualResetEvent.InitializeLifetimeService());
		}

		[DispId(16)]
		public ObjRef CreateObjRef(Type requestedType)
		{
			return _ManualResetEvent.CreateObjRef(requestedType);
		}

		[DispId(17)]
		public override string ToString()
		{
			return _ManualResetEvent.ToString();
		}

		[DispId(18)]
		public override Boolean Equals(System.Object obj)
		{
			// Compares the unwrapped handle objects by reference, not by kernel handle value.
			return _ManualResetEvent.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(19)]
		public Boolean Equals(ClrObject obj)
		{
			return _ManualResetEvent.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(20)]
		public override Int32 GetHashCode()
		{
			return _ManualResetEvent.GetHashCode();
		}

		#endregion Method_Abstract

		#endregion clr member includer

        #region Casting
        
		/// <summary>
		/// Hands the event to ClrUtils.Wrap typed as the base class, for clients that only work
		/// with EventWaitHandle.
		/// </summary>
		[DispId(21)]
		public EventWaitHandle AsEventWaitHandle()
        {
            return ClrUtils.Wrap< EventWaitHandle>(_ManualResetEvent);
        }
		
		[DispId(22)]
		public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap< IDisposable>(_ManualResetEvent);
        }
		

        #endregion Casting

        #region MetaData

        #region MetaPropertyType
        /// <summary>
        /// Reports the framework event's type, while GetWrappedType reports this wrapper's own
        /// class, because base.GetType there resolves to Object.GetType.
        /// </summary>
        [DispId(23)]
        public Type GetType()
        {
            return _ManualResetEvent.GetType();
        }
		
        [DispId(24)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        #endregion MetaPropertyType

        #region MetaObjectProperty
        /// <summary>
        /// Returns the held event itself rather than a wrapper, for callers that must pass it to
        /// framework APIs.
        /// </summary>
        [DispId(25)]
        public object Unwrap()
        {
            return _ManualResetEvent;
        }

        [DispId(26)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ManualResetEvent);
        }
        #endregion MetaObjectProperty

        #region MetaObject
        /// <summary>
        /// Produces the same result as the implicit ClrObject operator gives for a non-null
        /// wrapper.
        /// </summary>
        [DispId(27)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ManualResetEvent);
        }
        #endregion MetaObject

        #endregion MetaData
    }

}
