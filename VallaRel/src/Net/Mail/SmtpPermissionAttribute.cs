/*
 * Wraps one System.Net.Mail.SmtpPermissionAttribute, the declarative form of SmtpPermission, and
 * most members forward to that private instance. Action, Access and Unrestricted write through to
 * the wrapped attribute. CreatePermission turns their current values into a permission object,
 * which leaves through ClrUtils.Wrap. The implicit conversions map null to null and move between
 * the wrapper, the raw attribute and ClrObject.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using VallaRel.Security;
using VallaRel.Security.Permissions;
using VallaRel.Runtime;
using System.Net.Mail;
using VallaRel.Common;

namespace VallaRel.Net.Mail
{
	public class SmtpPermissionAttribute : IClrObject
	{
		/// <summary>
		/// Assigned once by a constructor and never null-checked afterwards.
		/// </summary>
		private System.Net.Mail.SmtpPermissionAttribute _SmtpPermissionAttribute;
		public SmtpPermissionAttribute(System.Net.Mail.SmtpPermissionAttribute smtpPermissionAttribute) 
		{
			this._SmtpPermissionAttribute = smtpPermissionAttribute;
		}
		public SmtpPermissionAttribute(System.Security.Permissions.SecurityAction action) 
		{
			// Only the SecurityAction is given here. Access and Unrestricted keep their defaults
			// until they are set through the properties, and they should be set before
			// CreatePermission reads them.
			this._SmtpPermissionAttribute = new System.Net.Mail.SmtpPermissionAttribute(action);
		}
		public SmtpPermissionAttribute(VallaRel.Security.Permissions.CodeAccessSecurityAttribute codeaccesssecurityattribute) : this(ClrUtils.UnWrap<System.Net.Mail.SmtpPermissionAttribute>(codeaccesssecurityattribute))
		{ }
		public static implicit operator SmtpPermissionAttribute(System.Net.Mail.SmtpPermissionAttribute smtpPermissionAttribute) 
		{
			if(smtpPermissionAttribute != null) 
				return new SmtpPermissionAttribute(smtpPermissionAttribute);
			return null;
		}
		public static implicit operator System.Net.Mail.SmtpPermissionAttribute(SmtpPermissionAttribute smtpPermissionAttribute) 
		{
			if(smtpPermissionAttribute != null) 
				return smtpPermissionAttribute._SmtpPermissionAttribute;
			return null;
		}
		public static implicit operator SmtpPermissionAttribute(ClrObject rObject) 
		{
			if(rObject != null) 
				return new SmtpPermissionAttribute((System.Net.Mail.SmtpPermissionAttribute)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(SmtpPermissionAttribute smtpPermissionAttribute) 
		{
			if(smtpPermissionAttribute != null) 
				return ClrUtils.AsClrObject(smtpPermissionAttribute._SmtpPermissionAttribute);
			return null;
		}
		[DispId(0)]
		public string Access
		{
			get => _SmtpPermissionAttribute.Access;
			// Holds the access level as text rather than as an SmtpAccess value, and passes it to
			// the wrapped attribute unchanged.
			set => _SmtpPermissionAttribute.Access = value;
		}
		[DispId(1)]
		public System.Security.Permissions.SecurityAction Action
		{
			get => _SmtpPermissionAttribute.Action;
			set => _SmtpPermissionAttribute.Action = value;
		}
		[DispId(2)]
		public bool Unrestricted
		{
			get => _SmtpPermissionAttribute.Unrestricted;
			// When this is true, CreatePermission produces an unrestricted permission whatever
			// Access holds.
			set => _SmtpPermissionAttribute.Unrestricted = value;
		}
		[DispId(3)]
		public object TypeId 
		{
			get => _SmtpPermissionAttribute.TypeId;
		}
		[DispId(4)]
		public ClrObject TypeId_ 
		{
			// Exposes the same TypeId value as a ClrObject, and the trailing underscore keeps its
			// name distinct from the object-typed property.
			get => ClrUtils.AsClrObject(_SmtpPermissionAttribute.TypeId);
		}
		[DispId(5)]
		public VallaRel.Security.IPermission CreatePermission() 
		{
			// Builds a new permission from the current Access and Unrestricted values on each
			// call.
			return ClrUtils.Wrap<VallaRel.Security.IPermission>(this._SmtpPermissionAttribute.CreatePermission());
		}
		[DispId(6)]
		public override bool Equals(object obj) 
		{
			return this._SmtpPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(7)]
		public bool Equals(ClrObject obj) 
		{
			return this._SmtpPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(8)]
		public override int GetHashCode() 
		{
			return this._SmtpPermissionAttribute.GetHashCode();
		}
		[DispId(9)]
		public bool Match(object obj) 
		{
			// The argument is unwrapped first, so a wrapped attribute is matched by its underlying
			// object.
			return this._SmtpPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[DispId(10)]
		public bool Match(ClrObject obj) 
		{
			return this._SmtpPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[DispId(11)]
		public bool IsDefaultAttribute() 
		{
			return this._SmtpPermissionAttribute.IsDefaultAttribute();
		}
		[DispId(12)]
		public override string ToString() 
		{
			return this._SmtpPermissionAttribute.ToString();
		}
		[DispId(13)]
		public VallaRel.Security.Permissions.CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute() 
		{
			return ClrUtils.Wrap<VallaRel.Security.Permissions.CodeAccessSecurityAttribute>(this._SmtpPermissionAttribute);
		}
		[DispId(14)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() 
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._SmtpPermissionAttribute);
		}
		[DispId(15)]
		public Type GetType() 
		{
			return (Type)this._SmtpPermissionAttribute.GetType();
		}
		[DispId(16)]
		public Type GetWrappedType() 
		{
			// base.GetType() reports this wrapper class's own type, not the type of the wrapped
			// attribute.
			return (Type)base.GetType();
		}
		[DispId(17)]
		public object Unwrap() 
		{
			return this._SmtpPermissionAttribute;
		}
		[DispId(18)]
		public IntPtr AsPointer() 
		{
			return ClrUtils.AsPointer(this._SmtpPermissionAttribute);
		}
		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._SmtpPermissionAttribute);
		}
	}
}
