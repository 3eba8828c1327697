using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Security;
using VallaRel.Security.Permissions;
using VallaRel.Reflection.Context;
using VallaRel.Runtime.InteropServices;
using CodeAccessSecurityAttribute = VallaRel.Security.Permissions.CodeAccessSecurityAttribute;


namespace VallaRel.Diagnostics
{
	/// <summary>
	/// CLR Proxy for the <see cref="EventLogPermissionAttribute"/> class.
	/// </summary>
	public class EventLogPermissionAttribute : IClrObject {

		/// <summary>
		/// The wrapped framework attribute. All property sets change it in place.
		/// </summary>
		private System.Diagnostics.EventLogPermissionAttribute _instance;

		#region Constructors and Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="EventLogPermissionAttribute"/> class.
		/// </summary>
		public EventLogPermissionAttribute (System.Diagnostics.EventLogPermissionAttribute eventLogPermissionAttribute) {
			// Stored without a null check. The conversion operators never wrap a null.
			_instance = eventLogPermissionAttribute;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EventLogPermissionAttribute"/> class.
		/// </summary>
		public EventLogPermissionAttribute (System.Security.Permissions.SecurityAction action) {
			// The security action is passed straight to the framework constructor, which does its
			// own validation.
			_instance = new System.Diagnostics.EventLogPermissionAttribute (action);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EventLogPermissionAttribute"/> class.
		/// </summary>
		public EventLogPermissionAttribute (CodeAccessSecurityAttribute codeaccesssecurityattribute) : this (ClrUtils.UnWrap<System.Diagnostics.EventLogPermissionAttribute> (codeaccesssecurityattribute)) {}
		#endregion
		#region System.Diagnostics.EventLogPermissionAttribute Wrapper Code

		/// <summary>
		/// Converts a <see cref="System.Diagnostics.EventLogPermissionAttribute"/> object to a <see cref="EventLogPermissionAttribute"/> object.
		/// </summary>
		/// <param name="eventLogPermissionAttribute">The <see cref="System.Diagnostics.EventLogPermissionAttribute"/> object to convert.</param>
		public static implicit operator EventLogPermissionAttribute (System.Diagnostics.EventLogPermissionAttribute eventLogPermissionAttribute) {
			// A null input gives a null wrapper.
			if (eventLogPermissionAttribute != null) {
				return new EventLogPermissionAttribute (eventLogPermissionAttribute);
			}
			return null;
		}

		/// <summary>
		/// Converts a <see cref="EventLogPermissionAttribute"/> object to a <see cref="System.Diagnostics.EventLogPermissionAttribute"/> object.
		/// </summary>
		/// <param name="eventLogPermissionAttribute">The <see cref="EventLogPermissionAttribute"/> object to convert.</param>
		public static implicit operator System.Diagnostics.EventLogPermissionAttribute (EventLogPermissionAttribute eventLogPermissionAttribute) {
			if (eventLogPermissionAttribute != null) {
				return  (System.Diagnostics.EventLogPermissionAttribute)eventLogPermissionAttribute._instance;
			}
			return null;
		}
		/// <summary>
		/// Converts a <see cref="ClrObject"/> to a <see cref="EventLogPermissionAttribute"/> object.
		/// </summary>
		/// <param name="rObject">The <see cref="ClrObject"/> object to convert.</param>
		public static implicit operator EventLogPermissionAttribute (ClrObject rObject) {
			// check for null object first.
			if (rObject != null) {
				// A ClrObject holding any other type fails on this cast.
				return new EventLogPermissionAttribute ((System.Diagnostics.EventLogPermissionAttribute)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// Converts a <see cref="EventLogPermissionAttribute"/> object to a <see cref="ClrObject"/>.
		/// </summary>
		/// <param name="eventLogPermissionAttribute">The <see cref="EventLogPermissionAttribute"/> object to convert.</param>
		public static implicit operator ClrObject (EventLogPermissionAttribute eventLogPermissionAttribute) {
			if (eventLogPermissionAttribute != null) {
				return ClrUtils.AsClrObject (eventLogPermissionAttribute._instance);
			}
			return null;
		}

		/// <summary>
		/// Wrapped <see cref="MachineName" /> property.
		/// </summary>
		[DispId(0)]
		public String MachineName {
			// The value is read by CreatePermission, so set it before calling that method.
			get { return _instance.MachineName; }
			set { _instance.MachineName = value; }
		}

		/// <summary>
		/// Wrapped <see cref="PermissionAccess" /> property.
		/// </summary>
		[DispId(1)]
		public EventLogPermissionAccess PermissionAccess {
			get { return _instance.PermissionAccess; }
			set { _instance.PermissionAccess = value; }
		}

		/// <summary>
		/// Wrapped <see cref="Action" /> property.
		/// </summary>
		[DispId(2)]
		public System.Security.Permissions.SecurityAction Action {
			get { return _instance.Action; }
			set { _instance.Action = value; }
		}

		/// <summary>
		/// Wrapped <see cref="Unrestricted" /> property.
		/// </summary>
		[DispId(3)]
		public Boolean Unrestricted {
			// When true, CreatePermission builds an unrestricted permission and MachineName and
			// PermissionAccess do not narrow it.
			get { return _instance.Unrestricted; }
			set { _instance.Unrestricted = value; }
		}

		/// <summary>
		/// Wrapped <see cref="TypeId" /> property.
		/// </summary>
		[DispId(4)]
		public object TypeId {
			// The raw TypeId object, for callers that can take a plain object.
			get { return _instance.TypeId; }
		}

		/// <summary>
		/// Wrapped <see cref="TypeId" /> property.
		/// </summary>
		[DispId(5)]
		public ClrObject TypeId_ {
			// The same TypeId as a ClrObject. The trailing underscore is needed because C#
			// overloads cannot differ only by return type.
			get { return ClrUtils.AsClrObject (_instance.TypeId) ; }
		}




		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionAttribute.CreatePermission" /> method.
		/// </summary>
		[DispId(6)]
		public VallaRel.Security.IPermission CreatePermission () {
			// Builds a new permission from the current property values each time it is called, so
			// later property changes do not affect permissions already created.
			return ClrUtils.Wrap<VallaRel.Security.IPermission> (((System.Diagnostics.EventLogPermissionAttribute)_instance).CreatePermission ());
		}
		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionAttribute.Equals" /> method.
		/// </summary>
		[DispId(7)]
		public override Boolean Equals (Object obj) {
			// Unwraps the argument so wrappers and raw attributes compare by the underlying
			// instance.
			return ((System.Diagnostics.EventLogPermissionAttribute)_instance).Equals (ClrUtils.UnwrapObject (obj)); 
		}

		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionAttribute.Equals" /> method.
		/// </summary>
		[DispId(8)]
		public Boolean Equals (ClrObject obj) {
			return ((System.Diagnostics.EventLogPermissionAttribute)_instance).Equals (ClrUtils.UnwrapObject (obj)); 
		}

		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionAttribute.GetHashCode" /> method.
		/// </summary>
		[DispId(9)]
		public override Int32 GetHashCode () {
			return ((System.Diagnostics.EventLogPermissionAttribute)_instance).GetHashCode (); 
		}

		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionAttribute.Match" /> method.
		/// </summary>
		[DispId(10)]
		public Boolean Match (Object obj) {
			// Match also unwraps its argument, so a wrapper never defeats the framework
			// comparison.
			return ((System.Diagnostics.EventLogPermissionAttribute)_instance).Match (ClrUtils.UnwrapObject (obj)); 
		}

		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionAttribute.Match" /> method.
		/// </summary>
		[DispId(11)]
		public Boolean Match (ClrObject obj) {
			return ((System.Diagnostics.EventLogPermissionAttribute)_instance).Match (ClrUtils.UnwrapObject (obj)); 
		}

		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionAttribute.IsDefaultAttribute" /> method.
		/// </summary>
		[DispId(12)]
		public Boolean IsDefaultAttribute () {
			return ((System.Diagnostics.EventLogPermissionAttribute)_instance).IsDefaultAttribute (); 
		}
		/// <summary>
		/// Invokes the <see cref="System.Diagnostics.EventLogPermissionAttribute.ToString" /> method.
		/// </summary>
		[DispId(13)]
		public override String ToString () {
			return ((System.Diagnostics.EventLogPermissionAttribute)_instance).ToString (); 
		}
		#endregion

		#region Casting to other type wrappers
		/// <summary>
		/// Casts this instance of <see cref="EventLogPermissionAttribute" /> to <see cref="VallaRel.Security.Permissions.CodeAccessSecurityAttribute" />.
		/// </summary>
		[DispId(14)]
		public VallaRel.Security.Permissions.CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute () {
			// Rewraps the same attribute object under its base wrapper type.
			return ClrUtils.Wrap<VallaRel.Security.Permissions.CodeAccessSecurityAttribute> (_instance);
		}
		/// <summary>
		/// Casts this instance of <see cref="EventLogPermissionAttribute" /> to <see cref="VallaRel.Runtime.InteropServices._Attribute" />.
		/// </summary>
		[DispId(15)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute () {
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute> (_instance);
		}
		#endregion
		#region System.Object Wrapper Code
		/// <summary>
		/// Gets the type of the instance inside the wrapper.
		/// </summary>
		[DispId(16)]
		public new Type GetType () {
			// Reports the framework attribute type, not the wrapper type.
			return (Type)_instance.GetType();
		}

		/// <summary>
		/// Gets the type of the wrapper.
		/// </summary>
		[DispId(17)]
		public Type GetWrappedType () {
			return (Type)base.GetType();
		}
		#endregion
		#region VallaRel.ClrLibrary.IClrObject Wrapper Code
		/// <summary>
		/// Returns the underlying object being wrapped.
		/// </summary>
		[DispId(18)]
		public object Unwrap () {
			// Gives out the live framework attribute.
			return _instance;
		}

		/// <summary>
		/// Returns a unmanaged IUnknown pointer to the runtime callable object.
		/// </summary>
		[DispId(19)]
		public IntPtr AsPointer () {
			return ClrUtils.AsPointer (_instance);
		}

		/// <summary>
		/// Converts this to a <see cref="ClrObject"/>.
		/// </summary>
		[DispId(20)]
		public ClrObject AsClrObject () {
			return ClrUtils.AsClrObject (_instance);
		}
		#endregion
	}
}
