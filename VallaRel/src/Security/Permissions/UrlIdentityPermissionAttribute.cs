/*
 * Exposes a UrlIdentityPermissionAttribute to COM and script callers through a wrapper that holds
 * one framework attribute and forwards each member to it. An attribute enters by a constructor or
 * implicit conversion, is configured through Url, Action and Unrestricted, and is then turned into
 * a permission by CreatePermission, whose result is wrapped as an IPermission. The conversions,
 * Unwrap and the As methods return that same inner attribute, so its state is shared with every
 * holder.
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
	/// Wraps a System.Security.Permissions.UrlIdentityPermissionAttribute for COM and script
	/// clients; every member forwards to the single wrapped attribute.
	/// </summary>
	public class UrlIdentityPermissionAttribute : IClrObject
	{
		/// <summary>
		/// The only state of the wrapper; it is assigned only by the constructors, and a wrapper
		/// built around null throws NullReferenceException on its first member access.
		/// </summary>
		private global::System.Security.Permissions.UrlIdentityPermissionAttribute _UrlIdentityPermissionAttribute;
		public UrlIdentityPermissionAttribute(global::System.Security.Permissions.UrlIdentityPermissionAttribute urlIdentityPermissionAttribute)
		{
			// Stores the caller's attribute directly, so setting Url, Action or Unrestricted
			// changes that same attribute.
			_UrlIdentityPermissionAttribute = urlIdentityPermissionAttribute;
		}
		/// <summary>
		/// Makes an attribute that only this wrapper holds; Unrestricted starts at false until the
		/// setter changes it.
		/// </summary>
		public UrlIdentityPermissionAttribute(global::System.Security.Permissions.SecurityAction action)
		{
			_UrlIdentityPermissionAttribute = new global::System.Security.Permissions.UrlIdentityPermissionAttribute(action);
		}
		/// <summary>
		/// Chains to the first constructor, so the unwrapped attribute is stored as it is and
		/// shared with the caller.
		/// </summary>
		public UrlIdentityPermissionAttribute(CodeAccessSecurityAttribute codeaccesssecurityattribute)
			:this(ClrUtils.UnWrap<global::System.Security.Permissions.UrlIdentityPermissionAttribute>(codeaccesssecurityattribute))
		{
		}
		/// <summary>
		/// Each conversion allocates a new wrapper, so converting the same attribute twice gives
		/// two distinct wrappers over one shared state.
		/// </summary>
		public static implicit operator UrlIdentityPermissionAttribute(global::System.Security.Permissions.UrlIdentityPermissionAttribute urlIdentityPermissionAttribute)
		{
			if (urlIdentityPermissionAttribute != null)
				return new UrlIdentityPermissionAttribute(urlIdentityPermissionAttribute);
			return null;
		}
		/// <summary>
		/// Gives back the inner attribute itself, so changes made on the result also show through
		/// this wrapper.
		/// </summary>
		public static implicit operator global::System.Security.Permissions.UrlIdentityPermissionAttribute(UrlIdentityPermissionAttribute urlIdentityPermissionAttribute)
		{
			if (urlIdentityPermissionAttribute != null)
				return urlIdentityPermissionAttribute._UrlIdentityPermissionAttribute;
			return null;
		}
		/// <summary>
		/// The cast throws InvalidCastException when the unwrapped object is some other type, such
		/// as another permission attribute.
		/// </summary>
		public static implicit operator UrlIdentityPermissionAttribute(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
				return new UrlIdentityPermissionAttribute((global::System.Security.Permissions.UrlIdentityPermissionAttribute)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(UrlIdentityPermissionAttribute urlIdentityPermissionAttribute)
		{
			if (urlIdentityPermissionAttribute != null)
				return ClrUtils.AsClrObject(urlIdentityPermissionAttribute._UrlIdentityPermissionAttribute);
			return null;
		}
		/// <summary>
		/// DispId values, 0 to 19 in this class, are the member numbers late-bound COM callers use;
		/// renumbering or reusing one sends existing clients to a different member.
		/// </summary>
		[DispId(0)]
		public string Url
		{
			get { return _UrlIdentityPermissionAttribute.Url; }
			set { _UrlIdentityPermissionAttribute.Url = value; }
		}
		/// <summary>
		/// Set on the inner attribute, so the change is seen by every holder of that attribute as
		/// well as by a later CreatePermission.
		/// </summary>
		[DispId(1)]
		public global::System.Security.Permissions.SecurityAction Action
		{
			get { return _UrlIdentityPermissionAttribute.Action; }
			set { _UrlIdentityPermissionAttribute.Action = value; }
		}
		/// <summary>
		/// When true, CreatePermission builds an unrestricted permission and the Url is not used.
		/// </summary>
		[DispId(2)]
		public bool Unrestricted
		{
			get { return _UrlIdentityPermissionAttribute.Unrestricted; }
			set { _UrlIdentityPermissionAttribute.Unrestricted = value; }
		}
		[DispId(3)]
		public object TypeId
		{
			get { return _UrlIdentityPermissionAttribute.TypeId; }
		}
		[DispId(4)]
		public ClrObject TypeId_
		{
			// Returns the same TypeId as the property above, wrapped as a ClrObject for clients
			// that cannot take a raw object.
			get { return ClrUtils.AsClrObject(_UrlIdentityPermissionAttribute.TypeId); }
		}
		[DispId(5)]
		public IPermission CreatePermission()
		{
			 // Reads Url, Action and Unrestricted as they are at the moment of the call, so set
			 // them first; each call builds a new permission.
			 return ClrUtils.Wrap<IPermission>(_UrlIdentityPermissionAttribute.CreatePermission());
		}
		/// <summary>
		/// A ClrObject argument binds to the overload below at compile time, and both overloads
		/// unwrap their argument the same way.
		/// </summary>
		[DispId(6)]
		public override bool Equals(object obj)
		{
			 return _UrlIdentityPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			 return _UrlIdentityPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Forwarding keeps the hash consistent with Equals, which also defers to the inner
		/// attribute.
		/// </summary>
		[DispId(8)]
		public override int GetHashCode()
		{
			 return _UrlIdentityPermissionAttribute.GetHashCode();
		}
		[DispId(9)]
		public bool Match(object obj)
		{
			 // Unwraps obj before matching so that a wrapper argument is matched by its underlying
			 // attribute.
			 return _UrlIdentityPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		/// <summary>
		/// Performs the same unwrap as the object overload, for callers that pass a ClrObject.
		/// </summary>
		[DispId(10)]
		public bool Match(ClrObject obj)
		{
			 return _UrlIdentityPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[DispId(11)]
		public bool IsDefaultAttribute()
		{
			 return _UrlIdentityPermissionAttribute.IsDefaultAttribute();
		}
		[DispId(12)]
		public override string ToString()
		{
			 return _UrlIdentityPermissionAttribute.ToString();
		}
		/// <summary>
		/// Each As method passes the same inner attribute to ClrUtils.Wrap with a different target
		/// type, which picks the view returned.
		/// </summary>
		[DispId(13)]
		public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
		{
			return ClrUtils.Wrap<CodeAccessSecurityAttribute>(_UrlIdentityPermissionAttribute);
		}
		[DispId(14)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_UrlIdentityPermissionAttribute);
		}
		[DispId(15)]
		public new Type GetType()
		{
			 // Hides object.GetType to report the wrapped attribute's type; GetWrappedType gives
			 // the wrapper's own type.
			 return (Type)_UrlIdentityPermissionAttribute.GetType();
		}
		/// <summary>
		/// base.GetType is object's non-virtual GetType, so this reports the wrapper's runtime
		/// class, and a derived wrapper would change the result.
		/// </summary>
		[DispId(16)]
		public Type GetWrappedType()
		{
			 return (Type)base.GetType();
		}
		/// <summary>
		/// Hands out the inner attribute itself; code that holds it works on the same state without
		/// going through the wrapper.
		/// </summary>
		[DispId(17)]
		public object Unwrap()
		{
			 return _UrlIdentityPermissionAttribute;
		}
		[DispId(18)]
		public IntPtr AsPointer()
		{
			 return ClrUtils.AsPointer(_UrlIdentityPermissionAttribute);
		}
		/// <summary>
		/// Wraps the inner attribute rather than this wrapper, so the ClrObject refers to the
		/// framework object.
		/// </summary>
		[DispId(19)]
		public ClrObject AsClrObject()
		{
			 return ClrUtils.AsClrObject(_UrlIdentityPermissionAttribute);
		}
	}
}
