/*
 * Wraps one Microsoft.SqlServer.Server.SqlMethodAttribute for the VallaRel dispatch layer. It
 * exposes both the method's own settings and the function settings it inherits from
 * SqlFunctionAttribute. Every member forwards to the single wrapped instance, unwrapping arguments
 * through ClrUtils.UnwrapObject first, so a change made through any wrapper is seen by every
 * holder of that attribute. Implicit operators convert among the wrapper, the raw attribute and
 * ClrObject, mapping null to null. AsSqlFunctionAttribute rewraps the same object under the
 * base-class wrapper.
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
	public class SqlMethodAttribute : IClrObject
	{
		#region Fields (1)
		
		/// <summary>
		/// This is the only state. A null value is accepted by the first constructor and then makes
		/// every property and method throw NullReferenceException.
		/// </summary>
		private Microsoft.SqlServer.Server.SqlMethodAttribute _SqlMethodAttribute;
		
		#endregion Fields
		
		#region Constructors (3)
		
		public SqlMethodAttribute(Microsoft.SqlServer.Server.SqlMethodAttribute sqlMethodAttribute)
		{
			_SqlMethodAttribute = sqlMethodAttribute;
		}
		public SqlMethodAttribute()
		{
			_SqlMethodAttribute = new Microsoft.SqlServer.Server.SqlMethodAttribute();
		}
		
		/// <summary>
		/// Takes the VallaRel SqlFunctionAttribute wrapper and asks ClrUtils.UnWrap for its raw
		/// object as a SqlMethodAttribute. This is the reverse of AsSqlFunctionAttribute below.
		/// </summary>
		public SqlMethodAttribute(SqlFunctionAttribute sqlfunctionattribute) : this(ClrUtils.UnWrap<Microsoft.SqlServer.Server.SqlMethodAttribute>(sqlfunctionattribute)) {}
		
		#endregion Constructors
		
		#region Operators (4)
		
		/// <summary>
		/// A new wrapper is built on each conversion. Two conversions of one raw attribute
		/// therefore give distinct wrappers that share its settings.
		/// </summary>
		public static implicit operator SqlMethodAttribute(Microsoft.SqlServer.Server.SqlMethodAttribute sqlMethodAttribute)
		{
			if (sqlMethodAttribute != null) return new SqlMethodAttribute(sqlMethodAttribute);
			return null;
		}
		public static implicit operator Microsoft.SqlServer.Server.SqlMethodAttribute(SqlMethodAttribute sqlMethodAttribute)
		{
			if (sqlMethodAttribute != null) return sqlMethodAttribute._SqlMethodAttribute;
			return null;
		}
		public static implicit operator SqlMethodAttribute(ClrObject rObject)
		{
			// The explicit cast throws InvalidCastException if the unwrapped object is not a
			// SqlMethodAttribute. A null from UnwrapObject yields a wrapper around null.
			if (rObject != null) return new SqlMethodAttribute((Microsoft.SqlServer.Server.SqlMethodAttribute) ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(SqlMethodAttribute sqlMethodAttribute)
		{
			if (sqlMethodAttribute != null) return ClrUtils.AsClrObject(sqlMethodAttribute._SqlMethodAttribute);
			return null;
		}
		
		#endregion Operators
		
		#region Properties (12)
		
		/// <summary>
		/// Dispatch IDs run from 0 to 25 in declaration order. The inherited properties start at 3,
		/// so their IDs differ from the same properties on the SqlFunctionAttribute wrapper. For
		/// example, IsDeterministic is 3 here and 0 there.
		/// </summary>
		[DispId(0)]
		public bool OnNullCall { get { return _SqlMethodAttribute.OnNullCall; } set { _SqlMethodAttribute.OnNullCall = value; } }
		
		[DispId(1)]
		public bool IsMutator { get { return _SqlMethodAttribute.IsMutator; } set { _SqlMethodAttribute.IsMutator = value; } }

		[DispId(2)]
		public bool InvokeIfReceiverIsNull { get { return _SqlMethodAttribute.InvokeIfReceiverIsNull; } set { _SqlMethodAttribute.InvokeIfReceiverIsNull = value; } }
		
		/// <summary>
		/// The cast is an upcast to the base class of the same object. These six properties
		/// therefore read and write the inherited function settings on the wrapped method attribute
		/// itself.
		/// </summary>
		[DispId(3)]
		public bool IsDeterministic { get { return ((Microsoft.SqlServer.Server.SqlFunctionAttribute) _SqlMethodAttribute).IsDeterministic; } set { ((Microsoft.SqlServer.Server.SqlFunctionAttribute) _SqlMethodAttribute).IsDeterministic = value; } }
		
		[DispId(4)]
		public Microsoft.SqlServer.Server.DataAccessKind DataAccess { get { return ((Microsoft.SqlServer.Server.SqlFunctionAttribute) _SqlMethodAttribute).DataAccess; } set { ((Microsoft.SqlServer.Server.SqlFunctionAttribute) _SqlMethodAttribute).DataAccess = value; } }

		[DispId(5)]
		public Microsoft.SqlServer.Server.SystemDataAccessKind SystemDataAccess { get { return ((Microsoft.SqlServer.Server.SqlFunctionAttribute) _SqlMethodAttribute).SystemDataAccess; } set { ((Microsoft.SqlServer.Server.SqlFunctionAttribute) _SqlMethodAttribute).SystemDataAccess = value; } }

		[DispId(6)]
		public bool IsPrecise { get { return ((Microsoft.SqlServer.Server.SqlFunctionAttribute) _SqlMethodAttribute).IsPrecise; } set { ((Microsoft.SqlServer.Server.SqlFunctionAttribute) _SqlMethodAttribute).IsPrecise = value; } }

		[DispId(7)]
		public string Name { get { return ((Microsoft.SqlServer.Server.SqlFunctionAttribute) _SqlMethodAttribute).Name; } set { ((Microsoft.SqlServer.Server.SqlFunctionAttribute) _SqlMethodAttribute).Name = value; } }

		[DispId(8)]
		public string TableDefinition { get { return ((Microsoft.SqlServer.Server.SqlFunctionAttribute) _SqlMethodAttribute).TableDefinition; } set { ((Microsoft.SqlServer.Server.SqlFunctionAttribute) _SqlMethodAttribute).TableDefinition = value; } }

		[DispId(9)]
		public string FillRowMethodName { get { return ((Microsoft.SqlServer.Server.SqlFunctionAttribute) _SqlMethodAttribute).FillRowMethodName; } set { ((Microsoft.SqlServer.Server.SqlFunctionAttribute) _SqlMethodAttribute).FillRowMethodName = value; } }

		/// <summary>
		/// TypeId and TypeId_ give the same value: the first as a plain object, the second packaged
		/// through ClrUtils.AsClrObject.
		/// </summary>
		[DispId(10)]
		public object TypeId { get { return ((System.Attribute) _SqlMethodAttribute).TypeId; } }

		[DispId(11)]
		public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(((System.Attribute) _SqlMethodAttribute).TypeId); } }
		
		#endregion Properties
		
		#region Methods (14)
		
		// Public Methods (14) 
		
		[DispId(12)]
		public override bool Equals(object obj) { return _SqlMethodAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
		
		/// <summary>
		/// Like the object overload above, this unwraps the argument before comparing. GetHashCode
		/// below also forwards to the wrapped attribute, so equality and hashing agree.
		/// </summary>
		[DispId(13)]
		public bool Equals(ClrObject obj) { return _SqlMethodAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
		
		[DispId(14)]
		public override int GetHashCode() { return _SqlMethodAttribute.GetHashCode(); }
		
		/// <summary>
		/// Both Match overloads unwrap the argument and defer to System.Attribute.Match, whose
		/// default falls back to Equals.
		/// </summary>
		[DispId(15)]
		public bool Match(object obj) { return ((System.Attribute) _SqlMethodAttribute).Match(ClrUtils.UnwrapObject(obj)); }
		
		[DispId(16)]
		public bool Match(ClrObject obj) { return ((System.Attribute) _SqlMethodAttribute).Match(ClrUtils.UnwrapObject(obj)); }
		
		[DispId(17)]
		public bool IsDefaultAttribute() {
			return ((System.Attribute) _SqlMethodAttribute).IsDefaultAttribute();
		}
		
		[DispId(18)]
		public override string ToString() { return _SqlMethodAttribute.ToString(); }
		
		/// <summary>
		/// Returns the base-class wrapper over this same raw attribute. Setting IsDeterministic
		/// through that wrapper changes what IsDeterministic here returns.
		/// </summary>
		[DispId(19)]
		public SqlFunctionAttribute AsSqlFunctionAttribute() { return ClrUtils.Wrap<SqlFunctionAttribute>(_SqlMethodAttribute); }
		
		[DispId(20)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SqlMethodAttribute); }
		
		/// <summary>
		/// GetType hides object.GetType for calls made through this class and reports the wrapped
		/// attribute's type. GetWrappedType uses base.GetType and returns the wrapper's own class
		/// instead.
		/// </summary>
		[DispId(21)]
		public Type GetType() {
			return _SqlMethodAttribute.GetType();
		}

		[DispId(22)]
		public Type GetWrappedType() { return base.GetType(); }

		/// <summary>
		/// Unwrap, AsPointer and AsClrObject all expose the raw attribute, not this wrapper, in
		/// three forms.
		/// </summary>
		[DispId(23)]
		public object Unwrap() { return _SqlMethodAttribute; }
		
		[DispId(24)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_SqlMethodAttribute); }
		
		[DispId(25)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SqlMethodAttribute); }
		
		#endregion Methods
	}
}
