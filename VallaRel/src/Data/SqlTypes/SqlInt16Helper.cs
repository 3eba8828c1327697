/*
 * Exposes the static constants and operators of System.Data.SqlTypes.SqlInt16 as instance members
 * of a class that holds no state. Each member forwards its arguments to the matching static member
 * and casts the result to the declared return type, so any instance gives the same results. The
 * DispId attributes number the members 0 to 21. A caller bound by dispatch identifier relies on
 * that numbering, so inserting or reordering members changes which operation an id reaches.
 */
using System;
using System.Data.SqlTypes;
using VallaRel.Common;
using CS = VallaRel.Common.ClrUtils;

namespace VallaRel.Data.SqlTypes
{
	public class SqlInt16Helper
	{
		[System.Runtime.InteropServices.DispId(0)]
		public SqlInt16 Null
		{
			get
			{
// Null is the SQL NULL value. Passing it to any arithmetic member below yields Null rather than
// throwing.
return (SqlInt16)System.Data.SqlTypes.SqlInt16.Null;

			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public SqlInt16 Zero
		{
			get
			{
return (SqlInt16)System.Data.SqlTypes.SqlInt16.Zero;

			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public SqlInt16 MinValue
		{
			get
			{
// MinValue is -32768 and MaxValue is 32767, the same range as short.
return (SqlInt16)System.Data.SqlTypes.SqlInt16.MinValue;

			}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public SqlInt16 MaxValue
		{
			get
			{
return (SqlInt16)System.Data.SqlTypes.SqlInt16.MaxValue;

			}
		}
		[System.Runtime.InteropServices.DispId(4)]
		public SqlInt16 Parse(string s)
		  {
			  // Text that is not an integer throws FormatException, and a number outside the
			  // range, such as "40000", throws OverflowException.
			  return (SqlInt16)System.Data.SqlTypes.SqlInt16.Parse(s);
		  }
		[System.Runtime.InteropServices.DispId(5)]
		public SqlInt16 OnesComplement(SqlInt16 x)
		  {
			  // Every bit is flipped, so OnesComplement(5) is -6 and OnesComplement(0) is -1.
			  return (SqlInt16)System.Data.SqlTypes.SqlInt16.OnesComplement((System.Data.SqlTypes.SqlInt16)x);
		  }
		[System.Runtime.InteropServices.DispId(6)]
		public SqlInt16 Add(SqlInt16 x, SqlInt16 y)
		  {
			  // Overflow is checked: Add(32767, 1) throws OverflowException instead of wrapping to
			  // -32768.
			  return (SqlInt16)System.Data.SqlTypes.SqlInt16.Add((System.Data.SqlTypes.SqlInt16)x, (System.Data.SqlTypes.SqlInt16)y);
		  }
		[System.Runtime.InteropServices.DispId(7)]
		public SqlInt16 Subtract(SqlInt16 x, SqlInt16 y)
		  {
			  return (SqlInt16)System.Data.SqlTypes.SqlInt16.Subtract((System.Data.SqlTypes.SqlInt16)x, (System.Data.SqlTypes.SqlInt16)y);
		  }
		[System.Runtime.InteropServices.DispId(8)]
		public SqlInt16 Multiply(SqlInt16 x, SqlInt16 y)
		  {
			  return (SqlInt16)System.Data.SqlTypes.SqlInt16.Multiply((System.Data.SqlTypes.SqlInt16)x, (System.Data.SqlTypes.SqlInt16)y);
		  }
		[System.Runtime.InteropServices.DispId(9)]
		public SqlInt16 Divide(SqlInt16 x, SqlInt16 y)
		  {
			  // Division truncates toward zero, so Divide(7, 2) is 3 and Divide(-7, 2) is -3. A
			  // zero divisor throws DivideByZeroException, and Divide(-32768, -1) throws
			  // OverflowException because 32768 does not fit.
			  return (SqlInt16)System.Data.SqlTypes.SqlInt16.Divide((System.Data.SqlTypes.SqlInt16)x, (System.Data.SqlTypes.SqlInt16)y);
		  }
		[System.Runtime.InteropServices.DispId(10)]
		public SqlInt16 Mod(SqlInt16 x, SqlInt16 y)
		  {
			  // The remainder takes the sign of the dividend: Mod(-7, 3) is -1 and Mod(7, -3) is
			  // 1.
			  return (SqlInt16)System.Data.SqlTypes.SqlInt16.Mod((System.Data.SqlTypes.SqlInt16)x, (System.Data.SqlTypes.SqlInt16)y);
		  }
		[System.Runtime.InteropServices.DispId(11)]
		public SqlInt16 Modulus(SqlInt16 x, SqlInt16 y)
		  {
			  // Modulus returns the same remainder as Mod for the same inputs.
			  return (SqlInt16)System.Data.SqlTypes.SqlInt16.Modulus((System.Data.SqlTypes.SqlInt16)x, (System.Data.SqlTypes.SqlInt16)y);
		  }
		[System.Runtime.InteropServices.DispId(12)]
		public SqlInt16 BitwiseAnd(SqlInt16 x, SqlInt16 y)
		  {
			  // For 12 (1100) and 10 (1010), BitwiseAnd gives 8, BitwiseOr gives 14 and Xor gives
			  // 6.
			  return (SqlInt16)System.Data.SqlTypes.SqlInt16.BitwiseAnd((System.Data.SqlTypes.SqlInt16)x, (System.Data.SqlTypes.SqlInt16)y);
		  }
		[System.Runtime.InteropServices.DispId(13)]
		public SqlInt16 BitwiseOr(SqlInt16 x, SqlInt16 y)
		  {
			  return (SqlInt16)System.Data.SqlTypes.SqlInt16.BitwiseOr((System.Data.SqlTypes.SqlInt16)x, (System.Data.SqlTypes.SqlInt16)y);
		  }
		[System.Runtime.InteropServices.DispId(14)]
		public SqlInt16 Xor(SqlInt16 x, SqlInt16 y)
		  {
			  return (SqlInt16)System.Data.SqlTypes.SqlInt16.Xor((System.Data.SqlTypes.SqlInt16)x, (System.Data.SqlTypes.SqlInt16)y);
		  }
		[System.Runtime.InteropServices.DispId(15)]
		public SqlBoolean Equals(SqlInt16 x, SqlInt16 y)
		  {
			  // The result has three values. If either operand is Null, it is SqlBoolean.Null,
			  // which is neither true nor false, so callers test IsTrue or IsNull rather than
			  // assume a plain boolean.
			  return (SqlBoolean)System.Data.SqlTypes.SqlInt16.Equals((System.Data.SqlTypes.SqlInt16)x, (System.Data.SqlTypes.SqlInt16)y);
		  }
		[System.Runtime.InteropServices.DispId(16)]
		public SqlBoolean NotEquals(SqlInt16 x, SqlInt16 y)
		  {
			  return (SqlBoolean)System.Data.SqlTypes.SqlInt16.NotEquals((System.Data.SqlTypes.SqlInt16)x, (System.Data.SqlTypes.SqlInt16)y);
		  }
		[System.Runtime.InteropServices.DispId(17)]
		public SqlBoolean LessThan(SqlInt16 x, SqlInt16 y)
		  {
			  return (SqlBoolean)System.Data.SqlTypes.SqlInt16.LessThan((System.Data.SqlTypes.SqlInt16)x, (System.Data.SqlTypes.SqlInt16)y);
		  }
		[System.Runtime.InteropServices.DispId(18)]
		public SqlBoolean GreaterThan(SqlInt16 x, SqlInt16 y)
		  {
			  return (SqlBoolean)System.Data.SqlTypes.SqlInt16.GreaterThan((System.Data.SqlTypes.SqlInt16)x, (System.Data.SqlTypes.SqlInt16)y);
		  }
		[System.Runtime.InteropServices.DispId(19)]
		public SqlBoolean LessThanOrEqual(SqlInt16 x, SqlInt16 y)
		  {
			  return (SqlBoolean)System.Data.SqlTypes.SqlInt16.LessThanOrEqual((System.Data.SqlTypes.SqlInt16)x, (System.Data.SqlTypes.SqlInt16)y);
		  }
		[System.Runtime.InteropServices.DispId(20)]
		public SqlBoolean GreaterThanOrEqual(SqlInt16 x, SqlInt16 y)
		  {
			  return (SqlBoolean)System.Data.SqlTypes.SqlInt16.GreaterThanOrEqual((System.Data.SqlTypes.SqlInt16)x, (System.Data.SqlTypes.SqlInt16)y);
		  }
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Xml.XmlQualifiedName GetXsdType(VallaRel.Xml.Schema.XmlSchemaSet schemaSet)
		  {
			  // The schema set is cast to System.Xml.Schema.XmlSchemaSet on the way in, and the
			  // returned name is cast to this namespace's XmlQualifiedName on the way out. The
			  // name is the XML Schema type short.
			  return (VallaRel.Xml.XmlQualifiedName)System.Data.SqlTypes.SqlInt16.GetXsdType((System.Xml.Schema.XmlSchemaSet)schemaSet);
		  }
	}
}
