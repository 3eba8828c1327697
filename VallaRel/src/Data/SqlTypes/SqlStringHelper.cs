/*
 * Gives instance-method access to the static members of the framework SqlString type: the null
 * value, the comparison flag constants, concatenation, comparisons, compare-option conversion and
 * the XSD type lookup. Each member forwards to the matching static and casts framework results
 * back to VallaRel types. The class holds no state.
 */
using System;
using System.Globalization;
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
	public class SqlStringHelper
	{
		/// <summary>
		/// Reading Null casts the framework SqlString.Null to the VallaRel type on each access.
		/// </summary>
		[DispId(0)]
		public VallaRel.Data.SqlTypes.SqlString Null { get { return (VallaRel.Data.SqlTypes.SqlString)System.Data.SqlTypes.SqlString.Null; } } 

		/// <summary>
		/// These int constants are SqlCompareOptions flag values and can be combined with bitwise
		/// OR.
		/// </summary>
		[DispId(1)]
		public int IgnoreCase { get { return System.Data.SqlTypes.SqlString.IgnoreCase;  } } 

		[DispId(2)]
		public int IgnoreWidth { get { return System.Data.SqlTypes.SqlString.IgnoreWidth;  } } 

		[DispId(3)]
		public int IgnoreNonSpace { get { return System.Data.SqlTypes.SqlString.IgnoreNonSpace;  } } 

		[DispId(4)]
		public int IgnoreKanaType { get { return System.Data.SqlTypes.SqlString.IgnoreKanaType;  } } 

		[DispId(5)]
		public int BinarySort { get { return System.Data.SqlTypes.SqlString.BinarySort;  } } 

		[DispId(6)]
		public int BinarySort2 { get { return System.Data.SqlTypes.SqlString.BinarySort2;  } } 

		/// <summary>
		/// Concat and Add both join the two strings, so "ab" and "cd" give "abcd". If either
		/// operand is Null, the result is Null.
		/// </summary>
		[DispId(7)]
		public VallaRel.Data.SqlTypes.SqlString Concat(VallaRel.Data.SqlTypes.SqlString x, VallaRel.Data.SqlTypes.SqlString y)
		{
			return (VallaRel.Data.SqlTypes.SqlString)System.Data.SqlTypes.SqlString.Concat( x , y );
		}

		[DispId(8)]
		public VallaRel.Data.SqlTypes.SqlString Add(VallaRel.Data.SqlTypes.SqlString x, VallaRel.Data.SqlTypes.SqlString y)
		{
			return (VallaRel.Data.SqlTypes.SqlString)System.Data.SqlTypes.SqlString.Add( x , y );
		}

		/// <summary>
		/// Comparisons return SqlBoolean.Null when either side is Null. Otherwise both strings must
		/// share the same locale and compare options, or the framework throws SqlTypeException.
		/// </summary>
		[DispId(9)]
		public VallaRel.Data.SqlTypes.SqlBoolean Equals(VallaRel.Data.SqlTypes.SqlString x, VallaRel.Data.SqlTypes.SqlString y)
		{
			return (VallaRel.Data.SqlTypes.SqlBoolean)System.Data.SqlTypes.SqlString.Equals( x , y );
		}

		[DispId(10)]
		public VallaRel.Data.SqlTypes.SqlBoolean NotEquals(VallaRel.Data.SqlTypes.SqlString x, VallaRel.Data.SqlTypes.SqlString y)
		{
			return (VallaRel.Data.SqlTypes.SqlBoolean)System.Data.SqlTypes.SqlString.NotEquals( x , y );
		}

		[DispId(11)]
		public VallaRel.Data.SqlTypes.SqlBoolean LessThan(VallaRel.Data.SqlTypes.SqlString x, VallaRel.Data.SqlTypes.SqlString y)
		{
			return (VallaRel.Data.SqlTypes.SqlBoolean)System.Data.SqlTypes.SqlString.LessThan( x , y );
		}

		[DispId(12)]
		public VallaRel.Data.SqlTypes.SqlBoolean GreaterThan(VallaRel.Data.SqlTypes.SqlString x, VallaRel.Data.SqlTypes.SqlString y)
		{
			return (VallaRel.Data.SqlTypes.SqlBoolean)System.Data.SqlTypes.SqlString.GreaterThan( x , y );
		}

		[DispId(13)]
		public VallaRel.Data.SqlTypes.SqlBoolean LessThanOrEqual(VallaRel.Data.SqlTypes.SqlString x, VallaRel.Data.SqlTypes.SqlString y)
		{
			return (VallaRel.Data.SqlTypes.SqlBoolean)System.Data.SqlTypes.SqlString.LessThanOrEqual( x , y );
		}

		[DispId(14)]
		public VallaRel.Data.SqlTypes.SqlBoolean GreaterThanOrEqual(VallaRel.Data.SqlTypes.SqlString x, VallaRel.Data.SqlTypes.SqlString y)
		{
			return (VallaRel.Data.SqlTypes.SqlBoolean)System.Data.SqlTypes.SqlString.GreaterThanOrEqual( x , y );
		}

		/// <summary>
		/// Unlike the other members, this takes and returns framework enum types directly, with no
		/// VallaRel conversion.
		/// </summary>
		[DispId(15)]
		public System.Globalization.CompareOptions CompareOptionsFromSqlCompareOptions(System.Data.SqlTypes.SqlCompareOptions compareOptions)
		{
			return System.Data.SqlTypes.SqlString.CompareOptionsFromSqlCompareOptions( compareOptions );
		}

		/// <summary>
		/// The schema set is cast to the framework XmlSchemaSet, and the resulting framework
		/// qualified name is cast back to the VallaRel type.
		/// </summary>
		[DispId(16)]
		public VallaRel.Xml.XmlQualifiedName GetXsdType(VallaRel.Xml.Schema.XmlSchemaSet schemaSet)
		{
			return (VallaRel.Xml.XmlQualifiedName)System.Data.SqlTypes.SqlString.GetXsdType( (System.Xml.Schema.XmlSchemaSet)schemaSet );
		}
	}
}
