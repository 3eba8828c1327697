/*
 * Wraps a System.Management.ManagementEventArgs for COM dispatch, keeps one framework instance and
 * forwards each member to it. Implicit operators convert between the wrapper, the raw framework
 * type and ClrObject, and turn null into null. The ClrObject conversion casts the unwrapped
 * object, so it throws if that object has another type.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;

using System.Management;

namespace VallaRel.Management
{
    public class ManagementEventArgs : IClrObject
    {
        private System.Management.ManagementEventArgs _ManagementEventArgs;

        public ManagementEventArgs(System.Management.ManagementEventArgs managementEventArgs)
        {
            _ManagementEventArgs = managementEventArgs;
        }

		/// <summary>
		/// Narrows an EventArgs to this type: ClrUtils.UnWrap supplies the System.Management
		/// instance, and the first constructor stores it.
		/// </summary>
		public ManagementEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Management.ManagementEventArgs>(eventargs)) { }

        public static implicit operator ManagementEventArgs(System.Management.ManagementEventArgs managementEventArgs) { return managementEventArgs != null ? new ManagementEventArgs(managementEventArgs) : null; }

        public static implicit operator System.Management.ManagementEventArgs(ManagementEventArgs managementEventArgs) { return managementEventArgs != null ? managementEventArgs._ManagementEventArgs as System.Management.ManagementEventArgs : null; }
        
        public static implicit operator ManagementEventArgs(ClrObject rObject) { return rObject != (ClrObject)null ? new ManagementEventArgs((System.Management.ManagementEventArgs)ClrUtils.UnwrapObject(rObject)) : null; }
        
        public static implicit operator ClrObject(ManagementEventArgs managementEventArgs) { return managementEventArgs != null ? ClrUtils.AsClrObject(managementEventArgs._ManagementEventArgs) : null; }

		/// <summary>
		/// Context returns the framework's context object as is, while Context_ returns it through
		/// ClrUtils.AsClrObject.
		/// </summary>
		[DispId(0)]
        public object Context { get { return _ManagementEventArgs.Context; } }
		
		[DispId(1)]
        public ClrObject Context_ { get { return ClrUtils.AsClrObject(_ManagementEventArgs.Context); } }
		
		[DispId(2)]
        public override string ToString() { return _ManagementEventArgs.ToString(); }
		
		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before the comparison, so equality and
		/// hashing come from the wrapped framework object, not from the wrapper.
		/// </summary>
		[DispId(3)]
        public override bool Equals(object obj) { return _ManagementEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }
		
		[DispId(4)]
        public bool Equals(ClrObject obj) { return _ManagementEventArgs.Equals(ClrUtils.UnwrapObject(obj)); }
		
		[DispId(5)]
        public override int GetHashCode() { return _ManagementEventArgs.GetHashCode(); }
		
		/// <summary>
		/// Presents the same wrapped instance as its EventArgs base through ClrUtils.Wrap.
		/// </summary>
		[DispId(6)]
        public EventArgs AsEventArgs() { return ClrUtils.Wrap<EventArgs>(_ManagementEventArgs); }
		
		/// <summary>
		/// Reports the wrapped object's runtime type, while GetWrappedType reports the wrapper
		/// class.
		/// </summary>
		[DispId(7)]
        public Type GetType() { return (System.Type)_ManagementEventArgs.GetType(); }
		
		[DispId(8)]
        public Type GetWrappedType() { return (System.Type)base.GetType(); }
		
		[DispId(9)]
        public object Unwrap() { return _ManagementEventArgs; }
		
		[DispId(10)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_ManagementEventArgs); }
		
		[DispId(11)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_ManagementEventArgs); }
    }
}
