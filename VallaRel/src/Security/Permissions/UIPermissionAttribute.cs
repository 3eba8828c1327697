/*
 * Exposes a UIPermissionAttribute to COM and script callers through a wrapper that holds one
 * framework attribute and forwards each property and method to it. An attribute enters by a
 * constructor or implicit conversion, is configured through Window, Clipboard, Action and
 * Unrestricted, and then turns into a permission through CreatePermission. The conversions, Unwrap
 * and the As methods hand the same inner attribute back out, so its state is shared with whoever
 * holds it.
 */
using System;
using RegistryKey = Microsoft.Win32.RegistryKey;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Reflection;
using VallaRel.Security.Permissions;
using VallaRel.Windows.Forms;
using DriveType = System.IO.DriveType;

namespace VallaRel.Security.Permissions
{
	/// <summary>
	/// Wraps a System.Security.Permissions.UIPermissionAttribute for COM and script clients;
	/// members forward to the one wrapped attribute.
	/// </summary>
	public class UIPermissionAttribute : IClrObject
	{
		/// <summary>
		/// Every member reads or writes this one attribute, and only the constructors assign it; a
		/// wrapper built around null throws NullReferenceException on its first member access.
		/// </summary>
		private global::System.Security.Permissions.UIPermissionAttribute _UIPermissionAttribute;
		public UIPermissionAttribute(global::System.Security.Permissions.UIPermissionAttribute uIPermissionAttribute)
		{
			// Stores the caller's attribute instance directly, so property setters change that
			// same attribute.
			_UIPermissionAttribute = uIPermissionAttribute;
		}
		/// <summary>
		/// Creates an attribute that only this wrapper holds; Window and Clipboard start at their
		/// enums' zero values and Unrestricted at false until the setters change them.
		/// </summary>
		public UIPermissionAttribute(global::System.Security.Permissions.SecurityAction action)
		{
			_UIPermissionAttribute = new global::System.Security.Permissions.UIPermissionAttribute(action);
		}
		/// <summary>
		/// Chains to the first constructor, so the unwrapped attribute is stored as it is and
		/// shared with the caller.
		/// </summary>
		public UIPermissionAttribute(CodeAccessSecurityAttribute codeaccesssecurityattribute)
			:this(ClrUtils.UnWrap<global::System.Security.Permissions.UIPermissionAttribute>(codeaccesssecurityattribute))
		{
		}
		/// <summary>
		/// Each conversion allocates a new wrapper, so converting one attribute twice gives two
		/// distinct wrappers over the same state.
		/// </summary>
		public static implicit operator UIPermissionAttribute(global::System.Security.Permissions.UIPermissionAttribute uIPermissionAttribute)
		{
			if (uIPermissionAttribute != null)
				return new UIPermissionAttribute(uIPermissionAttribute);
			return null;
		}
		/// <summary>
		/// Changes made through the returned attribute also show through this wrapper, because both
		/// refer to the same object.
		/// </summary>
		public static implicit operator global::System.Security.Permissions.UIPermissionAttribute(UIPermissionAttribute uIPermissionAttribute)
		{
			if (uIPermissionAttribute != null)
				return uIPermissionAttribute._UIPermissionAttribute;
			return null;
		}
		/// <summary>
		/// The cast throws InvalidCastException when the unwrapped object is some other type, such
		/// as another permission attribute.
		/// </summary>
		public static implicit operator UIPermissionAttribute(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
				return new UIPermissionAttribute((global::System.Security.Permissions.UIPermissionAttribute)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(UIPermissionAttribute uIPermissionAttribute)
		{
			if (uIPermissionAttribute != null)
				return ClrUtils.AsClrObject(uIPermissionAttribute._UIPermissionAttribute);
			return null;
		}
		/// <summary>
		/// DispId values give late-bound COM callers fixed member numbers, 0 to 20 in this class;
		/// renumbering or reusing one changes which member an existing client reaches.
		/// </summary>
		[DispId(0)]
		public global::System.Security.Permissions.UIPermissionWindow Window
		{
			get { return _UIPermissionAttribute.Window; }
			set { _UIPermissionAttribute.Window = value; }
		}
		[DispId(1)]
		public global::System.Security.Permissions.UIPermissionClipboard Clipboard
		{
			get { return _UIPermissionAttribute.Clipboard; }
			set { _UIPermissionAttribute.Clipboard = value; }
		}
		[DispId(2)]
		public global::System.Security.Permissions.SecurityAction Action
		{
			get { return _UIPermissionAttribute.Action; }
			set { _UIPermissionAttribute.Action = value; }
		}
		[DispId(3)]
		public bool Unrestricted
		{
			get { return _UIPermissionAttribute.Unrestricted; }
			set { _UIPermissionAttribute.Unrestricted = value; }
		}
		[DispId(4)]
		public object TypeId
		{
			// Exposes the raw TypeId object; TypeId_ below offers the same value as a ClrObject
			// for clients that need the wrapped form.
			get { return _UIPermissionAttribute.TypeId; }
		}
		[DispId(5)]
		public ClrObject TypeId_
		{
			get { return ClrUtils.AsClrObject(_UIPermissionAttribute.TypeId); }
		}
		[DispId(6)]
		public IPermission CreatePermission()
		{
			 // Builds a new permission from the attribute's current Action, Window, Clipboard and
			 // Unrestricted values, so set these before the call.
			 return ClrUtils.Wrap<IPermission>(_UIPermissionAttribute.CreatePermission());
		}
		/// <summary>
		/// A ClrObject argument binds to the overload below at compile time, and both overloads
		/// unwrap their argument the same way.
		/// </summary>
		[DispId(7)]
		public override bool Equals(object obj)
		{
			 return _UIPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
			 return _UIPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Forwarding keeps the hash consistent with Equals, which also defers to the inner
		/// attribute.
		/// </summary>
		[DispId(9)]
		public override int GetHashCode()
		{
			 return _UIPermissionAttribute.GetHashCode();
		}
		[DispId(10)]
		public bool Match(object obj)
		{
			 // Match unwraps obj first so that a wrapper argument is compared by its underlying
			 // attribute.
			 return _UIPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[DispId(11)]
		public bool Match(ClrObject obj)
		{
			 return _UIPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[DispId(12)]
		public bool IsDefaultAttribute()
		{
			 return _UIPermissionAttribute.IsDefaultAttribute();
		}
		[DispId(13)]
		public override string ToString()
		{
			 return _UIPermissionAttribute.ToString();
		}
		/// <summary>
		/// Each As method passes the same inner attribute to ClrUtils.Wrap with a different target
		/// type, which decides the view the caller gets back.
		/// </summary>
		[DispId(14)]
		public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
		{
			return ClrUtils.Wrap<CodeAccessSecurityAttribute>(_UIPermissionAttribute);
		}
		[DispId(15)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_UIPermissionAttribute);
		}
		[DispId(16)]
		public new Type GetType()
		{
			 // Hides object.GetType and reports the wrapped framework type; GetWrappedType returns
			 // the wrapper's own type.
			 return (Type)_UIPermissionAttribute.GetType();
		}
		/// <summary>
		/// base.GetType is object's non-virtual GetType, so this reports the wrapper's runtime
		/// class, and a derived wrapper would change the result.
		/// </summary>
		[DispId(17)]
		public Type GetWrappedType()
		{
			 return (Type)base.GetType();
		}
		[DispId(18)]
		public object Unwrap()
		{
			 return _UIPermissionAttribute;
		}
		[DispId(19)]
		public IntPtr AsPointer()
		{
			 return ClrUtils.AsPointer(_UIPermissionAttribute);
		}
		/// <summary>
		/// Wraps the inner attribute rather than this wrapper, so the ClrObject refers to the
		/// framework object.
		/// </summary>
		[DispId(20)]
		public ClrObject AsClrObject()
		{
			 return ClrUtils.AsClrObject(_UIPermissionAttribute);
		}
	}
}
