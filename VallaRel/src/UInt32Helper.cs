/*
 * Exposes UInt32 constants, comparison, equality, hashing, formatting and parsing as instance
 * members with fixed dispatch IDs. Each operation takes the number as an explicit argument instead
 * of being called on it. Every member forwards straight to the matching System.UInt32 member, and
 * each IFormatProvider argument first passes through ClrUtils.UnWrap.
 */
using System;
using VallaRel.Common;

namespace VallaRel
{
	public class UInt32Helper
	{
		[System.Runtime.InteropServices.DispId(0)]
		public UInt32 MaxValue
		{
			// 4294967295, the largest 32-bit unsigned value; MinValue is 0.
			get { return UInt32.MaxValue; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public UInt32 MinValue
		{
			get { return UInt32.MinValue; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public int CompareTo(System.UInt32 ui32, Object value)
		{
			// Follows UInt32.CompareTo(object): a null value counts as smaller and gives a
			// positive result, and any object that is not a boxed UInt32 throws ArgumentException.
			return ui32.CompareTo(value);
		}

		[System.Runtime.InteropServices.DispId(3)]
		public int CompareTo(System.UInt32 x, System.UInt32 y)
		{
			// Negative, zero or positive as x is below, equal to or above y; for example, 3 and 7
			// give a negative result.
			return x.CompareTo(y);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(System.UInt32 ui32, Object obj)
		{
			// True only for a boxed UInt32 of equal value; 5 compared with a boxed Int32 of 5
			// gives false.
			return ui32.Equals(obj);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool Equals(System.UInt32 x, System.UInt32 y)
		{
			return x.Equals(y);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public int GetHashCode(System.UInt32 ui32)
		{
			return ui32.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(7)]
		public String ToString(System.UInt32 ui32)
		{
			return ui32.ToString();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public String ToString(System.UInt32 ui32, IFormatProvider provider)
		{
			return ui32.ToString(ClrUtils.UnWrap<System.IFormatProvider>(provider));
		}

		[System.Runtime.InteropServices.DispId(9)]
		public String ToString(System.UInt32 ui32, String format)
		{
			return ui32.ToString(format);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public String ToString(System.UInt32 ui32, String format, IFormatProvider provider)
		{
			return ui32.ToString(format, ClrUtils.UnWrap<System.IFormatProvider>(provider));
		}

		[System.Runtime.InteropServices.DispId(11)]
		public UInt32 Parse(String s)
		{
			// Throws ArgumentNullException for null and FormatException for non-numeric text.
			// Values outside 0 to 4294967295, such as "4294967296", throw OverflowException.
			return UInt32.Parse(s);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public UInt32 Parse(String s, IFormatProvider provider)
		{
			return UInt32.Parse(s, ClrUtils.UnWrap<System.IFormatProvider>(provider));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public UInt32 Parse(String s, System.Globalization.NumberStyles style)
		{
			return UInt32.Parse(s, style);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public UInt32 Parse(String s, System.Globalization.NumberStyles style, IFormatProvider provider)
		{
			return UInt32.Parse(s, style, ClrUtils.UnWrap<System.IFormatProvider>(provider));
		}

		[System.Runtime.InteropServices.DispId(15)]
		public Boolean TryParse(String s, out UInt32 result)
		{
			// Does not throw on bad input: it returns false and sets result to 0.
			return UInt32.TryParse(s, out result);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public Boolean TryParse(String s, System.Globalization.NumberStyles style, IFormatProvider provider, out UInt32 result)
		{
			// Bad text still gives false with result 0, but an invalid style combination throws
			// ArgumentException.
			return UInt32.TryParse(s, style, ClrUtils.UnWrap<System.IFormatProvider>(provider), out result);
		}
	}
}
