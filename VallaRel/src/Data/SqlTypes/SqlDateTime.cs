/*
 * Wraps one System.Data.SqlTypes.SqlDateTime value and forwards its constructors, properties,
 * comparisons and helpers to it. Implicit conversions move values between the wrapper, the struct
 * and ClrObject. A null wrapper becomes the struct's default value, which reads as SQL null.
 * Members carry dispatch IDs numbered from 0 in declaration order.
 */
using System;
using System.Data.SqlTypes;
using System.Runtime.InteropServices;
using VallaRel.Data.Common;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.Schema;
using VallaRel.Common;

namespace VallaRel.Data.SqlTypes
{
	public class SqlDateTime : IClrObject
	{
		/// <summary>
		/// The library type is a struct, so the wrapper owns its own copy and shares nothing with
		/// the value it was built from.
		/// </summary>
		private System.Data.SqlTypes.SqlDateTime _SqlDateTime;

		#region Constructors

		public SqlDateTime(System.Data.SqlTypes.SqlDateTime sqlDateTime) => _SqlDateTime = sqlDateTime;

		/// <summary>
		/// The DateTime must fall within the library's supported range, or the library throws
		/// SqlTypeException. Its time is rounded to 1/300 second, so .002 seconds is kept as .003.
		/// </summary>
		public SqlDateTime(System.DateTime value) => _SqlDateTime = new System.Data.SqlTypes.SqlDateTime(value);

		public SqlDateTime(int year, int month, int day) => _SqlDateTime = new System.Data.SqlTypes.SqlDateTime(year, month, day);

		public SqlDateTime(int year, int month, int day, int hour, int minute, int second) => _SqlDateTime = new System.Data.SqlTypes.SqlDateTime(year, month, day, hour, minute, second);

		public SqlDateTime(int year, int month, int day, int hour, int minute, int second, double millisecond) => _SqlDateTime = new System.Data.SqlTypes.SqlDateTime(year, month, day, hour, minute, second, millisecond);

		/// <summary>
		/// An int last argument selects this overload, which passes the value to the library's
		/// bilisecond parameter, not its millisecond one.
		/// </summary>
		public SqlDateTime(int year, int month, int day, int hour, int minute, int second, int bilisecond) => _SqlDateTime = new System.Data.SqlTypes.SqlDateTime(year, month, day, hour, minute, second, bilisecond);

		/// <summary>
		/// dayTicks counts days from the library's base date, and timeTicks counts 1/300 seconds
		/// since midnight. So (1, 300) is one day and one second after the base.
		/// </summary>
		public SqlDateTime(int dayTicks, int timeTicks) => _SqlDateTime = new System.Data.SqlTypes.SqlDateTime(dayTicks, timeTicks);

		#endregion

		#region Operators
		/// <summary>
		/// The struct can never be null, so this always builds a wrapper.
		/// </summary>
		public static implicit operator SqlDateTime(System.Data.SqlTypes.SqlDateTime sqlDateTime) => new SqlDateTime(sqlDateTime);

		/// <summary>
		/// A null wrapper becomes default(SqlDateTime), whose IsNull is true, so it reads as SQL
		/// null instead of throwing.
		/// </summary>
		public static implicit operator System.Data.SqlTypes.SqlDateTime(SqlDateTime sqlDateTime)
		{
			if (sqlDateTime != null) return sqlDateTime._SqlDateTime;
			return default(System.Data.SqlTypes.SqlDateTime);
		}
		/// <summary>
		/// This is an unboxing cast. A wrapped value of another type throws InvalidCastException,
		/// and a null one throws NullReferenceException.
		/// </summary>
		public static implicit operator SqlDateTime(ClrObject rObject)
		{
			if (rObject != null) return new SqlDateTime((System.Data.SqlTypes.SqlDateTime)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// Boxes a copy of the struct, so the ClrObject is separate from this wrapper's value.
		/// </summary>
		public static implicit operator ClrObject(SqlDateTime sqlDateTime)
		{
			if (sqlDateTime != null) return ClrUtils.AsClrObject(sqlDateTime._SqlDateTime);
			return null;
		}
		#endregion

		#region Properties

		[DispId(0)]
		public bool IsNull { get => _SqlDateTime.IsNull; }

		/// <summary>
		/// Throws SqlNullValueException when IsNull is true.
		/// </summary>
		[DispId(1)]
		public System.DateTime Value { get => _SqlDateTime.Value; }
		
		/// <summary>
		/// This and TimeTicks form the pair that the (dayTicks, timeTicks) constructor takes, so a
		/// valid value round-trips through them.
		/// </summary>
		[DispId(2)]
		public int DayTicks { get => _SqlDateTime.DayTicks; }

		[DispId(3)]
		public int TimeTicks { get => _SqlDateTime.TimeTicks; }

		#endregion

		#region Helpers

		[DispId(4)]
		public override string ToString() => _SqlDateTime.ToString();

		[DispId(5)]
		public SqlString ToSqlString() => _SqlDateTime.ToSqlString();

		/// <summary>
		/// A null value sorts before every non-null one. An argument that is not a SqlDateTime
		/// after unwrapping makes the library throw ArgumentException.
		/// </summary>
		[DispId(6)]
		public int CompareTo(object value) => _SqlDateTime.CompareTo(ClrUtils.UnwrapObject(value));

		[DispId(7)]
		public int CompareTo(ClrObject value) => _SqlDateTime.CompareTo(ClrUtils.UnwrapObject(value));

		/// <summary>
		/// The wrapper argument converts through the implicit operator above, so passing null
		/// compares as SQL null instead of throwing.
		/// </summary>
		[DispId(8)]
		public int CompareTo(SqlDateTime value) => _SqlDateTime.CompareTo(value);

		[DispId(9)]
		public override bool Equals(object value) => _SqlDateTime.Equals(ClrUtils.UnwrapObject(value));

		[DispId(10)]
		public bool Equals(ClrObject value) => _SqlDateTime.Equals(ClrUtils.UnwrapObject(value));

		[DispId(11)]
		public override int GetHashCode() => _SqlDateTime.GetHashCode();

		[DispId(12)]
		public ValueType AsValueType() => ClrUtils.Wrap<ValueType>(_SqlDateTime);

		[DispId(13)]
		public INullable AsINullable() => ClrUtils.Wrap<INullable>(_SqlDateTime);

		[DispId(14)]
		public IComparable AsIComparable() => ClrUtils.Wrap<IComparable>(_SqlDateTime);

		[DispId(15)]
		public IXmlSerializable AsIXmlSerializable() => ClrUtils.Wrap<IXmlSerializable>(_SqlDateTime);

		[DispId(16)]
		public new Type GetType() => _SqlDateTime.GetType();

		[DispId(17)]
		public Type GetWrappedType() => base.GetType();

		/// <summary>
		/// Returns a boxed copy of the struct.
		/// </summary>
		[DispId(18)]
		public object Unwrap() => _SqlDateTime;

		[DispId(19)]
		public IntPtr AsPointer() => ClrUtils.AsPointer(_SqlDateTime);

		[DispId(20)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_SqlDateTime);

		#endregion
	}
}
