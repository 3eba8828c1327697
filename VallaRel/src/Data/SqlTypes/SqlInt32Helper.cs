/*
 * Exposes the static constants and operators of System.Data.SqlTypes.SqlInt32 through an instance
 * class that holds no state. Every member passes its arguments straight to the matching static
 * member and casts the result to its declared return type, so calls are independent and may come
 * in any order. DispIds 0 to 21 fix each member's dispatch identifier. Late-bound callers depend
 * on those numbers staying put.
 */
using System;
using System.Data.SqlTypes;
using VallaRel.Common;
using CS = VallaRel.Common.ClrUtils;

namespace VallaRel.Data.SqlTypes
{
	public class SqlInt32Helper
	{
		[System.Runtime.InteropServices.DispId(0)]
		public SqlInt32 Null
		{
			get
			{
// The Null value propagates: Add(Null, 5) is Null, and comparing against Null yields
// SqlBoolean.Null.
return (SqlInt32)System.Data.SqlTypes.SqlInt32.Null;

			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public SqlInt32 Zero
		{
			get
			{
return (SqlInt32)System.Data.SqlTypes.SqlInt32.Zero;

			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public SqlInt32 MinValue
		{
			get
			{
// MinValue is -2147483648 and MaxValue is 2147483647.
return (SqlInt32)System.Data.SqlTypes.SqlInt32.MinValue;

			}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public SqlInt32 MaxValue
		{
			get
			{
return (SqlInt32)System.Data.SqlTypes.SqlInt32.MaxValue;

			}
		}
		[System.Runtime.InteropServices.DispId(4)]
		public SqlInt32 Parse(string s)
		  {
			  // A value outside the range, such as "3000000000", throws OverflowException, and
			  // non-numeric text throws FormatException.
			  return (SqlInt32)System.Data.SqlTypes.SqlInt32.Parse(s);
		  }
		[System.Runtime.InteropServices.DispId(5)]
		public SqlInt32 OnesComplement(SqlInt32 x)
		  {
			  // OnesComplement(-1) is 0, because every bit is inverted.
			  return (SqlInt32)System.Data.SqlTypes.SqlInt32.OnesComplement((System.Data.SqlTypes.SqlInt32)x);
		  }
		[System.Runtime.InteropServices.DispId(6)]
		public SqlInt32 Add(SqlInt32 x, SqlInt32 y)
		  {
			  return (SqlInt32)System.Data.SqlTypes.SqlInt32.Add((System.Data.SqlTypes.SqlInt32)x, (System.Data.SqlTypes.SqlInt32)y);
		  }
		[System.Runtime.InteropServices.DispId(7)]
		public SqlInt32 Subtract(SqlInt32 x, SqlInt32 y)
		  {
			  return (SqlInt32)System.Data.SqlTypes.SqlInt32.Subtract((System.Data.SqlTypes.SqlInt32)x, (System.Data.SqlTypes.SqlInt32)y);
		  }
		[System.Runtime.InteropServices.DispId(8)]
		public SqlInt32 Multiply(SqlInt32 x, SqlInt32 y)
		  {
			  // Overflow throws rather than wrapping: Multiply(65536, 65536) would need 4294967296
			  // and raises OverflowException, as does Add(2147483647, 1).
			  return (SqlInt32)System.Data.SqlTypes.SqlInt32.Multiply((System.Data.SqlTypes.SqlInt32)x, (System.Data.SqlTypes.SqlInt32)y);
		  }
		[System.Runtime.InteropServices.DispId(9)]
		public SqlInt32 Divide(SqlInt32 x, SqlInt32 y)
		  {
			  // The quotient is truncated toward zero. A zero divisor throws
			  // DivideByZeroException, and Divide(-2147483648, -1) throws OverflowException.
			  return (SqlInt32)System.Data.SqlTypes.SqlInt32.Divide((System.Data.SqlTypes.SqlInt32)x, (System.Data.SqlTypes.SqlInt32)y);
		  }
		[System.Runtime.InteropServices.DispId(10)]
		public SqlInt32 Mod(SqlInt32 x, SqlInt32 y)
		  {
			  // The sign follows the dividend, so Mod(-10, 4) is -2 and Mod(10, -4) is 2.
			  return (SqlInt32)System.Data.SqlTypes.SqlInt32.Mod((System.Data.SqlTypes.SqlInt32)x, (System.Data.SqlTypes.SqlInt32)y);
		  }
		[System.Runtime.InteropServices.DispId(11)]
		public SqlInt32 Modulus(SqlInt32 x, SqlInt32 y)
		  {
			  // Modulus gives the same result as Mod.
			  return (SqlInt32)System.Data.SqlTypes.SqlInt32.Modulus((System.Data.SqlTypes.SqlInt32)x, (System.Data.SqlTypes.SqlInt32)y);
		  }
		[System.Runtime.InteropServices.DispId(12)]
		public SqlInt32 BitwiseAnd(SqlInt32 x, SqlInt32 y)
		  {
			  // With 5 (0101) and 3 (0011), BitwiseAnd is 1, BitwiseOr is 7 and Xor is 6.
			  return (SqlInt32)System.Data.SqlTypes.SqlInt32.BitwiseAnd((System.Data.SqlTypes.SqlInt32)x, (System.Data.SqlTypes.SqlInt32)y);
		  }
		[System.Runtime.InteropServices.DispId(13)]
		public SqlInt32 BitwiseOr(SqlInt32 x, SqlInt32 y)
		  {
			  return (SqlInt32)System.Data.SqlTypes.SqlInt32.BitwiseOr((System.Data.SqlTypes.SqlInt32)x, (System.Data.SqlTypes.SqlInt32)y);
		  }
		[System.Runtime.InteropServices.DispId(14)]
		public SqlInt32 Xor(SqlInt32 x, SqlInt32 y)
		  {
			  return (SqlInt32)System.Data.SqlTypes.SqlInt32.Xor((System.Data.SqlTypes.SqlInt32)x, (System.Data.SqlTypes.SqlInt32)y);
		  }
		[System.Runtime.InteropServices.DispId(15)]
		public SqlBoolean Equals(SqlInt32 x, SqlInt32 y)
		  {
			  // These comparisons return SqlBoolean, not bool. A Null operand makes the answer
			  // SqlBoolean.Null, so a caller must not treat that as false.
			  return (SqlBoolean)System.Data.SqlTypes.SqlInt32.Equals((System.Data.SqlTypes.SqlInt32)x, (System.Data.SqlTypes.SqlInt32)y);
		  }
		[System.Runtime.InteropServices.DispId(16)]
		public SqlBoolean NotEquals(SqlInt32 x, SqlInt32 y)
		  {
			  return (SqlBoolean)System.Data.SqlTypes.SqlInt32.NotEquals((System.Data.SqlTypes.SqlInt32)x, (System.Data.SqlTypes.SqlInt32)y);
		  }
		[System.Runtime.InteropServices.DispId(17)]
		public SqlBoolean LessThan(SqlInt32 x, SqlInt32 y)
		  {
			  return (SqlBoolean)System.Data.SqlTypes.SqlInt32.LessThan((System.Data.SqlTypes.SqlInt32)x, (System.Data.SqlTypes.SqlInt32)y);
		  }
		[System.Runtime.InteropServices.DispId(18)]
		public SqlBoolean GreaterThan(SqlInt32 x, SqlInt32 y)
		  {
			  return (SqlBoolean)System.Data.SqlTypes.SqlInt32.GreaterThan((System.Data.SqlTypes.SqlInt32)x, (System.Data.SqlTypes.SqlInt32)y);
		  }
		[System.Runtime.InteropServices.DispId(19)]
		public SqlBoolean LessThanOrEqual(SqlInt32 x, SqlInt32 y)
		  {
			  return (SqlBoolean)System.Data.SqlTypes.SqlInt32.LessThanOrEqual((System.Data.SqlTypes.SqlInt32)x, (System.Data.SqlTypes.SqlInt32)y);
		  }
		[System.Runtime.InteropServices.DispId(20)]
		public SqlBoolean GreaterThanOrEqual(SqlInt32 x, SqlInt32 y)
		  {
			  return (SqlBoolean)System.Data.SqlTypes.SqlInt32.GreaterThanOrEqual((System.Data.SqlTypes.SqlInt32)x, (System.Data.SqlTypes.SqlInt32)y);
		  }
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Xml.XmlQualifiedName GetXsdType(VallaRel.Xml.Schema.XmlSchemaSet schemaSet)
		  {
			  // The casts convert between this namespace's schema and name types and the
			  // System.Xml ones. The qualified name returned is the XML Schema type int.
			  return (VallaRel.Xml.XmlQualifiedName)System.Data.SqlTypes.SqlInt32.GetXsdType((System.Xml.Schema.XmlSchemaSet)schemaSet);
		  }
	}
}
