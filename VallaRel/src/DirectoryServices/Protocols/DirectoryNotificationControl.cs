/*
 * Wraps a framework change-notification control whose criticality and server-side flags callers
 * can set. The parameterless constructor creates a fresh framework control, the others wrap or
 * narrow an existing one, and every member forwards to that one instance. AsDirectoryControl gives
 * a base-class view of the same instance for code that takes any directory control, and the
 * implicit operators map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
	// System.DirectoryServices.Protocols.DirectoryNotificationControl
	public class DirectoryNotificationControl : IClrObject
	{
		private System.DirectoryServices.Protocols.DirectoryNotificationControl _DirectoryNotificationControl;
		
		public DirectoryNotificationControl(System.DirectoryServices.Protocols.DirectoryNotificationControl directoryNotificationControl) 
		{
			_DirectoryNotificationControl = directoryNotificationControl;
		}
		
		public DirectoryNotificationControl() 
		{
			// The new framework control is held only by this wrapper until Unwrap or a conversion
			// hands it out.
			_DirectoryNotificationControl = new System.DirectoryServices.Protocols.DirectoryNotificationControl();
		}
		
		/// <summary>
		/// Narrows a base DirectoryControl wrapper back to this type by unwrapping it with
		/// ClrUtils.UnWrap, then chaining to the wrapping constructor.
		/// </summary>
		public DirectoryNotificationControl(DirectoryControl directorycontrol) : this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.Protocols.DirectoryNotificationControl>(directorycontrol))
		{
		} 
		
		// Conversion
		public static implicit operator DirectoryNotificationControl(System.DirectoryServices.Protocols.DirectoryNotificationControl directoryNotificationControl)
		{
			if (directoryNotificationControl != null) return new DirectoryNotificationControl(directoryNotificationControl);
			return null;
		}

		public static implicit operator System.DirectoryServices.Protocols.DirectoryNotificationControl(DirectoryNotificationControl directoryNotificationControl)
		{
			if (directoryNotificationControl != null) return directoryNotificationControl._DirectoryNotificationControl;
			return null;
		}
		
		public static implicit operator DirectoryNotificationControl(ClrObject rObject)
		{
			if (rObject != null) return new DirectoryNotificationControl((System.DirectoryServices.Protocols.DirectoryNotificationControl)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(DirectoryNotificationControl directoryNotificationControl)
		{
			if (directoryNotificationControl != null) return VallaRel.Common.ClrUtils.AsClrObject(directoryNotificationControl._DirectoryNotificationControl);
			return null;
		}
		
		// Properties
		[DispId(0)]
		public string Type
		{
			// The control's type string is fixed by the framework class; there is no setter here.
			get { return _DirectoryNotificationControl.Type; } 
		}

		[DispId(1)]
		public bool IsCritical
		{
			get { return _DirectoryNotificationControl.IsCritical; } 
			// Under the LDAP control rules, a server that does not recognise a critical control
			// rejects the whole operation instead of ignoring it.
			set { _DirectoryNotificationControl.IsCritical = value; } 
		}

		[DispId(2)]
		public bool ServerSide
		{
			get { return _DirectoryNotificationControl.ServerSide; } 
			set { _DirectoryNotificationControl.ServerSide = value; } 
		}

		// Methods
		[DispId(3)]
		public ByteArray GetValue()
		{
			// Returns the control value as the framework class encodes it, cast to ByteArray; the
			// bytes are not interpreted here.
			return (ByteArray)_DirectoryNotificationControl.GetValue();
		}
		
		[DispId(4)]
		public override string ToString() 
		{
			return _DirectoryNotificationControl.ToString();
		}

		[DispId(5)]
		public override bool Equals(object obj) 
		{
			return _DirectoryNotificationControl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(6)]
		public bool Equals(ClrObject obj) 
		{
			return _DirectoryNotificationControl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public override int GetHashCode() 
		{
			return _DirectoryNotificationControl.GetHashCode();
		}
		
		[DispId(8)]
		public DirectoryControl AsDirectoryControl()
		{
			// Passes the same inner control to ClrUtils.Wrap under the base type rather than
			// creating a new control.
			return VallaRel.Common.ClrUtils.Wrap<DirectoryControl>(_DirectoryNotificationControl);
		}
		
        [DispId(9)]
        public new Type GetType()
        {
            return _DirectoryNotificationControl.GetType();
        }

		[DispId(10)]
		public Type GetWrappedType()
		{
		    return base.GetType();
		}

		[DispId(11)]
		public object Unwrap()
		{			
			return _DirectoryNotificationControl;
		}

		[DispId(12)]
		public IntPtr AsPointer()
		{					
			return VallaRel.Common.ClrUtils.AsPointer(_DirectoryNotificationControl);
		}

		[DispId(13)]
		public ClrObject AsClrObject()
		{					
			return VallaRel.Common.ClrUtils.AsClrObject(_DirectoryNotificationControl);
		}		
	}
}
