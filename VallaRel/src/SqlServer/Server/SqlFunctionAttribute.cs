/*
 * Wraps one Microsoft.SqlServer.Server.SqlFunctionAttribute in a class whose members carry
 * dispatch IDs, so callers of the VallaRel layer can read and set its settings and call the
 * System.Attribute methods on it. Every property and method forwards to the single wrapped
 * instance. Arguments pass through ClrUtils.UnwrapObject first, so a wrapper or a ClrObject is
 * handled as the raw object it holds. Implicit operators convert among the wrapper, the raw
 * attribute and ClrObject, and map null to null in each direction.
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
	public class SqlFunctionAttribute : IClrObject
	{
		#region Fields (1)

		/// <summary>
		/// This is the only state, and every member reads or writes through it. Nothing checks it
		/// for null, so a wrapper built from a null attribute throws NullReferenceException the
		/// first time any member is used.
		/// </summary>
		private Microsoft.SqlServer.Server.SqlFunctionAttribute _SqlFunctionAttribute;

		#endregion Fields

		#region Constructors (3)

		public SqlFunctionAttribute(Microsoft.SqlServer.Server.SqlFunctionAttribute sqlFunctionAttribute)
		{
			_SqlFunctionAttribute = sqlFunctionAttribute;
		}
		public SqlFunctionAttribute()
		{
			_SqlFunctionAttribute = new Microsoft.SqlServer.Server.SqlFunctionAttribute();
		}

		/// <summary>
		/// Accepts the VallaRel Attribute wrapper of a function attribute, such as one returned by
		/// AsAttribute below. ClrUtils.UnWrap recovers the raw attribute, and the call then chains
		/// to the first constructor.
		/// </summary>
		public SqlFunctionAttribute(Attribute attribute) : this(ClrUtils.UnWrap<Microsoft.SqlServer.Server.SqlFunctionAttribute>(attribute)) {}

		#endregion Constructors

		#region Operators (4)

		/// <summary>
		/// Each conversion builds a new wrapper, so converting the same raw attribute twice gives
		/// two distinct wrappers over one attribute. A setter called on either one changes what the
		/// other reads.
		/// </summary>
		public static implicit operator SqlFunctionAttribute(Microsoft.SqlServer.Server.SqlFunctionAttribute sqlFunctionAttribute)
		{
			if (sqlFunctionAttribute != null) return new SqlFunctionAttribute(sqlFunctionAttribute);
			return null;
		}
		public static implicit operator Microsoft.SqlServer.Server.SqlFunctionAttribute(SqlFunctionAttribute sqlFunctionAttribute)
		{
			if (sqlFunctionAttribute != null) return sqlFunctionAttribute._SqlFunctionAttribute;
			return null;
		}
		/// <summary>
		/// The explicit cast throws InvalidCastException when the object held by the ClrObject is
		/// some other type. A null result from UnwrapObject passes the cast and yields a wrapper
		/// around null.
		/// </summary>
		public static implicit operator SqlFunctionAttribute(ClrObject rObject)
		{
			if (rObject != null) return new SqlFunctionAttribute((Microsoft.SqlServer.Server.SqlFunctionAttribute) ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// Places the raw attribute, not this wrapper, inside the ClrObject. Converting back with
		/// the operator above therefore yields a new wrapper over the same attribute.
		/// </summary>
		public static implicit operator ClrObject(SqlFunctionAttribute sqlFunctionAttribute)
		{
			if (sqlFunctionAttribute != null) return ClrUtils.AsClrObject(sqlFunctionAttribute._SqlFunctionAttribute);
			return null;
		}

		#endregion Operators

		#region Properties (9)

		/// <summary>
		/// Dispatch IDs run from 0 to 22 in declaration order across properties and methods. A new
		/// member needs an unused ID, and renumbering changes the IDs that late-bound callers see.
		/// </summary>
		[DispId(0)]
		public bool IsDeterministic { get { return _SqlFunctionAttribute.IsDeterministic; } set { _SqlFunctionAttribute.IsDeterministic = value; } }

		[DispId(1)]
		public Microsoft.SqlServer.Server.DataAccessKind DataAccess { get { return _SqlFunctionAttribute.DataAccess; } set { _SqlFunctionAttribute.DataAccess = value; } }

		[DispId(2)]
		public Microsoft.SqlServer.Server.SystemDataAccessKind SystemDataAccess { get { return _SqlFunctionAttribute.SystemDataAccess; } set { _SqlFunctionAttribute.SystemDataAccess = value; } }

		[DispId(3)]
		public bool IsPrecise { get { return _SqlFunctionAttribute.IsPrecise; } set { _SqlFunctionAttribute.IsPrecise = value; } }

		[DispId(4)]
		public string Name { get { return _SqlFunctionAttribute.Name; } set { _SqlFunctionAttribute.Name = value; } }

		[DispId(5)]
		public string TableDefinition { get { return _SqlFunctionAttribute.TableDefinition; } set { _SqlFunctionAttribute.TableDefinition = value; } }

		[DispId(6)]
		public string FillRowMethodName { get { return _SqlFunctionAttribute.FillRowMethodName; } set { _SqlFunctionAttribute.FillRowMethodName = value; } }

		/// <summary>
		/// TypeId and TypeId_ return the same value: the first as a plain object, the second
		/// packaged through ClrUtils.AsClrObject.
		/// </summary>
		[DispId(7)]
		public object TypeId { get { return ((System.Attribute) _SqlFunctionAttribute).TypeId; } }

		[DispId(8)]
		public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(((System.Attribute) _SqlFunctionAttribute).TypeId); } }

		#endregion Properties

		#region Methods (14)

		// Public Methods (14) 

		[DispId(9)]
		public override bool Equals(object obj) { return _SqlFunctionAttribute.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Like the object overload above, this unwraps the argument so that a wrapper is compared
		/// as the raw attribute it holds. GetHashCode below also forwards to the wrapped attribute,
		/// which keeps equality and hashing consistent.
		/// </summary>
		[DispId(10)]
		public bool Equals(ClrObject obj) { return _SqlFunctionAttribute.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(11)]
		public override int GetHashCode() { return _SqlFunctionAttribute.GetHashCode(); }

		/// <summary>
		/// Both Match overloads unwrap the argument and forward to System.Attribute.Match, which by
		/// default falls back to Equals.
		/// </summary>
		[DispId(12)]
		public bool Match(object obj) { return ((System.Attribute)_SqlFunctionAttribute).Match(ClrUtils.UnwrapObject(obj)); }

		[DispId(13)]
		public bool Match(ClrObject obj) { return ((System.Attribute)_SqlFunctionAttribute).Match(ClrUtils.UnwrapObject(obj)); }

		[DispId(14)]
		public bool IsDefaultAttribute()
		{
			return ((System.Attribute) _SqlFunctionAttribute).IsDefaultAttribute();
		}

		[DispId(15)]
		public override string ToString() { return _SqlFunctionAttribute.ToString(); }

		/// <summary>
		/// AsAttribute and AsIAttribute rewrap the same raw attribute as other VallaRel types
		/// through ClrUtils.Wrap. The constructor that takes an Attribute reverses the first of
		/// these.
		/// </summary>
		[DispId(16)]
		public Attribute AsAttribute() { return ClrUtils.Wrap<Attribute>(_SqlFunctionAttribute); }
		[DispId(17)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SqlFunctionAttribute); }

		/// <summary>
		/// GetType hides object.GetType and reports the wrapped attribute's type. GetWrappedType
		/// calls base.GetType and so reports this wrapper's own class.
		/// </summary>
		[DispId(18)]
		public new Type GetType() { return _SqlFunctionAttribute.GetType(); }
		[DispId(19)]
		public Type GetWrappedType() { return base.GetType(); }

		/// <summary>
		/// Unwrap, AsPointer and AsClrObject each expose the raw attribute rather than this
		/// wrapper, in three different forms.
		/// </summary>
		[DispId(20)]
		public object Unwrap() { return _SqlFunctionAttribute; }

		[DispId(21)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_SqlFunctionAttribute); }

		[DispId(22)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SqlFunctionAttribute); }

		#endregion Methods
	}
}
