/*
 * Exposes the static constants and operators of System.Data.SqlTypes.SqlInt64 as instance members
 * of a class that holds no state. Each call forwards to the matching static member, then casts the
 * result to the declared return type. Because nothing is kept between calls, one instance can
 * serve every caller. The DispIds 0 to 21 assign dispatch identifiers in declaration order.
 * Changing them alters what late-bound callers invoke.
 */
using System;
using System.Data.SqlTypes;
using VallaRel.Common;
using CS = VallaRel.Common.ClrUtils;

namespace VallaRel.Data.SqlTypes
{
	public class SqlInt64Helper
	{
		[System.Runtime.InteropServices.DispId(0)]
		public SqlInt64 Null
		{
			get
			{
// Null stands for SQL NULL. It passes through arithmetic as Null, and comparisons against it give
// SqlBoolean.Null.
return (SqlInt64)System.Data.SqlTypes.SqlInt64.Null;

			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public SqlInt64 Zero
		{
			get
			{
return (SqlInt64)System.Data.SqlTypes.SqlInt64.Zero;

			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public SqlInt64 MinValue
		{
			get
			{
// MinValue is -9223372036854775808 and MaxValue is 9223372036854775807, the range of long.
return (SqlInt64)System.Data.SqlTypes.SqlInt64.MinValue;

			}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public SqlInt64 MaxValue
		{
			get
			{
return (SqlInt64)System.Data.SqlTypes.SqlInt64.MaxValue;

			}
		}
		[System.Runtime.InteropServices.DispId(4)]
		public SqlInt64 Parse(string s)
		  {
			  // Text outside that range throws OverflowException, and text that is not an integer
			  // throws FormatException.
			  return (SqlInt64)System.Data.SqlTypes.SqlInt64.Parse(s);
		  }
		[System.Runtime.InteropServices.DispId(5)]
		public SqlInt64 OnesComplement(SqlInt64 x)
		  {
			  // OnesComplement(7) is -8, since each bit of the 64-bit value is inverted.
			  return (SqlInt64)System.Data.SqlTypes.SqlInt64.OnesComplement((System.Data.SqlTypes.SqlInt64)x);
		  }
		[System.Runtime.InteropServices.DispId(6)]
		public SqlInt64 Add(SqlInt64 x, SqlInt64 y)
		  {
			  return (SqlInt64)System.Data.SqlTypes.SqlInt64.Add((System.Data.SqlTypes.SqlInt64)x, (System.Data.SqlTypes.SqlInt64)y);
		  }
		[System.Runtime.InteropServices.DispId(7)]
		public SqlInt64 Subtract(SqlInt64 x, SqlInt64 y)
		  {
			  // Arithmetic is checked: Subtract(MinValue, 1) throws OverflowException instead of
			  // wrapping to MaxValue.
			  return (SqlInt64)System.Data.SqlTypes.SqlInt64.Subtract((System.Data.SqlTypes.SqlInt64)x, (System.Data.SqlTypes.SqlInt64)y);
		  }
		[System.Runtime.InteropServices.DispId(8)]
		public SqlInt64 Multiply(SqlInt64 x, SqlInt64 y)
		  {
			  // Multiply(MaxValue, 2) throws OverflowException, so callers working near the limits
			  // must expect an exception rather than a wrapped value.
			  return (SqlInt64)System.Data.SqlTypes.SqlInt64.Multiply((System.Data.SqlTypes.SqlInt64)x, (System.Data.SqlTypes.SqlInt64)y);
		  }
		[System.Runtime.InteropServices.DispId(9)]
		public SqlInt64 Divide(SqlInt64 x, SqlInt64 y)
		  {
			  // The quotient truncates toward zero: Divide(-9, 4) is -2. A zero divisor throws
			  // DivideByZeroException, and Divide(MinValue, -1) throws OverflowException.
			  return (SqlInt64)System.Data.SqlTypes.SqlInt64.Divide((System.Data.SqlTypes.SqlInt64)x, (System.Data.SqlTypes.SqlInt64)y);
		  }
		[System.Runtime.InteropServices.DispId(10)]
		public SqlInt64 Mod(SqlInt64 x, SqlInt64 y)
		  {
			  // The remainder keeps the dividend's sign: Mod(17, -5) is 2 and Mod(-17, 5) is -2.
			  return (SqlInt64)System.Data.SqlTypes.SqlInt64.Mod((System.Data.SqlTypes.SqlInt64)x, (System.Data.SqlTypes.SqlInt64)y);
		  }
		[System.Runtime.InteropServices.DispId(11)]
		public SqlInt64 Modulus(SqlInt64 x, SqlInt64 y)
		  {
			  // Modulus yields the same value as Mod.
			  return (SqlInt64)System.Data.SqlTypes.SqlInt64.Modulus((System.Data.SqlTypes.SqlInt64)x, (System.Data.SqlTypes.SqlInt64)y);
		  }
		[System.Runtime.InteropServices.DispId(12)]
		public SqlInt64 BitwiseAnd(SqlInt64 x, SqlInt64 y)
		  {
			  return (SqlInt64)System.Data.SqlTypes.SqlInt64.BitwiseAnd((System.Data.SqlTypes.SqlInt64)x, (System.Data.SqlTypes.SqlInt64)y);
		  }
		[System.Runtime.InteropServices.DispId(13)]
		public SqlInt64 BitwiseOr(SqlInt64 x, SqlInt64 y)
		  {
			  // BitwiseOr(8, 1) is 9 and Xor(9, 1) is 8, so Xor with a set bit clears it.
			  return (SqlInt64)System.Data.SqlTypes.SqlInt64.BitwiseOr((System.Data.SqlTypes.SqlInt64)x, (System.Data.SqlTypes.SqlInt64)y);
		  }
		[System.Runtime.InteropServices.DispId(14)]
		public SqlInt64 Xor(SqlInt64 x, SqlInt64 y)
		  {
			  return (SqlInt64)System.Data.SqlTypes.SqlInt64.Xor((System.Data.SqlTypes.SqlInt64)x, (System.Data.SqlTypes.SqlInt64)y);
		  }
		[System.Runtime.InteropServices.DispId(15)]
		public SqlBoolean Equals(SqlInt64 x, SqlInt64 y)
		  {
			  // If either side is Null, the answer is SqlBoolean.Null, not false. Check IsTrue
			  // before branching.
			  return (SqlBoolean)System.Data.SqlTypes.SqlInt64.Equals((System.Data.SqlTypes.SqlInt64)x, (System.Data.SqlTypes.SqlInt64)y);
		  }
		[System.Runtime.InteropServices.DispId(16)]
		public SqlBoolean NotEquals(SqlInt64 x, SqlInt64 y)
		  {
			  return (SqlBoolean)System.Data.SqlTypes.SqlInt64.NotEquals((System.Data.SqlTypes.SqlInt64)x, (System.Data.SqlTypes.SqlInt64)y);
		  }
		[System.Runtime.InteropServices.DispId(17)]
		public SqlBoolean LessThan(SqlInt64 x, SqlInt64 y)
		  {
			  return (SqlBoolean)System.Data.SqlTypes.SqlInt64.LessThan((System.Data.SqlTypes.SqlInt64)x, (System.Data.SqlTypes.SqlInt64)y);
		  }
		[System.Runtime.InteropServices.DispId(18)]
		public SqlBoolean GreaterThan(SqlInt64 x, SqlInt64 y)
		  {
			  return (SqlBoolean)System.Data.SqlTypes.SqlInt64.GreaterThan((System.Data.SqlTypes.SqlInt64)x, (System.Data.SqlTypes.SqlInt64)y);
		  }
		[System.Runtime.InteropServices.DispId(19)]
		public SqlBoolean LessThanOrEqual(SqlInt64 x, SqlInt64 y)
		  {
			  return (SqlBoolean)System.Data.SqlTypes.SqlInt64.LessThanOrEqual((System.Data.SqlTypes.SqlInt64)x, (System.Data.SqlTypes.SqlInt64)y);
		  }
		[System.Runtime.InteropServices.DispId(20)]
		public SqlBoolean GreaterThanOrEqual(SqlInt64 x, SqlInt64 y)
		  {
			  return (SqlBoolean)System.Data.SqlTypes.SqlInt64.GreaterThanOrEqual((System.Data.SqlTypes.SqlInt64)x, (System.Data.SqlTypes.SqlInt64)y);
		  }
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Xml.XmlQualifiedName GetXsdType(VallaRel.Xml.Schema.XmlSchemaSet schemaSet)
		  {
			  // The schema set is cast to the System.Xml type, and the result is cast back to this
			  // namespace's XmlQualifiedName. The type named is the XML Schema type long.
			  return (VallaRel.Xml.XmlQualifiedName)System.Data.SqlTypes.SqlInt64.GetXsdType((System.Xml.Schema.XmlSchemaSet)schemaSet);
		  }
	}
}
