/*
 * Converts primitive values and objects to strings, and compares or pattern-matches strings, by VB
 * rules. Each instance method forwards to the static library StringType under a fixed DispId, and
 * the class keeps no state. Object inputs go through ClrUtils.UnwrapObject. Overloads that take a
 * VallaRel NumberFormatInfo cast it to the System.Globalization type, so the library formats with
 * it rather than the current culture.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.VisualBasic.CompilerServices
{
	public class StringType
	{
		[System.Runtime.InteropServices.DispId(0)]
		public string FromBoolean(bool Value)
		{
			// VB conversion gives "True" or "False".
			return Microsoft.VisualBasic.CompilerServices.StringType.FromBoolean(Value);
		}

		[System.Runtime.InteropServices.DispId(1)]
		public string FromByte(byte Value)
		{
			return Microsoft.VisualBasic.CompilerServices.StringType.FromByte(Value);
		}

		[System.Runtime.InteropServices.DispId(2)]
		public string FromChar(Char Value)
		{
			return Microsoft.VisualBasic.CompilerServices.StringType.FromChar((char)Value);
		}

		[System.Runtime.InteropServices.DispId(3)]
		public string FromShort(short Value)
		{
			return Microsoft.VisualBasic.CompilerServices.StringType.FromShort(Value);
		}

		[System.Runtime.InteropServices.DispId(4)]
		public string FromInteger(int Value)
		{
			return Microsoft.VisualBasic.CompilerServices.StringType.FromInteger(Value);
		}

		[System.Runtime.InteropServices.DispId(5)]
		public string FromLong(long Value)
		{
			return Microsoft.VisualBasic.CompilerServices.StringType.FromLong(Value);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public string FromSingle(float Value)
		{
			return Microsoft.VisualBasic.CompilerServices.StringType.FromSingle(Value);
		}

		[System.Runtime.InteropServices.DispId(7)]
		public string FromDouble(double Value)
		{
			return Microsoft.VisualBasic.CompilerServices.StringType.FromDouble(Value);
		}

		[System.Runtime.InteropServices.DispId(8)]
		public string FromSingle(float Value, VallaRel.Globalization.NumberFormatInfo NumberFormat)
		{
			// Same as FromSingle above but formatted with the given number format; a format using
			// a comma as decimal separator turns 1.5 into "1,5".
			return Microsoft.VisualBasic.CompilerServices.StringType.FromSingle(Value, (System.Globalization.NumberFormatInfo)NumberFormat);
		}

		[System.Runtime.InteropServices.DispId(9)]
		public string FromDouble(double Value, VallaRel.Globalization.NumberFormatInfo NumberFormat)
		{
			return Microsoft.VisualBasic.CompilerServices.StringType.FromDouble(Value, (System.Globalization.NumberFormatInfo)NumberFormat);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public string FromDate(System.DateTime Value)
		{
			return Microsoft.VisualBasic.CompilerServices.StringType.FromDate(Value);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public string FromDecimal(Decimal Value)
		{
			return Microsoft.VisualBasic.CompilerServices.StringType.FromDecimal((decimal)Value);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public string FromDecimal(Decimal Value, VallaRel.Globalization.NumberFormatInfo NumberFormat)
		{
			return Microsoft.VisualBasic.CompilerServices.StringType.FromDecimal((decimal)Value, (System.Globalization.NumberFormatInfo)NumberFormat);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public string FromObject(object Value)
		{
			return Microsoft.VisualBasic.CompilerServices.StringType.FromObject(ClrUtils.UnwrapObject(Value));
		}

		[System.Runtime.InteropServices.DispId(14)]
		public string FromObject(ClrObject Value)
		{
			// Unwrapped through ClrUtils.UnwrapObject like the object overload; C# picks this one
			// when the argument is statically a ClrObject.
			return Microsoft.VisualBasic.CompilerServices.StringType.FromObject(ClrUtils.UnwrapObject(Value));
		}

		[System.Runtime.InteropServices.DispId(15)]
		public int StrCmp(string sLeft, string sRight, bool TextCompare)
		{
			// Returns a negative number, zero or a positive number as sLeft sorts before, equal to
			// or after sRight. TextCompare true compares as text ignoring case, and false compares
			// binary character values.
			return Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(sLeft, sRight, TextCompare);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public bool StrLike(string Source, string Pattern, Microsoft.VisualBasic.CompareMethod CompareOption)
		{
			// Implements VB's Like operator, where Pattern may use ?, *, # and bracket lists, and
			// CompareOption picks binary or text matching; for example, Source "abc" matches
			// Pattern "a?c".
			return Microsoft.VisualBasic.CompilerServices.StringType.StrLike(Source, Pattern, CompareOption);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public bool StrLikeBinary(string Source, string Pattern)
		{
			// Binary form of the Like match, so case counts: StrLikeBinary("ABC", "a*") is false,
			// while StrLikeText below gives true.
			return Microsoft.VisualBasic.CompilerServices.StringType.StrLikeBinary(Source, Pattern);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public bool StrLikeText(string Source, string Pattern)
		{
			return Microsoft.VisualBasic.CompilerServices.StringType.StrLikeText(Source, Pattern);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public void MidStmtStr(ref string sDest, int StartPosition, int MaxInsertLength, string sInsert)
		{
			// Implements VB's Mid statement: up to MaxInsertLength characters of sInsert overwrite
			// sDest from the 1-based StartPosition, and the length of sDest never changes. For
			// sDest "abcdef", StartPosition 2, MaxInsertLength 3 and sInsert "XYZW", sDest becomes
			// "aXYZef". Strings are immutable, so the result reaches the caller only through the
			// ref parameter.
			Microsoft.VisualBasic.CompilerServices.StringType.MidStmtStr(ref sDest, StartPosition, MaxInsertLength, sInsert);
		}
	}
}
