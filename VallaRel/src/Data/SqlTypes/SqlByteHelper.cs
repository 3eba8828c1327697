/*
 * Exposes the static members of System.Data.SqlTypes.SqlByte as instance members with fixed
 * dispatch IDs: its constants, Parse, arithmetic, bitwise and comparison operations, and
 * GetXsdType. The class keeps no state, so calls may come in any order. Null propagation, overflow
 * checks and exceptions all come from the library type. Each result is returned as the member's
 * declared type.
 */
using System;
using System.Data.SqlTypes;
using System.Runtime.InteropServices;
using VallaRel.Data.Common;
using VallaRel.Data.SqlTypes;

namespace VallaRel.Data.SqlTypes
{
	/// <summary>
	/// Every member forwards to the static member of the same name on the library type, so one
	/// instance serves all callers.
	/// </summary>
	public class SqlByteHelper
	{
		/// <summary>
		/// A IClrObject that wraps SqlByte.Null
		/// </summary>
		[DispId(0)]
		public SqlByte Null { get => System.Data.SqlTypes.SqlByte.Null; }

		/// <summary>
		/// A IClrObject that wraps SqlByte.Zero
		/// </summary>
		[DispId(1)]
		public SqlByte Zero { get => System.Data.SqlTypes.SqlByte.Zero; }

		/// <summary>
		/// A IClrObject that wraps SqlByte.MinValue
		/// </summary>
		[DispId(2)]
		public SqlByte MinValue { get => System.Data.SqlTypes.SqlByte.MinValue; }

		/// <summary>
		/// A IClrObject that wraps SqlByte.MaxValue
		/// </summary>
		[DispId(3)]
		public SqlByte MaxValue { get => System.Data.SqlTypes.SqlByte.MaxValue; }

		/// <summary>
		/// Creates a new SqlByte.
		/// </summary>
		/// <returns>A IClrObject that wraps SqlByte.Parse(string)</returns>
		[DispId(4)]
		public SqlByte Parse(string s) => System.Data.SqlTypes.SqlByte.Parse(s);

		/// <summary>
		/// Flips all eight bits, so 15 (00001111) becomes 240 (11110000). A null input gives a null
		/// result.
		/// </summary>
		[DispId(5)]
		public SqlByte OnesComplement(SqlByte x) => System.Data.SqlTypes.SqlByte.OnesComplement(x);

		/// <summary>
		/// A null operand gives a null result. A sum above 255 throws OverflowException, so 200
		/// plus 100 fails rather than wrapping to 44.
		/// </summary>
		[DispId(6)]
		public SqlByte Add(SqlByte x, SqlByte y) => System.Data.SqlTypes.SqlByte.Add(x, y);

		/// <summary>
		/// A result below 0 also overflows, so 1 minus 2 throws instead of giving 255.
		/// </summary>
		[DispId(7)]
		public SqlByte Subtract(SqlByte x, SqlByte y) => System.Data.SqlTypes.SqlByte.Subtract(x, y);

		[DispId(8)]
		public SqlByte Multiply(SqlByte x, SqlByte y) => System.Data.SqlTypes.SqlByte.Multiply(x, y);

		/// <summary>
		/// Dividing by zero throws DivideByZeroException. The remainder is dropped, so 7 divided by
		/// 2 gives 3.
		/// </summary>
		[DispId(9)]
		public SqlByte Divide(SqlByte x, SqlByte y) => System.Data.SqlTypes.SqlByte.Divide(x, y);

		[DispId(10)]
		public SqlByte Mod(SqlByte x, SqlByte y) => System.Data.SqlTypes.SqlByte.Mod(x, y);

		/// <summary>
		/// Gives the same result as Mod, so 7 and 3 give 1.
		/// </summary>
		[DispId(11)]
		public SqlByte Modulus(SqlByte x, SqlByte y) => System.Data.SqlTypes.SqlByte.Modulus(x, y);

		[DispId(12)]
		public SqlByte BitwiseAnd(SqlByte x, SqlByte y) => System.Data.SqlTypes.SqlByte.BitwiseAnd(x, y);

		[DispId(13)]
		public SqlByte BitwiseOr(SqlByte x, SqlByte y) => System.Data.SqlTypes.SqlByte.BitwiseOr(x, y);

		[DispId(14)]
		public SqlByte Xor(SqlByte x, SqlByte y) => System.Data.SqlTypes.SqlByte.Xor(x, y);

		/// <summary>
		/// These comparisons give a three-valued result, which is null, not false, when either side
		/// is null.
		/// </summary>
		[DispId(15)]
		public SqlBoolean Equals(SqlByte x, SqlByte y) => System.Data.SqlTypes.SqlByte.Equals(x, y);

		[DispId(16)]
		public SqlBoolean NotEquals(SqlByte x, SqlByte y) => System.Data.SqlTypes.SqlByte.NotEquals(x, y);

		[DispId(17)]
		public SqlBoolean LessThan(SqlByte x, SqlByte y) => System.Data.SqlTypes.SqlByte.LessThan(x, y);

		[DispId(18)]
		public SqlBoolean GreaterThan(SqlByte x, SqlByte y) => System.Data.SqlTypes.SqlByte.GreaterThan(x, y);

		[DispId(19)]
		public SqlBoolean LessThanOrEqual(SqlByte x, SqlByte y) => System.Data.SqlTypes.SqlByte.LessThanOrEqual(x, y);

		[DispId(20)]
		public SqlBoolean GreaterThanOrEqual(SqlByte x, SqlByte y) => System.Data.SqlTypes.SqlByte.GreaterThanOrEqual(x, y);

		/// <summary>
		/// Takes and returns library XML types directly, unlike the other files, which import
		/// VallaRel.Xml.
		/// </summary>
		[DispId(21)]
		public Xml.XmlQualifiedName GetXsdType(Xml.Schema.XmlSchemaSet schemaSet) => System.Data.SqlTypes.SqlByte.GetXsdType(schemaSet);
	}
}
