/*
 * Exposes a framework System.Data.Common.DBDataPermissionAttribute through a wrapper that holds
 * one reference to it and forwards property reads, property writes and method calls to that
 * instance. Implicit conversions move values between the wrapper, the framework attribute and
 * ClrObject, so callers can pass whichever form they hold, and each conversion maps null to null.
 * Arguments that may themselves be wrapped go through ClrUtils.UnwrapObject before they reach the
 * framework object. Results typed as other wrappers come back through ClrUtils.Wrap. The DispId
 * numbers give each member a fixed dispatch identifier for COM-style late binding.
 */
using VallaRel.Common;
using VallaRel.Data.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security;
using VallaRel.Security.Permissions;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Common
{
	public class DBDataPermissionAttribute : IClrObject
	{
		/// <summary>
		/// The one framework attribute being wrapped. All state lives there, so two wrappers around
		/// the same instance see the same values.
		/// </summary>
		private System.Data.Common.DBDataPermissionAttribute _DBDataPermissionAttribute;

		/// <summary>
		/// Stores the given reference as it is, with no copy and no null check. If it is null, each
		/// forwarding member throws NullReferenceException when it touches the field.
		/// </summary>
		public DBDataPermissionAttribute(System.Data.Common.DBDataPermissionAttribute dBDataPermissionAttribute)
		{
			_DBDataPermissionAttribute = dBDataPermissionAttribute;
		}


		/// <summary>
		/// Recovers the framework object from the base-class wrapper through ClrUtils.UnWrap, typed
		/// as DBDataPermissionAttribute, then chains to the constructor above. No constructor here
		/// builds a new framework attribute, so a wrapper can only start from an instance the
		/// caller supplies.
		/// </summary>
		public DBDataPermissionAttribute(CodeAccessSecurityAttribute codeaccesssecurityattribute) : this(ClrUtils.UnWrap<System.Data.Common.DBDataPermissionAttribute>(codeaccesssecurityattribute))
		{
		}

		/// <summary>
		/// Null stays null rather than becoming a wrapper around null, which would fail on every
		/// member access.
		/// </summary>
		public static implicit operator DBDataPermissionAttribute(System.Data.Common.DBDataPermissionAttribute dBDataPermissionAttribute)
		{
			if(dBDataPermissionAttribute != null)
			{
				return new DBDataPermissionAttribute(dBDataPermissionAttribute);
			}
			return null;
		}

		/// <summary>
		/// Returns the held reference itself, so changes made through either the wrapper or the
		/// framework object are visible through the other.
		/// </summary>
		public static implicit operator System.Data.Common.DBDataPermissionAttribute(DBDataPermissionAttribute dBDataPermissionAttribute)
		{
			if(dBDataPermissionAttribute != null)
			{
				return dBDataPermissionAttribute._DBDataPermissionAttribute;
			}
			return null;
		}

		/// <summary>
		/// The unwrapped object is cast to the framework type. A non-null object of any other type
		/// raises InvalidCastException here.
		/// </summary>
		public static implicit operator DBDataPermissionAttribute(ClrObject rObject)
		{
			if(!(rObject == null))
			{
				return new DBDataPermissionAttribute((System.Data.Common.DBDataPermissionAttribute)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(DBDataPermissionAttribute dBDataPermissionAttribute)
		{
			if(dBDataPermissionAttribute != null)
			{
				return ClrUtils.AsClrObject(dBDataPermissionAttribute._DBDataPermissionAttribute);
			}
			return null;
		}


		[DispId(0)]
        public bool AllowBlankPassword
        {
			get
			{
				return _DBDataPermissionAttribute.AllowBlankPassword;
			}

			set
			{
				_DBDataPermissionAttribute.AllowBlankPassword = value;
			}
		}

		[DispId(1)]
        public string ConnectionString
        {
			get
			{
				return _DBDataPermissionAttribute.ConnectionString;
			}

			set
			{
				_DBDataPermissionAttribute.ConnectionString = value;
			}
		}

		[DispId(2)]
        public System.Data.KeyRestrictionBehavior KeyRestrictionBehavior
        {
			get
			{
				return _DBDataPermissionAttribute.KeyRestrictionBehavior;
			}

			set
			{
				_DBDataPermissionAttribute.KeyRestrictionBehavior = value;
			}
		}

		[DispId(3)]
        public string KeyRestrictions
        {
			get
			{
				return _DBDataPermissionAttribute.KeyRestrictions;
			}

			set
			{
				_DBDataPermissionAttribute.KeyRestrictions = value;
			}
		}

		[DispId(4)]
        public System.Security.Permissions.SecurityAction Action
        {
			get
			{
				return _DBDataPermissionAttribute.Action;
			}

			set
			{
				_DBDataPermissionAttribute.Action = value;
			}
		}

		[DispId(5)]
        public bool Unrestricted
        {
			get
			{
				return _DBDataPermissionAttribute.Unrestricted;
			}

			set
			{
				_DBDataPermissionAttribute.Unrestricted = value;
			}
		}

		/// <summary>
		/// Returns the framework value as a plain object. TypeId_ returns the same value converted
		/// through ClrUtils.AsClrObject, for callers that work with ClrObject.
		/// </summary>
		[DispId(6)]
        public object TypeId
        {
			get
			{
				return _DBDataPermissionAttribute.TypeId;
			}
		}

		[DispId(7)]
        public ClrObject TypeId_
        {
			get
			{
				return ClrUtils.AsClrObject(_DBDataPermissionAttribute.TypeId);
			}
		}


		/// <summary>
		/// Both ShouldSerialize methods pass straight through to the framework attribute, which
		/// decides from its current ConnectionString or KeyRestrictions value.
		/// </summary>
		[DispId(8)]
        public bool ShouldSerializeConnectionString()
        {
			return _DBDataPermissionAttribute.ShouldSerializeConnectionString();
		}

		[DispId(9)]
        public bool ShouldSerializeKeyRestrictions()
        {
			return _DBDataPermissionAttribute.ShouldSerializeKeyRestrictions();
		}

		[DispId(10)]
        public IPermission CreatePermission()
        {
			return ClrUtils.Wrap<IPermission>(_DBDataPermissionAttribute.CreatePermission());
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before the framework comparison.
		/// GetHashCode is taken from the same inner object, so equality and hashing follow the
		/// wrapped instance together.
		/// </summary>
		[DispId(11)]
        public override bool Equals(object obj)
        {
			return _DBDataPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
        public bool Equals(ClrObject obj)
        {
			return _DBDataPermissionAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
        public override int GetHashCode()
        {
			return _DBDataPermissionAttribute.GetHashCode();
		}

		/// <summary>
		/// Match unwraps its argument in the same way as Equals before delegating.
		/// </summary>
		[DispId(14)]
        public bool Match(object obj)
        {
			return _DBDataPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(15)]
        public bool Match(ClrObject obj)
        {
			return _DBDataPermissionAttribute.Match(ClrUtils.UnwrapObject(obj));
		}

		[DispId(16)]
        public bool IsDefaultAttribute()
        {
			return _DBDataPermissionAttribute.IsDefaultAttribute();
		}

		[DispId(17)]
        public override string ToString()
        {
			return _DBDataPermissionAttribute.ToString();
		}

		/// <summary>
		/// Passes the held framework instance to ClrUtils.Wrap under a different target type.
		/// AsIAttribute does the same with the _Attribute interface.
		/// </summary>
		[DispId(18)]
        public CodeAccessSecurityAttribute AsCodeAccessSecurityAttribute()
        {
			return ClrUtils.Wrap<CodeAccessSecurityAttribute>(_DBDataPermissionAttribute);
		}

		[DispId(19)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_DBDataPermissionAttribute);
		}

		/// <summary>
		/// Reports the runtime type of the wrapped framework attribute, not of this wrapper.
		/// </summary>
		[DispId(20)]
        public Type GetType()
        {
			return _DBDataPermissionAttribute.GetType();
		}

		/// <summary>
		/// base.GetType resolves to object.GetType, so this returns the wrapper class's own type,
		/// the reverse of what GetType above reports.
		/// </summary>
		[DispId(21)]
        public Type GetWrappedType()
        {
			return base.GetType();
		}

		/// <summary>
		/// Unwrap, AsPointer and AsClrObject each start from the held framework object, not from
		/// this wrapper.
		/// </summary>
		[DispId(22)]
        public object Unwrap()
        {
			return _DBDataPermissionAttribute;
		}

		[DispId(23)]
        public VallaRel.IntPtr AsPointer()
        {
			return ClrUtils.AsPointer(_DBDataPermissionAttribute);
		}

		[DispId(24)]
        public ClrObject AsClrObject()
        {
			return ClrUtils.AsClrObject(_DBDataPermissionAttribute);
		}
	}
}
