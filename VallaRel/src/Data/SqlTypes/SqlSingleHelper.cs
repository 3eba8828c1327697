/*
 * Exposes the static members of the framework SqlSingle type as instance members of a class that
 * holds no state. Every member calls the matching static and casts the framework result to the
 * VallaRel SqlSingle, SqlBoolean or XmlQualifiedName. Operands arrive as VallaRel SqlSingle values
 * and are passed where the framework expects its own type, which relies on conversions that type
 * provides.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters;
using System.Security;
using System.Security.Permissions;
using System.Xml.Serialization;

using System.Data.SqlTypes;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;
using VallaRel.Xml;

namespace VallaRel.Data.SqlTypes
{
	public class SqlSingleHelper
	{
		/// <summary>
		/// Each constant is read from the framework field and cast again on every access; nothing
		/// is cached here.
		/// </summary>
		[DispId(0)]
		public VallaRel.Data.SqlTypes.SqlSingle Null { get { return (VallaRel.Data.SqlTypes.SqlSingle)System.Data.SqlTypes.SqlSingle.Null; } } 

		[DispId(1)]
		public VallaRel.Data.SqlTypes.SqlSingle Zero { get { return (VallaRel.Data.SqlTypes.SqlSingle)System.Data.SqlTypes.SqlSingle.Zero; } } 

		[DispId(2)]
		public VallaRel.Data.SqlTypes.SqlSingle MinValue { get { return (VallaRel.Data.SqlTypes.SqlSingle)System.Data.SqlTypes.SqlSingle.MinValue; } } 

		[DispId(3)]
		public VallaRel.Data.SqlTypes.SqlSingle MaxValue { get { return (VallaRel.Data.SqlTypes.SqlSingle)System.Data.SqlTypes.SqlSingle.MaxValue; } } 

		/// <summary>
		/// Parsing is done by the framework, so "2.5" yields 2.5. Text that is not a number makes
		/// the framework throw FormatException.
		/// </summary>
		[DispId(4)]
		public VallaRel.Data.SqlTypes.SqlSingle Parse(string s)
		{
			return (VallaRel.Data.SqlTypes.SqlSingle)System.Data.SqlTypes.SqlSingle.Parse( s );
		}

		/// <summary>
		/// Arithmetic follows SqlSingle rules: a Null operand gives Null, and Add(1.5, 2.25) gives
		/// 3.75. A result that overflows to infinity raises OverflowException.
		/// </summary>
		[DispId(5)]
		public VallaRel.Data.SqlTypes.SqlSingle Add(VallaRel.Data.SqlTypes.SqlSingle x, VallaRel.Data.SqlTypes.SqlSingle y)
		{
			return (VallaRel.Data.SqlTypes.SqlSingle)System.Data.SqlTypes.SqlSingle.Add( x , y );
		}

		[DispId(6)]
		public VallaRel.Data.SqlTypes.SqlSingle Subtract(VallaRel.Data.SqlTypes.SqlSingle x, VallaRel.Data.SqlTypes.SqlSingle y)
		{
			return (VallaRel.Data.SqlTypes.SqlSingle)System.Data.SqlTypes.SqlSingle.Subtract( x , y );
		}

		[DispId(7)]
		public VallaRel.Data.SqlTypes.SqlSingle Multiply(VallaRel.Data.SqlTypes.SqlSingle x, VallaRel.Data.SqlTypes.SqlSingle y)
		{
			return (VallaRel.Data.SqlTypes.SqlSingle)System.Data.SqlTypes.SqlSingle.Multiply( x , y );
		}

		/// <summary>
		/// Divide throws DivideByZeroException when y is a non-null zero, for example Divide(1, 0).
		/// </summary>
		[DispId(8)]
		public VallaRel.Data.SqlTypes.SqlSingle Divide(VallaRel.Data.SqlTypes.SqlSingle x, VallaRel.Data.SqlTypes.SqlSingle y)
		{
			return (VallaRel.Data.SqlTypes.SqlSingle)System.Data.SqlTypes.SqlSingle.Divide( x , y );
		}

		/// <summary>
		/// This two-operand overload returns a SqlBoolean, not a bool, so a Null operand yields
		/// SqlBoolean.Null rather than false. It is separate from object.Equals(object).
		/// </summary>
		[DispId(9)]
		public VallaRel.Data.SqlTypes.SqlBoolean Equals(VallaRel.Data.SqlTypes.SqlSingle x, VallaRel.Data.SqlTypes.SqlSingle y)
		{
			return (VallaRel.Data.SqlTypes.SqlBoolean)System.Data.SqlTypes.SqlSingle.Equals( x , y );
		}

		[DispId(10)]
		public VallaRel.Data.SqlTypes.SqlBoolean NotEquals(VallaRel.Data.SqlTypes.SqlSingle x, VallaRel.Data.SqlTypes.SqlSingle y)
		{
			return (VallaRel.Data.SqlTypes.SqlBoolean)System.Data.SqlTypes.SqlSingle.NotEquals( x , y );
		}

		[DispId(11)]
		public VallaRel.Data.SqlTypes.SqlBoolean LessThan(VallaRel.Data.SqlTypes.SqlSingle x, VallaRel.Data.SqlTypes.SqlSingle y)
		{
			return (VallaRel.Data.SqlTypes.SqlBoolean)System.Data.SqlTypes.SqlSingle.LessThan( x , y );
		}

		[DispId(12)]
		public VallaRel.Data.SqlTypes.SqlBoolean GreaterThan(VallaRel.Data.SqlTypes.SqlSingle x, VallaRel.Data.SqlTypes.SqlSingle y)
		{
			return (VallaRel.Data.SqlTypes.SqlBoolean)System.Data.SqlTypes.SqlSingle.GreaterThan( x , y );
		}

		[DispId(13)]
		public VallaRel.Data.SqlTypes.SqlBoolean LessThanOrEqual(VallaRel.Data.SqlTypes.SqlSingle x, VallaRel.Data.SqlTypes.SqlSingle y)
		{
			return (VallaRel.Data.SqlTypes.SqlBoolean)System.Data.SqlTypes.SqlSingle.LessThanOrEqual( x , y );
		}

		[DispId(14)]
		public VallaRel.Data.SqlTypes.SqlBoolean GreaterThanOrEqual(VallaRel.Data.SqlTypes.SqlSingle x, VallaRel.Data.SqlTypes.SqlSingle y)
		{
			return (VallaRel.Data.SqlTypes.SqlBoolean)System.Data.SqlTypes.SqlSingle.GreaterThanOrEqual( x , y );
		}

		/// <summary>
		/// The VallaRel schema set is explicitly cast to the framework XmlSchemaSet before the
		/// call, and the framework qualified name is cast back on return.
		/// </summary>
		[DispId(15)]
		public VallaRel.Xml.XmlQualifiedName GetXsdType(VallaRel.Xml.Schema.XmlSchemaSet schemaSet)
		{
			return (VallaRel.Xml.XmlQualifiedName)System.Data.SqlTypes.SqlSingle.GetXsdType( (System.Xml.Schema.XmlSchemaSet)schemaSet );
		}
	}
}
