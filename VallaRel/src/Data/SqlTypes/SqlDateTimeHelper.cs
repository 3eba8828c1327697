using System;
using System.Data.SqlTypes;
using System.Runtime.InteropServices;
using VallaRel.Xml;
using VallaRel.Data.Common;
using VallaRel.Xml.Schema;

namespace VallaRel.Data.SqlTypes
{
	/// <summary>
	/// Static SqlDateTime members and constants exposed as instance members, since dispatch clients
	/// cannot reach statics.
	/// </summary>
	public class SqlDateTimeHelper
	{
		/// <summary>
		/// The number of ticks per second.
		/// </summary>
		[DispId(0)]
		public int SQLTicksPerSecond { get => System.Data.SqlTypes.SqlDateTime.SQLTicksPerSecond; }

		/// <summary>
		/// The number of ticks per minute.
		/// </summary>
		[DispId(1)]
		public int SQLTicksPerMinute { get => System.Data.SqlTypes.SqlDateTime.SQLTicksPerMinute; }

		/// <summary>
		/// The number of ticks per hour.
		/// </summary>
		[DispId(2)]
		public int SQLTicksPerHour { get => System.Data.SqlTypes.SqlDateTime.SQLTicksPerHour; }

		/// <summary>
		/// A <see cref="SqlDateTime">IClrObject</see> that wraps <see cref="System.Data.SqlTypes.SqlDateTime.MinValue">SqlDateTime.MinValue</see>.
		/// </summary>
		[DispId(3)]
		public SqlDateTime MinValue { get => System.Data.SqlTypes.SqlDateTime.MinValue; }

		/// <summary>
		/// A <see cref="SqlDateTime">IClrObject</see> that wraps <see cref="System.Data.SqlTypes.SqlDateTime.MaxValue">SqlDateTime.MaxValue</see>.
		/// </summary>
		[DispId(4)]
		public SqlDateTime MaxValue { get => System.Data.SqlTypes.SqlDateTime.MaxValue; }

		/// <summary>
		/// A <see cref="SqlDateTime">IClrObject</see> that wraps <see cref="System.Data.SqlTypes.SqlDateTime.Null">SqlDateTime.Null</see>.
		/// </summary>
		[DispId(5)]
		public SqlDateTime Null { get => System.Data.SqlTypes.SqlDateTime.Null; }

		/// <summary>
		/// A <see cref="SqlDateTime">IClrObject</see> that wraps <see cref="System.Data.SqlTypes.SqlDateTime.Parse">SqlDateTime.Parse</see>.
		/// </summary>
		[DispId(6)]
		public SqlDateTime Parse(string s) => System.Data.SqlTypes.SqlDateTime.Parse(s);

		/// <summary>
		/// A <see cref="SqlDateTime">IClrObject</see> that wraps <see cref="System.Data.SqlTypes.SqlDateTime.Add">SqlDateTime.Add</see>.
		/// </summary>
		[DispId(7)]
		public SqlDateTime Add(SqlDateTime x, TimeSpan t) => System.Data.SqlTypes.SqlDateTime.Add(x, t);

		/// <summary>
		/// A <see cref="SqlDateTime">IClrObject</see> that wraps <see cref="System.Data.SqlTypes.SqlDateTime.Subtract">SqlDateTime.Subtract</see>.
		/// </summary>
		[DispId(8)]
		public SqlDateTime Subtract(SqlDateTime x, TimeSpan t) => System.Data.SqlTypes.SqlDateTime.Subtract(x, t);

		/// <summary>
		/// A <see cref="SqlBoolean">IClrObject</see> that wraps <see cref="System.Data.SqlTypes.SqlDateTime.Equals(System.Data.SqlTypes.SqlDateTime, System.Data.SqlTypes.SqlDateTime)">SqlDateTime.Equals</see>.
		/// </summary>
		[DispId(9)]
		public SqlBoolean Equals(SqlDateTime x, SqlDateTime y) => System.Data.SqlTypes.SqlDateTime.Equals(x, y);

		/// <summary>
		/// A <see cref="SqlBoolean">IClrObject</see> that wraps <see cref="System.Data.SqlTypes.SqlDateTime.NotEquals">SqlDateTime.NotEquals</see>.
		/// </summary>
		[DispId(10)]
		public SqlBoolean NotEquals(SqlDateTime x, SqlDateTime y) => System.Data.SqlTypes.SqlDateTime.NotEquals(x, y);

		/// <summary>
		/// A <see cref="SqlBoolean">IClrObject</see> that wraps <see cref="System.Data.SqlTypes.SqlDateTime.LessThan">SqlDateTime.LessThan</see>.
		/// </summary>
		[DispId(11)]
		public SqlBoolean LessThan(SqlDateTime x, SqlDateTime y) => System.Data.SqlTypes.SqlDateTime.LessThan(x, y);

		/// <summary>
		/// A <see cref="SqlBoolean">IClrObject</see> that wraps <see cref="System.Data.SqlTypes.SqlDateTime.GreaterThan">SqlDateTime.GreaterThan</see>.
		/// </summary>
		[DispId(12)]
		public SqlBoolean GreaterThan(SqlDateTime x, SqlDateTime y) => System.Data.SqlTypes.SqlDateTime.GreaterThan(x, y);

		/// <summary>
		/// A <see cref="SqlBoolean">IClrObject</see> that wraps <see cref="System.Data.SqlTypes.SqlDateTime.LessThanOrEqual">SqlDateTime.LessThanOrEqual</see>.
		/// </summary>
		[DispId(13)]
		public SqlBoolean LessThanOrEqual(SqlDateTime x, SqlDateTime y) => System.Data.SqlTypes.SqlDateTime.LessThanOrEqual(x, y);

		/// <summary>
		/// A <see cref="SqlBoolean">IClrObject</see> that wraps <see cref="System.Data.SqlTypes.SqlDateTime.GreaterThanOrEqual">SqlDateTime.GreaterThanOrEqual</see>.
		/// </summary>
		[DispId(14)]
		public SqlBoolean GreaterThanOrEqual(SqlDateTime x, SqlDateTime y) => System.Data.SqlTypes.SqlDateTime.GreaterThanOrEqual(x, y);

		/// <summary>
		/// Gets the <see cref="XmlQualifiedName">IClrObject</see> used to serialize the object.
		/// </summary>
		[DispId(15)]
		public XmlQualifiedName GetXsdType(XmlSchemaSet schemaSet) => System.Data.SqlTypes.SqlDateTime.GetXsdType(schemaSet);
	}
}
