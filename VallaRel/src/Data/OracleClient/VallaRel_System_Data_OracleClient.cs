/*
 * Gives instance access to static members of OracleString and OracleTimeSpan. Each property
 * returns a static value of the ADO.NET type, and each method forwards its arguments to the static
 * method of the same name. The classes hold no state, so any instance behaves like any other.
 * Comparisons return OracleBoolean rather than bool, so a comparison involving a Null operand
 * yields OracleBoolean.Null instead of true or false.
 */
using VallaRel.Common;
using System;
using System.Data.Common;
using System.Data.OracleClient;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace VallaRel.Data.OracleClient
{
		/// <summary>
		/// OracleString is a struct, so each property read returns a copy of the static value.
		/// </summary>
		public class OracleStringHelper
		{
			[DispId(0)]
			public OracleString Empty
			{
				get
				{
					return System.Data.OracleClient.OracleString.Empty;
				}
			}
			[DispId(1)]
			public OracleString Null
			{
				get
				{
					return System.Data.OracleClient.OracleString.Null;
				}
			}
			[DispId(2)]
			public OracleString Concat(OracleString x , OracleString y)
			{
				// Joins x followed by y, so swapping the arguments changes the result.
				return System.Data.OracleClient.OracleString.Concat((System.Data.OracleClient.OracleString)x , (System.Data.OracleClient.OracleString)y);
			}
			/// <summary>
			/// Takes two OracleString parameters, so it is an overload distinct from object.Equals.
			/// It returns OracleBoolean, and callers test the result with IsTrue or IsFalse rather
			/// than as a bool.
			/// </summary>
			[DispId(3)]
			public OracleBoolean Equals(OracleString x , OracleString y)
			{
				return System.Data.OracleClient.OracleString.Equals((System.Data.OracleClient.OracleString)x , (System.Data.OracleClient.OracleString)y);
			}
			/// <summary>
			/// Compares x against y in that order, so GreaterThan(a, b) answers the same question
			/// as LessThan(b, a). The OrEqual pair relates the same way.
			/// </summary>
			[DispId(4)]
			public OracleBoolean GreaterThan(OracleString x , OracleString y)
			{
				return System.Data.OracleClient.OracleString.GreaterThan((System.Data.OracleClient.OracleString)x , (System.Data.OracleClient.OracleString)y);
			}
			[DispId(5)]
			public OracleBoolean GreaterThanOrEqual(OracleString x , OracleString y)
			{
				return System.Data.OracleClient.OracleString.GreaterThanOrEqual((System.Data.OracleClient.OracleString)x , (System.Data.OracleClient.OracleString)y);
			}
			[DispId(6)]
			public OracleBoolean LessThan(OracleString x , OracleString y)
			{
				return System.Data.OracleClient.OracleString.LessThan((System.Data.OracleClient.OracleString)x , (System.Data.OracleClient.OracleString)y);
			}
			[DispId(7)]
			public OracleBoolean LessThanOrEqual(OracleString x , OracleString y)
			{
				return System.Data.OracleClient.OracleString.LessThanOrEqual((System.Data.OracleClient.OracleString)x , (System.Data.OracleClient.OracleString)y);
			}
			[DispId(8)]
			public OracleBoolean NotEquals(OracleString x , OracleString y)
			{
				return System.Data.OracleClient.OracleString.NotEquals((System.Data.OracleClient.OracleString)x , (System.Data.OracleClient.OracleString)y);
			}
		}
		/// <summary>
		/// Holds no state, like OracleStringHelper, and returns OracleTimeSpan static values, which
		/// are structs copied on each read.
		/// </summary>
		public class OracleTimeSpanHelper
		{
			[DispId(0)]
			public OracleTimeSpan MaxValue
			{
				get
				{
					return System.Data.OracleClient.OracleTimeSpan.MaxValue;
				}
			}
			[DispId(1)]
			public OracleTimeSpan MinValue
			{
				get
				{
					return System.Data.OracleClient.OracleTimeSpan.MinValue;
				}
			}
			/// <summary>
			/// Null is a value separate from MinValue, and comparisons against it give
			/// OracleBoolean.Null.
			/// </summary>
			[DispId(2)]
			public OracleTimeSpan Null
			{
				get
				{
					return System.Data.OracleClient.OracleTimeSpan.Null;
				}
			}
			[DispId(3)]
			public OracleTimeSpan Parse(string s)
			{
				// Passes the string to OracleTimeSpan.Parse unchanged, so that method's format
				// rules and exceptions apply as they are.
				return System.Data.OracleClient.OracleTimeSpan.Parse(s);
			}
			[DispId(4)]
			public OracleBoolean Equals(OracleTimeSpan x , OracleTimeSpan y)
			{
				return System.Data.OracleClient.OracleTimeSpan.Equals((System.Data.OracleClient.OracleTimeSpan)x , (System.Data.OracleClient.OracleTimeSpan)y);
			}
			[DispId(5)]
			public OracleBoolean GreaterThan(OracleTimeSpan x , OracleTimeSpan y)
			{
				return System.Data.OracleClient.OracleTimeSpan.GreaterThan((System.Data.OracleClient.OracleTimeSpan)x , (System.Data.OracleClient.OracleTimeSpan)y);
			}
			[DispId(6)]
			public OracleBoolean GreaterThanOrEqual(OracleTimeSpan x , OracleTimeSpan y)
			{
				return System.Data.OracleClient.OracleTimeSpan.GreaterThanOrEqual((System.Data.OracleClient.OracleTimeSpan)x , (System.Data.OracleClient.OracleTimeSpan)y);
			}
			[DispId(7)]
			public OracleBoolean LessThan(OracleTimeSpan x , OracleTimeSpan y)
			{
				return System.Data.OracleClient.OracleTimeSpan.LessThan((System.Data.OracleClient.OracleTimeSpan)x , (System.Data.OracleClient.OracleTimeSpan)y);
			}
			[DispId(8)]
			public OracleBoolean LessThanOrEqual(OracleTimeSpan x , OracleTimeSpan y)
			{
				return System.Data.OracleClient.OracleTimeSpan.LessThanOrEqual((System.Data.OracleClient.OracleTimeSpan)x , (System.Data.OracleClient.OracleTimeSpan)y);
			}
			[DispId(9)]
			public OracleBoolean NotEquals(OracleTimeSpan x , OracleTimeSpan y)
			{
				// When neither side is Null, NotEquals is true exactly where Equals is false.
				return System.Data.OracleClient.OracleTimeSpan.NotEquals((System.Data.OracleClient.OracleTimeSpan)x , (System.Data.OracleClient.OracleTimeSpan)y);
			}
		}
}
