/*
 * Wraps a System.Management.CompletedEventArgs so COM dispatch can reach it, and forwards each
 * member to the one instance held in _CompletedEventArgs. Implicit operators convert between the
 * wrapper, the raw framework object and ClrObject, and map null to null in each direction. Members
 * that return framework objects give them either raw or through ClrUtils helpers, so callers can
 * choose a plain view or a ClrObject view.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;

using System.Management;

namespace VallaRel.Management
{
    public class CompletedEventArgs : IClrObject
    {
        private System.Management.CompletedEventArgs _CompletedEventArgs;

        public CompletedEventArgs(System.Management.CompletedEventArgs completedEventArgs)
        {
            _CompletedEventArgs = completedEventArgs;
        }

		/// <summary>
		/// Narrows a ManagementEventArgs wrapper to this type: ClrUtils.UnWrap supplies the
		/// System.Management instance, and the first constructor then stores it.
		/// </summary>
		public CompletedEventArgs(VallaRel.Management.ManagementEventArgs managementeventargs) : this(ClrUtils.UnWrap<System.Management.CompletedEventArgs>(managementeventargs)) { }

        public static implicit operator CompletedEventArgs(System.Management.CompletedEventArgs completedEventArgs) { return completedEventArgs != null ? new CompletedEventArgs(completedEventArgs) : null; }

        public static implicit operator System.Management.CompletedEventArgs(CompletedEventArgs completedEventArgs) { return completedEventArgs != null ? completedEventArgs._CompletedEventArgs as System.Management.CompletedEventArgs : null; }
        
        /// <summary>
        /// The direct cast throws InvalidCastException when the object behind rObject is not a
        /// CompletedEventArgs; a null rObject gives null instead.
        /// </summary>
        public static implicit operator CompletedEventArgs(ClrObject rObject) { return rObject != (ClrObject)null ? new CompletedEventArgs((System.Management.CompletedEventArgs)ClrUtils.UnwrapObject(rObject)) : null; }
        
        public static implicit operator ClrObject(CompletedEventArgs completedEventArgs) { return completedEventArgs != null ? ClrUtils.AsClrObject(completedEventArgs._CompletedEventArgs) : null; }

		/// <summary>
		/// DispId values fix the dispatch identifiers that COM clients see, so renumbering a member
		/// changes how late-bound callers reach it.
		/// </summary>
		[DispId(0)]
        public VallaRel.Management.ManagementBaseObject StatusObject { get { return (VallaRel.Management.ManagementBaseObject)_CompletedEventArgs.StatusObject; } }
		
		[DispId(1)]
        public System.Management.ManagementStatus Status { get { return _CompletedEventArgs.Status; } }
		
		[DispId(2)]
        public object Context { get { return _CompletedEventArgs.Context; } }
		
		/// <summary>
		/// Returns the same context value as Context, but through ClrUtils.AsClrObject instead of
		/// as a raw object.
		/// </summary>
		[DispId(3)]
        public ClrObject Context_ { get { return ClrUtils.AsClrObject(_CompletedEventArgs.Context); } }
		
		[DispId(4)]
        public override string ToString() { return _CompletedEventArgs.ToString(); }
		
		/// <summary>
		/// Passes the argument through ClrUtils.UnwrapObject before comparing, so the wrapped
		/// framework object's Equals decides the result.
		/// </summary>
		[DispId(5)]
        public override bool Equals(object obj) { return _CompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }
		
		[DispId(6)]
        public bool Equals(ClrObject obj) { return _CompletedEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }
		
		[DispId(7)]
        public override int GetHashCode() { return _CompletedEventArgs.GetHashCode(); }
		
		[DispId(8)]
        public VallaRel.Management.ManagementEventArgs AsManagementEventArgs() { return ClrUtils.Wrap<VallaRel.Management.ManagementEventArgs>(_CompletedEventArgs); }
		
		/// <summary>
		/// Hides object.GetType and reports the wrapped framework object's runtime type, while
		/// GetWrappedType reports this wrapper class through base.GetType().
		/// </summary>
		[DispId(9)]
        public Type GetType() { return (System.Type)_CompletedEventArgs.GetType(); }
		
		[DispId(10)]
        public Type GetWrappedType() { return (System.Type)base.GetType(); }
		
		[DispId(11)]
        public object Unwrap() { return _CompletedEventArgs; }
		
		[DispId(12)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_CompletedEventArgs); }
		
		[DispId(13)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_CompletedEventArgs); }
    }
}
