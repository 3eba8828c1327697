/*
 * Exposes the static constants and operators of System.Data.SqlTypes.SqlMoney through an instance
 * class that holds no state. Each member forwards to the matching static member and casts the
 * result back. Unlike the integer helpers, this class has no remainder, bitwise or complement
 * members, so its DispIds run from 0 to 15.
 */
using System;
using System.Data.SqlTypes;
using VallaRel.Common;
using CS = VallaRel.Common.ClrUtils;

namespace VallaRel.Data.SqlTypes
{
	public class SqlMoneyHelper
	{
		[System.Runtime.InteropServices.DispId(0)]
		public SqlMoney Null
		{
			get
			{
// Null represents SQL NULL. Arithmetic with it yields Null, and comparisons with it yield
// SqlBoolean.Null.
return (SqlMoney)System.Data.SqlTypes.SqlMoney.Null;

			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public SqlMoney Zero
		{
			get
			{
return (SqlMoney)System.Data.SqlTypes.SqlMoney.Zero;

			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public SqlMoney MinValue
		{
			get
			{
// MinValue is -922337203685477.5808 and MaxValue is 922337203685477.5807. Values carry four
// decimal places.
return (SqlMoney)System.Data.SqlTypes.SqlMoney.MinValue;

			}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public SqlMoney MaxValue
		{
			get
			{
return (SqlMoney)System.Data.SqlTypes.SqlMoney.MaxValue;

			}
		}
		[System.Runtime.InteropServices.DispId(4)]
		public SqlMoney Parse(string s)
		  {
			  // Text that cannot be read as a number throws FormatException.
			  return (SqlMoney)System.Data.SqlTypes.SqlMoney.Parse(s);
		  }
		[System.Runtime.InteropServices.DispId(5)]
		public SqlMoney Add(SqlMoney x, SqlMoney y)
		  {
			  // A sum beyond MaxValue throws OverflowException rather than wrapping.
			  return (SqlMoney)System.Data.SqlTypes.SqlMoney.Add((System.Data.SqlTypes.SqlMoney)x, (System.Data.SqlTypes.SqlMoney)y);
		  }
		[System.Runtime.InteropServices.DispId(6)]
		public SqlMoney Subtract(SqlMoney x, SqlMoney y)
		  {
			  return (SqlMoney)System.Data.SqlTypes.SqlMoney.Subtract((System.Data.SqlTypes.SqlMoney)x, (System.Data.SqlTypes.SqlMoney)y);
		  }
		[System.Runtime.InteropServices.DispId(7)]
		public SqlMoney Multiply(SqlMoney x, SqlMoney y)
		  {
			  // The product keeps four decimal places: Multiply(1.5, 2.25) is 3.3750.
			  return (SqlMoney)System.Data.SqlTypes.SqlMoney.Multiply((System.Data.SqlTypes.SqlMoney)x, (System.Data.SqlTypes.SqlMoney)y);
		  }
		[System.Runtime.InteropServices.DispId(8)]
		public SqlMoney Divide(SqlMoney x, SqlMoney y)
		  {
			  // The quotient is held to four decimal places, so Divide(1, 3) is 0.3333. A zero
			  // divisor throws DivideByZeroException.
			  return (SqlMoney)System.Data.SqlTypes.SqlMoney.Divide((System.Data.SqlTypes.SqlMoney)x, (System.Data.SqlTypes.SqlMoney)y);
		  }
		[System.Runtime.InteropServices.DispId(9)]
		public SqlBoolean Equals(SqlMoney x, SqlMoney y)
		  {
			  // The result is SqlBoolean, which is Null when either amount is Null.
			  return (SqlBoolean)System.Data.SqlTypes.SqlMoney.Equals((System.Data.SqlTypes.SqlMoney)x, (System.Data.SqlTypes.SqlMoney)y);
		  }
		[System.Runtime.InteropServices.DispId(10)]
		public SqlBoolean NotEquals(SqlMoney x, SqlMoney y)
		  {
			  return (SqlBoolean)System.Data.SqlTypes.SqlMoney.NotEquals((System.Data.SqlTypes.SqlMoney)x, (System.Data.SqlTypes.SqlMoney)y);
		  }
		[System.Runtime.InteropServices.DispId(11)]
		public SqlBoolean LessThan(SqlMoney x, SqlMoney y)
		  {
			  return (SqlBoolean)System.Data.SqlTypes.SqlMoney.LessThan((System.Data.SqlTypes.SqlMoney)x, (System.Data.SqlTypes.SqlMoney)y);
		  }
		[System.Runtime.InteropServices.DispId(12)]
		public SqlBoolean GreaterThan(SqlMoney x, SqlMoney y)
		  {
			  return (SqlBoolean)System.Data.SqlTypes.SqlMoney.GreaterThan((System.Data.SqlTypes.SqlMoney)x, (System.Data.SqlTypes.SqlMoney)y);
		  }
		[System.Runtime.InteropServices.DispId(13)]
		public SqlBoolean LessThanOrEqual(SqlMoney x, SqlMoney y)
		  {
			  return (SqlBoolean)System.Data.SqlTypes.SqlMoney.LessThanOrEqual((System.Data.SqlTypes.SqlMoney)x, (System.Data.SqlTypes.SqlMoney)y);
		  }
		[System.Runtime.InteropServices.DispId(14)]
		public SqlBoolean GreaterThanOrEqual(SqlMoney x, SqlMoney y)
		  {
			  return (SqlBoolean)System.Data.SqlTypes.SqlMoney.GreaterThanOrEqual((System.Data.SqlTypes.SqlMoney)x, (System.Data.SqlTypes.SqlMoney)y);
		  }
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Xml.XmlQualifiedName GetXsdType(VallaRel.Xml.Schema.XmlSchemaSet schemaSet)
		  {
			  // Both sides are cast between this namespace's types and the System.Xml ones. The
			  // name returned is the XML Schema type decimal.
			  return (VallaRel.Xml.XmlQualifiedName)System.Data.SqlTypes.SqlMoney.GetXsdType((System.Xml.Schema.XmlSchemaSet)schemaSet);
		  }
	}
}
