/*
 * Wraps one Microsoft.SqlServer.Server.SqlProcedureAttribute so the VallaRel dispatch layer can
 * read and set its Name and call the System.Attribute methods on it. Every member forwards to the
 * single wrapped instance, passing arguments through ClrUtils.UnwrapObject first. Implicit
 * operators convert among the wrapper, the raw attribute and ClrObject, and map null to null each
 * way.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Data;
using VallaRel.Data.Common;
using VallaRel.Diagnostics;
using VallaRel.Text;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.SqlServer.Server
{
	public class SqlProcedureAttribute : IClrObject
	{
		#region Fields (1)

		/// <summary>
		/// This is the only state. A wrapper built around null throws NullReferenceException from
		/// every member.
		/// </summary>
		private Microsoft.SqlServer.Server.SqlProcedureAttribute _SqlProcedureAttribute;

		#endregion Fields

		#region Constructors (3)

		public SqlProcedureAttribute(Microsoft.SqlServer.Server.SqlProcedureAttribute sqlProcedureAttribute)
		{
			_SqlProcedureAttribute = sqlProcedureAttribute;
		}
		public SqlProcedureAttribute()
		{
			_SqlProcedureAttribute = new Microsoft.SqlServer.Server.SqlProcedureAttribute();
		}

		/// <summary>
		/// Recovers the raw procedure attribute from a VallaRel Attribute wrapper through
		/// ClrUtils.UnWrap. This reverses AsAttribute below.
		/// </summary>
		public SqlProcedureAttribute(Attribute attribute) : this(ClrUtils.UnWrap<Microsoft.SqlServer.Server.SqlProcedureAttribute>(attribute)) {}

		#endregion Constructors

		#region Operators (4)

		/// <summary>
		/// Each conversion creates a new wrapper, so separate wrappers over one raw attribute see
		/// each other's Name changes.
		/// </summary>
		public static implicit operator SqlProcedureAttribute(Microsoft.SqlServer.Server.SqlProcedureAttribute sqlProcedureAttribute)
		{
			if (sqlProcedureAttribute != null) return new SqlProcedureAttribute(sqlProcedureAttribute);
			return null;
		}
		public static implicit operator Microsoft.SqlServer.Server.SqlProcedureAttribute(SqlProcedureAttribute sqlProcedureAttribute)
		{
			if (sqlProcedureAttribute != null) return sqlProcedureAttribute._SqlProcedureAttribute;
			return null;
		}
		/// <summary>
		/// The explicit cast throws InvalidCastException if the ClrObject holds another type. A
		/// null from UnwrapObject gives a wrapper around null.
		/// </summary>
		public static implicit operator SqlProcedureAttribute(ClrObject rObject)
		{
			if (rObject != null) return new SqlProcedureAttribute((Microsoft.SqlServer.Server.SqlProcedureAttribute) ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(SqlProcedureAttribute sqlProcedureAttribute)
		{
			if (sqlProcedureAttribute != null) return ClrUtils.AsClrObject(sqlProcedureAttribute._SqlProcedureAttribute);
			return null;
		}

		#endregion Operators

		#region Properties (3)

		/// <summary>
		/// Dispatch IDs run from 0 to 16 in declaration order. New members need unused IDs, and
		/// renumbering changes the IDs that late-bound callers see.
		/// </summary>
		[DispId(0)]
		public string Name { get { return _SqlProcedureAttribute.Name; } set { _SqlProcedureAttribute.Name = value; } }

		/// <summary>
		/// TypeId and TypeId_ return the same value, the second packaged through
		/// ClrUtils.AsClrObject.
		/// </summary>
		[DispId(1)]
		public object TypeId { get { return ((System.Attribute) _SqlProcedureAttribute).TypeId; } }

		[DispId(2)]
		public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(((System.Attribute) _SqlProcedureAttribute).TypeId); } }

		#endregion Properties

		#region Methods (14)

		// Public Methods (14) 

		[DispId(3)]
		public override bool Equals(object obj) { return _SqlProcedureAttribute.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Like the object overload, this unwraps the argument first. GetHashCode also forwards to
		/// the wrapped attribute, keeping equality and hashing consistent.
		/// </summary>
		[DispId(4)]
		public bool Equals(ClrObject obj) { return _SqlProcedureAttribute.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(5)]
		public override int GetHashCode() { return _SqlProcedureAttribute.GetHashCode(); }

		/// <summary>
		/// Both Match overloads unwrap the argument and use System.Attribute.Match, which by
		/// default falls back to Equals.
		/// </summary>
		[DispId(6)]
		public bool Match(object obj) { return ((System.Attribute)_SqlProcedureAttribute).Match(ClrUtils.UnwrapObject(obj)); }

		[DispId(7)]
		public bool Match(ClrObject obj) { return ((System.Attribute)_SqlProcedureAttribute).Match(ClrUtils.UnwrapObject(obj)); }

		[DispId(8)]
		public bool IsDefaultAttribute()
		{
			return ((System.Attribute) _SqlProcedureAttribute).IsDefaultAttribute();
		}

		[DispId(9)]
		public override string ToString() { return _SqlProcedureAttribute.ToString(); }

		/// <summary>
		/// AsAttribute and AsIAttribute rewrap the same raw attribute under other VallaRel types
		/// through ClrUtils.Wrap.
		/// </summary>
		[DispId(10)]
		public Attribute AsAttribute() { return ClrUtils.Wrap<Attribute>(_SqlProcedureAttribute); }
		[DispId(11)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SqlProcedureAttribute); }

		/// <summary>
		/// GetType reports the wrapped attribute's type, while GetWrappedType reports this
		/// wrapper's own class through base.GetType.
		/// </summary>
		[DispId(12)]
		public Type GetType()
		{
			return _SqlProcedureAttribute.GetType();
		}

		[DispId(13)]
		public Type GetWrappedType() { return base.GetType(); }

		/// <summary>
		/// Unwrap, AsPointer and AsClrObject each hand out the raw attribute in a different form.
		/// </summary>
		[DispId(14)]
		public object Unwrap() { return _SqlProcedureAttribute; }

		[DispId(15)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_SqlProcedureAttribute); }

		[DispId(16)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SqlProcedureAttribute); }

		#endregion Methods
	}
}
