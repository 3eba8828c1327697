/*
 * Wraps a framework System.Data.SqlClient.SqlClientPermissionAttribute in the same pattern as the
 * DBDataPermissionAttribute wrapper. It holds one reference, forwards properties and methods, and
 * offers implicit conversions to and from the framework type and ClrObject that map null to null.
 * Unlike that wrapper, it can also create a new framework attribute from a SecurityAction. It can
 * be built from a DBDataPermissionAttribute wrapper, and AsDBDataPermissionAttribute hands the
 * held instance back as that general wrapper type.
 */
using VallaRel.Common;
using VallaRel.Data.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security;
using VallaRel.Security.Permissions;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Data.SqlClient
{
	public class SqlClientPermissionAttribute : IClrObject
	{
		/// <summary>
		/// The one framework attribute being wrapped. Every member except GetWrappedType reads or
		/// writes through it.
		/// </summary>
		private System.Data.SqlClient.SqlClientPermissionAttribute _SqlClientPermissionAttribute;

		public SqlClientPermissionAttribute(System.Data.SqlClient.SqlClientPermissionAttribute sqlClientPermissionAttribute)
		{
			// Stores the reference without a copy or a null check. A null here makes each
			// forwarding member throw NullReferenceException.
			_SqlClientPermissionAttribute = sqlClientPermissionAttribute;
		}

		/// <summary>
		/// The only constructor that does not start from an existing instance. It builds a new
		/// framework attribute for the given security action.
		/// </summary>
		public SqlClientPermissionAttribute(System.Security.Permissions.SecurityAction action)
		{
			_SqlClientPermissionAttribute = new System.Data.SqlClient.SqlClientPermissionAttribute(action);
		}


		/// <summary>
		/// Recovers the framework object from the general wrapper through ClrUtils.UnWrap,
		/// requesting the SQL client type, then chains to the first constructor.
		/// </summary>
		public SqlClientPermissionAttribute(DBDataPermissionAttribute dbdatapermissionattribute) : this(ClrUtils.UnWrap<System.Data.SqlClient.SqlClientPermissionAttribute>(dbdatapermissionattribute))
		{
		}

		/// <summary>
		/// Null maps to null instead of producing a wrapper whose members would all fail.
		/// </summary>
		public static implicit operator SqlClientPermissionAttribute(System.Data.SqlClient.SqlClientPermissionAttribute sqlClientPermissionAttribute)
		{
			if(sqlClientPermissionAttribute != null)
			{
				return new SqlClientPermissionAttribute(sqlClientPermissionAttribute);
			}
			return null;
		}

		public static implicit operator System.Data.SqlClient.SqlClientPermissionAttribute(SqlClientPermissionAttribute sqlClientPermissionAttribute)
		{
			if(sqlClientPermissionAttribute != null)
			{
				// Returns the held reference itself, so edits through the wrapper and through the
				// framework object affect the same attribute.
				return sqlClientPermissionAttribute._SqlClientPermissionAttribute;
			}
			return null;
		}

		public static implicit operator SqlClientPermissionAttribute(ClrObject rObject)
		{
			if(!(rObject == null))
			{
				// A non-null unwrapped object that is not a SqlClientPermissionAttribute makes
				// this cast throw InvalidCastException.
				return new SqlClientPermissionAttribute((System.Data.SqlClient.SqlClientPermissionAttribute)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(SqlClientPermissionAttribute sqlClientPermissionAttribute)
		{
			if(sqlClientPermissionAttribute != null)
			{
				return ClrUtils.AsClrObject(sqlClientPermissionAttribute._SqlClientPermissionAttribute);
			}
			return null;
		}


		[DispId(0)]
        public bool AllowBlankPassword
        {
			get
			{
				return _SqlClientPermissionAttribute.AllowBlankPassword;
			}

			set
			{
				_SqlClientPermissionAttribute.AllowBlankPassword = value;
			}
		}

		[DispId(1)]
        public string ConnectionString
        {
			get
			{
				return _SqlClientPermissionAttribute.ConnectionString;
			}

			set
			{
				_SqlClientPermissionAttribute.ConnectionString = value;
			}
		}

		[DispId(2)]
        public System.Data.KeyRestrictionBehavior KeyRestrictionBehavior
        {
			get
			{
				return _SqlClientPermissionAttribute.KeyRestrictionBehavior;
			}

			set
			{
				_SqlClientPermissionAttribute.KeyRestrictionBehavior = value;
			}
		}

		[DispId(3)]
        public string KeyRestrictions
        {
			get
			{
				return _SqlClientPermissionAttribute.KeyRestrictions;
			}

			set
			{
				_SqlClientPermissionAttribute.KeyRestrictions = value;
			}
		}

		[DispId(4)]
        public System.Security.Permissions.SecurityAction Action
        {
			get
			{
				return _SqlClientPermissionAttribute.Action;
			}

			set
			{
				_SqlClientPermissionAttribute.Action = value;
			}
		}

		[DispId(5)]
        public bool Unrestricted
        {
			get
			{
				return _SqlClientPermissionAttribute.Unrestricted;
			}

			set
			{
				_SqlClientPermissionAttribute.Unrestricted = value;
			}
		}

		/// <summary>
		/// Returns the raw framework value. TypeId_ returns the same value converted through
		/// ClrUtils.AsClrObject.
		/// </summary>
		[DispId(6)]
        public object TypeId
        {
			get
			{
				return _SqlClientPermissionAttribute.TypeId;
			}
		}

		[DispId(7)]
        public ClrObject TypeId_
        {
			get
			{
				return ClrUtils.AsClrObject(_SqlClientPermissionAttribute.TypeId);
			}
		}


		/// <summary>
		/// DispId numbering belongs to this class alone. CreatePermission is 8 here but 10 in the
		/// DBDataPermissionAttribute wrapper, so late-bound callers must use this class's numbers.
		/// The returned framework permission is converted through ClrUtils.Wrap to IPermission.
		/// </summary>
		[DispId(8)]
        public IPermission CreatePermission()
        {
			return ClrUtils.Wrap<IPermission>(_SqlClientPermissionAttribute.CreatePermission());
		}

		[DispId(9)]
        public bool ShouldSerializeConnectionString()
        {
			return _SqlClientPermissionAttribute.ShouldSerializeConnectionString();
		}

		[DispId(10)]
        public bool ShouldSerializeKeyRestrictions()
        {
			return _SqlClientPermissionAttribute.ShouldSerializeKeyRestrictions();
		}

		/// <summary>
		/// The argument passes through ClrUtils.UnwrapObject before the framework comparison.
		/// GetHashCode comes from the same inner object, so equality and hashing stay consistent.
		/// </summary>
		[DispId(11)]
        public override bool Equals(object obj)
        {
			return _SqlClientPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
        public bool Equals(ClrObject obj)
        {
			return _SqlClientPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
        public override int GetHashCode()
        {
			return _SqlClientPermissionAttribute.GetHashCode();
		}

		/// <summary>
		/// Match unwraps its argument the same way Equals does before delegating.
		/// </summary>
		[DispId(14)]
        public bool Match(object obj)
        {
			return _SqlClientPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(15)]
        public bool Match(ClrObject obj)
        {
			return _SqlClientPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(16)]
        public bool IsDefaultAttribute()
        {
			return _SqlClientPermissionAttribute.IsDefaultAttribute();
		}

		[DispId(17)]
        public override string ToString()
        {
			return _SqlClientPermissionAttribute.ToString();
		}

		/// <summary>
		/// Passes the held SQL client attribute to ClrUtils.Wrap, typed as the general
		/// DBDataPermissionAttribute wrapper. It is the counterpart of the constructor that takes
		/// that wrapper.
		/// </summary>
		[DispId(18)]
        public DBDataPermissionAttribute AsDBDataPermissionAttribute()
        {
			return ClrUtils.Wrap<DBDataPermissionAttribute>(_SqlClientPermissionAttribute);
		}

		[DispId(19)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SqlClientPermissionAttribute);
		}

		/// <summary>
		/// Reports the runtime type of the wrapped framework attribute, not of this wrapper.
		/// </summary>
		[DispId(20)]
        public Type GetType()
        {
			return _SqlClientPermissionAttribute.GetType();
		}

		/// <summary>
		/// base.GetType resolves to object.GetType, so this returns the wrapper class's own type
		/// rather than the framework type.
		/// </summary>
		[DispId(21)]
        public Type GetWrappedType()
        {
			return base.GetType();
		}

		/// <summary>
		/// Unwrap, AsPointer and AsClrObject each work on the held framework object, not on this
		/// wrapper.
		/// </summary>
		[DispId(22)]
        public object Unwrap()
        {
			return _SqlClientPermissionAttribute;
		}

		[DispId(23)]
        public VallaRel.IntPtr AsPointer()
        {
			return ClrUtils.AsPointer(_SqlClientPermissionAttribute);
		}

		[DispId(24)]
        public ClrObject AsClrObject()
        {
			return ClrUtils.AsClrObject(_SqlClientPermissionAttribute);
		}
	}
}
