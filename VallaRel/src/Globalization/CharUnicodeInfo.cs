/*
 * Forwards each call to the matching static method of System.Globalization.CharUnicodeInfo,
 * exposing it as an instance member with a fixed dispatch ID. No state is kept, so any instance
 * serves, and each result is returned unchanged.
 */
using System;

namespace VallaRel.Globalization
{
	public class CharUnicodeInfo
	{
		#region methods
		/// <summary>
		/// A character with no numeric value gives -1, while '5' gives 5 and a vulgar fraction such
		/// as '½' gives 0.5. The string overloads read the character at index and treat a surrogate
		/// pair there as one code point; a null string throws ArgumentNullException and an index
		/// outside the string throws ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public double GetNumericValue(Char ch)
		{
			return global::System.Globalization.CharUnicodeInfo.GetNumericValue((char)ch);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public double GetNumericValue(string s, int index)
		{
			return global::System.Globalization.CharUnicodeInfo.GetNumericValue(s, index);
		}

		[System.Runtime.InteropServices.DispId(2)]
		public int GetDecimalDigitValue(Char ch)
		{
			return global::System.Globalization.CharUnicodeInfo.GetDecimalDigitValue((char)ch);
		}

		[System.Runtime.InteropServices.DispId(3)]
		public int GetDecimalDigitValue(string s, int index)
		{
			return global::System.Globalization.CharUnicodeInfo.GetDecimalDigitValue(s, index);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public int GetDigitValue(Char ch)
		{
			return global::System.Globalization.CharUnicodeInfo.GetDigitValue((char)ch);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public int GetDigitValue(string s, int index)
		{
			return global::System.Globalization.CharUnicodeInfo.GetDigitValue(s, index);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public global::System.Globalization.UnicodeCategory GetUnicodeCategory(Char ch)
		{
			return global::System.Globalization.CharUnicodeInfo.GetUnicodeCategory((char)ch);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public global::System.Globalization.UnicodeCategory GetUnicodeCategory(string s, int index)
		{
			return global::System.Globalization.CharUnicodeInfo.GetUnicodeCategory(s, index);
		}
        #endregion
    }
}
