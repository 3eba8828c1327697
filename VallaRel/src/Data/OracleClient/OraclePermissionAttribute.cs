/*
 * Wraps a System.Data.OracleClient.OraclePermissionAttribute behind IClrObject, with the same
 * null-preserving conversion operators as the OleDb command wrapper and members that forward to
 * the held attribute. The properties describe which connection strings and keywords the permission
 * covers and which security action applies. CreatePermission builds the permission from their
 * current values, so they must be set before it is called. Arguments of Equals and Match are
 * unwrapped first, so wrappers and ClrObjects are compared by the underlying attribute.
 */
namespace VallaRel.Data.OracleClient
{
	using VallaRel.Common;
	using VallaRel.Security;
	using VallaRel.Security.Permissions;
	using System;
	using System.Data;
	using System.Data.OracleClient;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;

	public class OraclePermissionAttribute : IClrObject
	{
		/// <summary>
		/// Assigned only by constructors. The forwarding members use it without a null check, so a
		/// wrapper around null throws NullReferenceException on first use.
		/// </summary>
		private System.Data.OracleClient.OraclePermissionAttribute _OraclePermissionAttribute;
		public OraclePermissionAttribute(System.Data.OracleClient.OraclePermissionAttribute oraclePermissionAttribute)
		{
			_OraclePermissionAttribute = oraclePermissionAttribute;
		}
		public OraclePermissionAttribute(System.Security.Permissions.SecurityAction action)
		{
			// Creates a fresh attribute for the given action. The other properties keep their
			// defaults until set.
			_OraclePermissionAttribute = new System.Data.OracleClient.OraclePermissionAttribute(action);
		}
		/// <summary>
		/// Unwraps a general CodeAccessSecurityAttribute wrapper and chains to the wrapping
		/// constructor, so no new attribute is created.
		/// </summary>
		public OraclePermissionAttribute(VallaRel.Security.Permissions.CodeAccessSecurityAttribute codeaccesssecurityattribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.OracleClient.OraclePermissionAttribute>(codeaccesssecurityattribute))
		{
		}
		public static implicit operator OraclePermissionAttribute(System.Data.OracleClient.OraclePermissionAttribute oraclePermissionAttribute)
		{
			if (oraclePermissionAttribute != null)
			{
				return new OraclePermissionAttribute(oraclePermissionAttribute);
			}
			else
			{
				return null;
			}
		}
		public static implicit operator System.Data.OracleClient.OraclePermissionAttribute(OraclePermissionAttribute oraclePermissionAttribute)
		{
			if (oraclePermissionAttribute != null)
			{
				return oraclePermissionAttribute._OraclePermissionAttribute;
			}
			else
			{
				return null;
			}
		}
		public static implicit operator OraclePermissionAttribute(ClrObject rObject)
		{
			if (rObject != null)
			{
				// A ClrObject whose unwrapped value is not an OraclePermissionAttribute fails this
				// cast with InvalidCastException.
				return new OraclePermissionAttribute((System.Data.OracleClient.OraclePermissionAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}
		public static implicit operator ClrObject(OraclePermissionAttribute oraclePermissionAttribute)
		{
			if (oraclePermissionAttribute != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(oraclePermissionAttribute._OraclePermissionAttribute);
			}
			else
			{
				return null;
			}
		}
		[DispId(0)]
		public bool AllowBlankPassword
		{
			get
			{
				return _OraclePermissionAttribute.AllowBlankPassword;
			}
			set
			{
				_OraclePermissionAttribute.AllowBlankPassword = value;
			}
		}
		[DispId(1)]
		public string ConnectionString
		{
			get
			{
				return _OraclePermissionAttribute.ConnectionString;
			}
			set
			{
				_OraclePermissionAttribute.ConnectionString = value;
			}
		}
		/// <summary>
		/// Decides how KeyRestrictions is read: AllowOnly permits only the listed connection-string
		/// keywords, and PreventUsage forbids them.
		/// </summary>
		[DispId(2)]
		public System.Data.KeyRestrictionBehavior KeyRestrictionBehavior
		{
			get
			{
				return _OraclePermissionAttribute.KeyRestrictionBehavior;
			}
			set
			{
				_OraclePermissionAttribute.KeyRestrictionBehavior = value;
			}
		}
		[DispId(3)]
		public string KeyRestrictions
		{
			get
			{
				return _OraclePermissionAttribute.KeyRestrictions;
			}
			set
			{
				_OraclePermissionAttribute.KeyRestrictions = value;
			}
		}
		[DispId(4)]
		public System.Security.Permissions.SecurityAction Action
		{
			get
			{
				return _OraclePermissionAttribute.Action;
			}
			set
			{
				_OraclePermissionAttribute.Action = value;
			}
		}
		/// <summary>
		/// When true, the created permission is unrestricted and covers any connection string,
		/// whatever the restrictions above say.
		/// </summary>
		[DispId(5)]
		public bool Unrestricted
		{
			get
			{
				return _OraclePermissionAttribute.Unrestricted;
			}
			set
			{
				_OraclePermissionAttribute.Unrestricted = value;
			}
		}
		[DispId(6)]
		public object TypeId
		{
			get
			{
				return _OraclePermissionAttribute.TypeId;
			}
		}
		/// <summary>
		/// Returns the same value as TypeId, converted with AsClrObject.
		/// </summary>
		[DispId(7)]
		public ClrObject TypeId_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(_OraclePermissionAttribute.TypeId);
			}
		}
		/// <summary>
		/// Builds the permission from the current property values and passes it through Wrap to the
		/// VallaRel IPermission type.
		/// </summary>
		[DispId(8)]
		public VallaRel.Security.IPermission CreatePermission()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.IPermission>(_OraclePermissionAttribute.CreatePermission());
		}
		/// <summary>
		/// This and ShouldSerializeKeyRestrictions forward the serialization checks for
		/// ConnectionString and KeyRestrictions unchanged.
		/// </summary>
		[DispId(9)]
		public bool ShouldSerializeConnectionString()
		{
			return _OraclePermissionAttribute.ShouldSerializeConnectionString();
		}
		[DispId(10)]
		public bool ShouldSerializeKeyRestrictions()
		{
			return _OraclePermissionAttribute.ShouldSerializeKeyRestrictions();
		}
		[DispId(11)]
		public override bool Equals(object obj)
		{
			return _OraclePermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _OraclePermissionAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(13)]
		public override int GetHashCode()
		{
			return _OraclePermissionAttribute.GetHashCode();
		}
		/// <summary>
		/// Unwraps its argument as Equals does, then defers to the attribute's own Match.
		/// </summary>
		[DispId(14)]
		public bool Match(object obj)
		{
			return _OraclePermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(15)]
		public bool Match(ClrObject obj)
		{
			return _OraclePermissionAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(16)]
		public bool IsDefaultAttribute()
		{
			return _OraclePermissionAttribute.IsDefaultAttribute();
		}
		[DispId(17)]
		public override string ToString()
		{
			return _OraclePermissionAttribute.ToString();
		}
		[DispId(18)]
		public VallaRel.Security.Permissions.CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Permissions.CodeAccessSecurityAttribute>(_OraclePermissionAttribute);
		}
		[DispId(19)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_OraclePermissionAttribute);
		}
		/// <summary>
		/// Reports the held attribute's type for calls through this class. GetWrappedType reports
		/// the wrapper's own type.
		/// </summary>
		[DispId(20)]
		public new VallaRel.Type GetType()
		{
			return _OraclePermissionAttribute.GetType();
		}
		[DispId(21)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(22)]
		public object Unwrap()
		{
			return _OraclePermissionAttribute;
		}
		[DispId(23)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_OraclePermissionAttribute);
		}
		[DispId(24)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_OraclePermissionAttribute);
		}
	}
}
