/*
 * Wraps an ADO.NET OdbcPermission so COM or script clients can build, combine and check ODBC
 * code-access permissions. Each member forwards to the inner permission. Wrapper arguments such as
 * IPermission and SecurityElement are unwrapped on the way in, and permission results are wrapped
 * on the way back. The implicit operators map null to null, and the ClrObject conversion wraps the
 * inner permission rather than this wrapper.
 */
using System;
using System.Data;
using System.Data.Odbc;
using VallaRel.Security;
using VallaRel.Security.Permissions;
using VallaRel.Common;
using VallaRel.Data.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Odbc
{

	[ClassInterface(ClassInterfaceType.AutoDispatch), ComVisible(true)]
    [ComDefaultInterface(typeof(IClrObject))]
	public class OdbcPermission : IClrObject
	{
		/// <summary>
		/// Set only by a constructor. Every member reads or changes this one instance, so anything
		/// sharing it sees the same state.
		/// </summary>
		private System.Data.Odbc.OdbcPermission _OdbcPermission;
		public OdbcPermission(System.Data.Odbc.OdbcPermission odbcPermission)
		{
			_OdbcPermission = odbcPermission;
		}
		
		/// <summary>
		/// PermissionState.Unrestricted grants every connection string. None starts empty and is
		/// widened with Add.
		/// </summary>
		public OdbcPermission(System.Security.Permissions.PermissionState state)
		{
			_OdbcPermission = new System.Data.Odbc.OdbcPermission(state);
		}
		
		public OdbcPermission(DBDataPermission dbdatapermission) : this(dbdatapermission.UnWrap<System.Data.Odbc.OdbcPermission>())
		{

		}
		
		public static implicit operator OdbcPermission(System.Data.Odbc.OdbcPermission odbcPermission)
		{
			if (odbcPermission != null)
			{
				return new OdbcPermission(odbcPermission);
			}
			return null;
		}
		
		/// <summary>
		/// The unwrapped object must be an ODBC permission; anything else throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator OdbcPermission(ClrObject rObject)
		{

			if (rObject != null)
			{
				return new OdbcPermission((System.Data.Odbc.OdbcPermission)rObject.UnwrapObject());
			}
			return null;
		}
		
		public static implicit operator System.Data.Odbc.OdbcPermission(OdbcPermission odbcPermission)
		{
			if (odbcPermission != null)
			{
				return odbcPermission._OdbcPermission;
			}
			return null;
		}
		
		public static implicit operator ClrObject(OdbcPermission odbcPermission)
		{
			if (odbcPermission != null)
			{
				return odbcPermission._OdbcPermission.AsClrObject();
			}
			return null;
		}
		
		[DispId(0)]
		public bool AllowBlankPassword
		{
			get {
    return _OdbcPermission.AllowBlankPassword;
}
			// Decides whether this permission accepts a connection string with an empty password.
			set {
    _OdbcPermission.AllowBlankPassword = value;
}
		}
		
		/// <summary>
		/// The behavior argument decides how restrictions is read. AllowOnly permits only the
		/// listed keywords beyond those in the connection string, and PreventUsage forbids the
		/// listed ones.
		/// </summary>
		[DispId(1)]
		public void Add(string connectionString, string restrictions, System.Data.KeyRestrictionBehavior behavior)
		{
			_OdbcPermission.Add(connectionString, restrictions, behavior);
		}
		
		[DispId(2)]
		public IPermission Copy()
		{
			return _OdbcPermission.Copy().Wrap<IPermission>();
		}
		
		[DispId(3)]
		public IPermission Intersect(IPermission target)
		{
			return _OdbcPermission.Intersect(target.UnWrap<System.Security.IPermission>()).Wrap<IPermission>();
		}
		
		[DispId(4)]
		public bool IsSubsetOf(IPermission target)
		{
			return _OdbcPermission.IsSubsetOf(target.UnWrap<System.Security.IPermission>());
		}
		
		[DispId(5)]
		public void FromXml(SecurityElement securityElement)
		{
			_OdbcPermission.FromXml((System.Security.SecurityElement)securityElement);
		}
		
		[DispId(6)]
		public SecurityElement ToXml()
		{
			return (SecurityElement)_OdbcPermission.ToXml();
		}
		
		[DispId(7)]
		public bool IsUnrestricted()
		{
			return _OdbcPermission.IsUnrestricted();
		}
		
		[DispId(8)]
		public IPermission Union(IPermission target)
		{
			return _OdbcPermission.Union(target.UnWrap<System.Security.IPermission>()).Wrap<IPermission>();
		}
		
		[DispId(9)]
		public void Demand()
		{
			_OdbcPermission.Demand();
		}
		
		[DispId(10)]
		public void Assert()
		{
			_OdbcPermission.Assert();
		}
		
		[DispId(11)]
		public void PermitOnly()
		{
			_OdbcPermission.PermitOnly();
		}
		
		[DispId(12)]
		public override string ToString()
		{
			return _OdbcPermission.ToString();
		}
		
		/// <summary>
		/// Equality and GetHashCode both forward to the inner permission, which keeps them
		/// consistent when wrappers are used as hash keys.
		/// </summary>
		[DispId(13)]
		public override bool Equals(object obj)
		{
			return _OdbcPermission.Equals(obj.UnwrapObject());
		}
		
		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
			return _OdbcPermission.Equals(obj.UnwrapObject());
		}
		
		[DispId(15)]
		public override int GetHashCode()
		{
			return _OdbcPermission.GetHashCode();
		}
		
		[DispId(16)]
		public DBDataPermission AsDBDataPermission()
		{
			return _OdbcPermission.Wrap<DBDataPermission>();
		}
		
		[DispId(17)]
		public IPermission AsIPermission()
		{
			return _OdbcPermission.Wrap<IPermission>();
		}
		
		[DispId(18)]
		public ISecurityEncodable AsISecurityEncodable()
		{
			return _OdbcPermission.Wrap<ISecurityEncodable>();
		}
		
		[DispId(19)]
		public IStackWalk AsIStackWalk()
		{
			return _OdbcPermission.Wrap<IStackWalk>();
		}
		
		[DispId(20)]
		public IUnrestrictedPermission AsIUnrestrictedPermission()
		{
			return _OdbcPermission.Wrap<IUnrestrictedPermission>();
		}
		
		[DispId(21)]
		public new Type GetType()
		{
			return (Type)_OdbcPermission.GetType();
		}
		
		/// <summary>
		/// base.GetType() is object.GetType, so this returns the wrapper's own type, while GetType
		/// reports the inner permission's type.
		/// </summary>
		[DispId(22)]
		public new Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		[DispId(23)]
		public new object Unwrap()
		{
			return _OdbcPermission;
		}
		
		[DispId(24)]
		public IntPtr AsPointer()
		{
			return _OdbcPermission.AsPointer();
		}
		
		[DispId(25)]
		public ClrObject AsClrObject()
		{
			return _OdbcPermission.AsClrObject();
		}
	}
}
