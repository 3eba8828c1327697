/*
 * Exposes UInt64 constants, comparison, equality, hashing, formatting and parsing as instance
 * members with fixed dispatch IDs. Each operation takes the number as an explicit argument instead
 * of being called on it. Every member forwards straight to the matching System.UInt64 member, and
 * each IFormatProvider argument first passes through ClrUtils.UnWrap.
 */
using System;
using VallaRel.Common;

namespace VallaRel
{
	public class UInt64Helper
	{
		[System.Runtime.InteropServices.DispId(0)]
		public UInt64 MaxValue
		{
			// 18446744073709551615, the largest 64-bit unsigned value; MinValue is 0.
			get { return UInt64.MaxValue; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public UInt64 MinValue
		{
			get { return UInt64.MinValue; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public int CompareTo(System.UInt64 ui64, Object value)
		{
			// Follows UInt64.CompareTo(object): a null value counts as smaller and gives a
			// positive result, and any object that is not a boxed UInt64 throws ArgumentException.
			return ui64.CompareTo(value);
		}

		[System.Runtime.InteropServices.DispId(3)]
		public int CompareTo(System.UInt64 x, System.UInt64 y)
		{
			// Negative, zero or positive as x is below, equal to or above y; for example, 10 and 2
			// give a positive result.
			return x.CompareTo(y);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(System.UInt64 ui64, Object obj)
		{
			// True only for a boxed UInt64 of equal value; 5 compared with a boxed UInt32 of 5
			// gives false.
			return ui64.Equals(obj);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals(System.UInt64 x, System.UInt64 y)
		{
			return x.Equals(y);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public int GetHashCode(System.UInt64 ui64)
		{
			return ui64.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public String ToString(System.UInt64 ui64)
		{
			return ui64.ToString();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public String ToString(System.UInt64 ui64, IFormatProvider provider)
		{
			return ui64.ToString(ClrUtils.UnWrap<System.IFormatProvider>(provider));
		}

		[System.Runtime.InteropServices.DispId(9)]
		public String ToString(System.UInt64 ui64, String format)
		{
			return ui64.ToString(format);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public String ToString(System.UInt64 ui64, String format, IFormatProvider provider)
		{
			return ui64.ToString(format, ClrUtils.UnWrap<System.IFormatProvider>(provider));
		}

		[System.Runtime.InteropServices.DispId(11)]
		public UInt64 Parse(String s)
		{
			// Throws ArgumentNullException for null and FormatException for non-numeric text.
			// Values outside 0 to 18446744073709551615, such as "18446744073709551616", throw
			// OverflowException.
			return UInt64.Parse(s);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public UInt64 Parse(String s, IFormatProvider provider)
		{
			return UInt64.Parse(s, ClrUtils.UnWrap<System.IFormatProvider>(provider));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public UInt64 Parse(String s, System.Globalization.NumberStyles style)
		{
			return UInt64.Parse(s, style);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public UInt64 Parse(String s, System.Globalization.NumberStyles style, IFormatProvider provider)
		{
			return UInt64.Parse(s, style, ClrUtils.UnWrap<System.IFormatProvider>(provider));
		}

		[System.Runtime.InteropServices.DispId(15)]
		public Boolean TryParse(String s, out UInt64 result)
		{
			// Does not throw on bad input: it returns false and sets result to 0.
			return UInt64.TryParse(s, out result);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public Boolean TryParse(String s, System.Globalization.NumberStyles style, IFormatProvider provider, out UInt64 result)
		{
			// Bad text still gives false with result 0, but an invalid style combination throws
			// ArgumentException.
			return UInt64.TryParse(s, style, ClrUtils.UnWrap<System.IFormatProvider>(provider), out result);
		}
	}
}
