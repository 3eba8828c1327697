/*
 * Wraps one Microsoft.SqlServer.Server.SqlTriggerAttribute so the VallaRel dispatch layer can read
 * and set its Name, Target and Event settings and call the System.Attribute methods on it. Every
 * member forwards to the single wrapped instance, passing arguments through ClrUtils.UnwrapObject
 * first. Implicit operators convert among the wrapper, the raw attribute and ClrObject, with null
 * mapped to null in each direction.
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
	public class SqlTriggerAttribute : IClrObject
	{
		#region Fields (1)

		/// <summary>
		/// This is the only state. A wrapper built around null throws NullReferenceException on
		/// first use of any member.
		/// </summary>
		private Microsoft.SqlServer.Server.SqlTriggerAttribute _SqlTriggerAttribute;

		#endregion Fields

		#region Constructors (3)

		public SqlTriggerAttribute(Microsoft.SqlServer.Server.SqlTriggerAttribute sqlTriggerAttribute)
		{
			_SqlTriggerAttribute = sqlTriggerAttribute;
		}
		public SqlTriggerAttribute()
		{
			_SqlTriggerAttribute = new Microsoft.SqlServer.Server.SqlTriggerAttribute();
		}

		/// <summary>
		/// Recovers the raw trigger attribute from a VallaRel Attribute wrapper through
		/// ClrUtils.UnWrap. This reverses AsAttribute below.
		/// </summary>
		public SqlTriggerAttribute(Attribute attribute) : this(ClrUtils.UnWrap<Microsoft.SqlServer.Server.SqlTriggerAttribute>(attribute)) {}

		#endregion Constructors

		#region Operators (4)

		/// <summary>
		/// Each conversion builds a new wrapper, so separate wrappers over one raw attribute share
		/// its Name, Target and Event.
		/// </summary>
		public static implicit operator SqlTriggerAttribute(Microsoft.SqlServer.Server.SqlTriggerAttribute sqlTriggerAttribute)
		{
			if (sqlTriggerAttribute != null) return new SqlTriggerAttribute(sqlTriggerAttribute);
			return null;
		}
		public static implicit operator Microsoft.SqlServer.Server.SqlTriggerAttribute(SqlTriggerAttribute sqlTriggerAttribute)
		{
			if (sqlTriggerAttribute != null) return sqlTriggerAttribute._SqlTriggerAttribute;
			return null;
		}
		public static implicit operator SqlTriggerAttribute(ClrObject rObject)
		{
			// The explicit cast throws InvalidCastException if the ClrObject holds another type. A
			// null from UnwrapObject yields a wrapper around null.
			if (rObject != null) return new SqlTriggerAttribute((Microsoft.SqlServer.Server.SqlTriggerAttribute) ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(SqlTriggerAttribute sqlTriggerAttribute)
		{
			if (sqlTriggerAttribute != null) return ClrUtils.AsClrObject(sqlTriggerAttribute._SqlTriggerAttribute);
			return null;
		}

		#endregion Operators

		#region Properties (5)

		/// <summary>
		/// Dispatch IDs run from 0 to 18 in declaration order. New members need unused IDs, and
		/// renumbering changes the IDs that late-bound callers see.
		/// </summary>
		[DispId(0)]
		public string Name { get { return _SqlTriggerAttribute.Name; } set { _SqlTriggerAttribute.Name = value; } }

		/// <summary>
		/// Target and Event are passed straight to the wrapped attribute, and this wrapper does no
		/// checks of its own on them.
		/// </summary>
		[DispId(1)]
		public string Target { get { return _SqlTriggerAttribute.Target; } set { _SqlTriggerAttribute.Target = value; } }

		[DispId(2)]
		public string Event { get { return _SqlTriggerAttribute.Event; } set { _SqlTriggerAttribute.Event = value; } }

		/// <summary>
		/// TypeId and TypeId_ return the same value, the second packaged through
		/// ClrUtils.AsClrObject.
		/// </summary>
		[DispId(3)]
		public object TypeId { get { return ((System.Attribute) _SqlTriggerAttribute).TypeId; } }

		[DispId(4)]
		public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(((System.Attribute) _SqlTriggerAttribute).TypeId); } }

		#endregion Properties

		#region Methods (14)

		// Public Methods (14) 

		[DispId(5)]
		public override bool Equals(object obj) { return _SqlTriggerAttribute.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Like the object overload, this unwraps the argument before comparing. GetHashCode
		/// forwards to the wrapped attribute too, so equality and hashing agree.
		/// </summary>
		[DispId(6)]
		public bool Equals(ClrObject obj) { return _SqlTriggerAttribute.Equals(ClrUtils.UnwrapObject(obj)); }

		[DispId(7)]
		public override int GetHashCode() { return _SqlTriggerAttribute.GetHashCode(); }

		/// <summary>
		/// Both Match overloads unwrap the argument and use System.Attribute.Match, which by
		/// default falls back to Equals.
		/// </summary>
		[DispId(8)]
		public bool Match(object obj) { return ((System.Attribute)_SqlTriggerAttribute).Match(ClrUtils.UnwrapObject(obj)); }

		[DispId(9)]
		public bool Match(ClrObject obj) { return ((System.Attribute)_SqlTriggerAttribute).Match(ClrUtils.UnwrapObject(obj)); }

		[DispId(10)]
		public bool IsDefaultAttribute()
		{
			return ((System.Attribute) _SqlTriggerAttribute).IsDefaultAttribute();
		}

		[DispId(11)]
		public override string ToString() { return _SqlTriggerAttribute.ToString(); }

		/// <summary>
		/// AsAttribute and AsIAttribute rewrap the same raw attribute under other VallaRel types
		/// through ClrUtils.Wrap.
		/// </summary>
		[DispId(12)]
		public Attribute AsAttribute() { return ClrUtils.Wrap<Attribute>(_SqlTriggerAttribute); }
		[DispId(13)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_SqlTriggerAttribute); }

		/// <summary>
		/// GetType reports the wrapped attribute's type, while GetWrappedType returns this
		/// wrapper's own class through base.GetType.
		/// </summary>
		[DispId(14)]
		public Type GetType()
		{
			return _SqlTriggerAttribute.GetType();
		}
		[DispId(15)]
		public Type GetWrappedType() { return base.GetType(); }

		/// <summary>
		/// Unwrap, AsPointer and AsClrObject each expose the raw attribute, not this wrapper, in a
		/// different form.
		/// </summary>
		[DispId(16)]
		public object Unwrap() { return _SqlTriggerAttribute; }

		[DispId(17)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_SqlTriggerAttribute); }

		[DispId(18)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_SqlTriggerAttribute); }

		#endregion Methods
	}
}
