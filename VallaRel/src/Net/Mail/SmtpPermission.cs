/*
 * Wraps one System.Net.Mail.SmtpPermission, a code access security permission over SMTP
 * connections, and most members forward to it. The constructors build the permission from a
 * PermissionState, an unrestricted flag or an SmtpAccess level, or they adopt an existing
 * instance. The implicit conversions map null to null. The set operations unwrap their target to
 * System.Security.IPermission before calling the BCL, and they return the results through
 * ClrUtils.Wrap. Demand, Assert and PermitOnly pass the stack-walk request straight to the wrapped
 * permission.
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
	public class SmtpPermission : IClrObject
	{
		/// <summary>
		/// Assigned once by a constructor and never null-checked afterwards.
		/// </summary>
		private System.Net.Mail.SmtpPermission _SmtpPermission;
		public SmtpPermission(System.Net.Mail.SmtpPermission smtpPermission) 
		{
			this._SmtpPermission = smtpPermission;
		}
		public SmtpPermission(System.Security.Permissions.PermissionState state) 
		{
			this._SmtpPermission = new System.Net.Mail.SmtpPermission(state);
		}
		public SmtpPermission(bool unrestricted) 
		{
			// Passing true gives unrestricted access, which is the ConnectToUnrestrictedPort
			// level, and passing false gives no access.
			this._SmtpPermission = new System.Net.Mail.SmtpPermission(unrestricted);
		}
		public SmtpPermission(System.Net.Mail.SmtpAccess access) 
		{
			this._SmtpPermission = new System.Net.Mail.SmtpPermission(access);
		}
		/// <summary>
		/// Narrows a CodeAccessPermission wrapper to this type. The object inside must really be an
		/// SmtpPermission.
		/// </summary>
		public SmtpPermission(VallaRel.Security.CodeAccessPermission codeaccesspermission) : this(ClrUtils.UnWrap<System.Net.Mail.SmtpPermission>(codeaccesspermission))
		{ }
		public static implicit operator SmtpPermission(System.Net.Mail.SmtpPermission smtpPermission) 
		{
			if(smtpPermission != null) 
				return new SmtpPermission(smtpPermission);
			return null;
		}
		public static implicit operator System.Net.Mail.SmtpPermission(SmtpPermission smtpPermission) 
		{
			if(smtpPermission != null) 
				return smtpPermission._SmtpPermission;
			return null;
		}
		public static implicit operator SmtpPermission(ClrObject rObject) 
		{
			if(rObject != null) 
				return new SmtpPermission((System.Net.Mail.SmtpPermission)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(SmtpPermission smtpPermission) 
		{
			if(smtpPermission != null) 
				return ClrUtils.AsClrObject(smtpPermission._SmtpPermission);
			return null;
		}
		[DispId(0)]
		public System.Net.Mail.SmtpAccess Access 
		{
			// Read-only here. AddPermission and FromXml are the members that can change the access
			// level.
			get => _SmtpPermission.Access;
		}
		[DispId(1)]
		public void AddPermission(System.Net.Mail.SmtpAccess access) 
		{
			this._SmtpPermission.AddPermission(access);
		}
		[DispId(2)]
		public bool IsUnrestricted() 
		{
			return this._SmtpPermission.IsUnrestricted();
		}
		[DispId(3)]
		public VallaRel.Security.IPermission Copy() 
		{
			return ClrUtils.Wrap<VallaRel.Security.IPermission>(this._SmtpPermission.Copy());
		}
		[DispId(4)]
		public VallaRel.Security.IPermission Union(VallaRel.Security.IPermission target) 
		{
			// A null target makes the BCL return a copy of this permission. A target that is not
			// an SmtpPermission makes it throw ArgumentException.
			return ClrUtils.Wrap<VallaRel.Security.IPermission>(this._SmtpPermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(target)));
		}
		[DispId(5)]
		public VallaRel.Security.IPermission Intersect(VallaRel.Security.IPermission target) 
		{
			return ClrUtils.Wrap<VallaRel.Security.IPermission>(this._SmtpPermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target)));
		}
		[DispId(6)]
		public bool IsSubsetOf(VallaRel.Security.IPermission target) 
		{
			// With a null target, the result is true only when this permission grants no access.
			return this._SmtpPermission.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target));
		}
		[DispId(7)]
		public void FromXml(VallaRel.Security.SecurityElement securityElement) 
		{
			// Replaces the state from an element in the form that ToXml produces, so ToXml
			// followed by FromXml round-trips the access level.
			this._SmtpPermission.FromXml((System.Security.SecurityElement)securityElement);
		}
		[DispId(8)]
		public VallaRel.Security.SecurityElement ToXml() 
		{
			return (VallaRel.Security.SecurityElement)this._SmtpPermission.ToXml();
		}
		[DispId(9)]
		public void Demand() 
		{
			// Walks the call stack and throws SecurityException when a caller lacks this
			// permission.
			this._SmtpPermission.Demand();
		}
		[DispId(10)]
		public void Assert() 
		{
			this._SmtpPermission.Assert();
		}
		[DispId(11)]
		public void PermitOnly() 
		{
			this._SmtpPermission.PermitOnly();
		}
		[DispId(12)]
		public override string ToString() 
		{
			return this._SmtpPermission.ToString();
		}
		[DispId(13)]
		public override bool Equals(object obj) 
		{
			return this._SmtpPermission.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(14)]
		public bool Equals(ClrObject obj) 
		{
			return this._SmtpPermission.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(15)]
		public override int GetHashCode() 
		{
			return this._SmtpPermission.GetHashCode();
		}
		[DispId(16)]
		public VallaRel.Security.CodeAccessPermission AsCodeAccessPermission() 
		{
			return ClrUtils.Wrap<VallaRel.Security.CodeAccessPermission>(this._SmtpPermission);
		}
		[DispId(17)]
		public VallaRel.Security.IPermission AsIPermission() 
		{
			return ClrUtils.Wrap<VallaRel.Security.IPermission>(this._SmtpPermission);
		}
		[DispId(18)]
		public VallaRel.Security.ISecurityEncodable AsISecurityEncodable() 
		{
			return ClrUtils.Wrap<VallaRel.Security.ISecurityEncodable>(this._SmtpPermission);
		}
		[DispId(19)]
		public VallaRel.Security.IStackWalk AsIStackWalk() 
		{
			return ClrUtils.Wrap<VallaRel.Security.IStackWalk>(this._SmtpPermission);
		}
		[DispId(20)]
		public VallaRel.Security.Permissions.IUnrestrictedPermission AsIUnrestrictedPermission() 
		{
			return ClrUtils.Wrap<VallaRel.Security.Permissions.IUnrestrictedPermission>(this._SmtpPermission);
		}
		[DispId(21)]
		public Type GetType() 
		{
			return (Type)this._SmtpPermission.GetType();
		}
		[DispId(22)]
		public Type GetWrappedType() 
		{
			return (Type)base.GetType();
		}
		[DispId(23)]
		public object Unwrap() 
		{
			// Returns the field itself, so changes made through the result show up in this
			// wrapper.
			return this._SmtpPermission;
		}
		[DispId(24)]
		public IntPtr AsPointer() 
		{
			return ClrUtils.AsPointer(this._SmtpPermission);
		}
		[DispId(25)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._SmtpPermission);
		}
	}
}
