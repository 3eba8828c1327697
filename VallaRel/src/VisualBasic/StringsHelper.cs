/*
 * Exposes the Microsoft.VisualBasic string functions as instance methods with DispIds, so a
 * dispatch-based caller holding an object can call what VB offers as static module functions. The
 * class holds no state. Each method forwards its arguments unchanged to the static R method of the
 * same name, except that Object and ClrObject parameters pass through UnwrapObject first, and a
 * few results are converted to StringArray or ClrObject. Overloads differing only by parameter
 * type each get their own DispId, because dispatch callers select a member by ID rather than by C#
 * overload resolution.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using _Microsoft_VisualBasic = Microsoft.VisualBasic;
using R = Microsoft.VisualBasic.Strings;

namespace VallaRel.VisualBasic
{
    /// <summary>
    /// Wraps Microsoft.VisualBasic.Strings module
    /// </summary>
    public class StringsHelper
    {
        /// <summary>
        /// Asc maps the character through the current culture's ANSI code page, so results above
        /// 127 depend on culture, while AscW returns the raw UTF-16 code unit; for 'A' both give
        /// 65.
        /// </summary>
        [DispId(0)]
        public Int32 Asc(Char String)
        {
            return R.Asc(String);
        }

        /// <summary>
        /// Only the first character is used, and R.Asc throws ArgumentException for a null or empty
        /// string.
        /// </summary>
        [DispId(1)]
        public Int32 Asc(String String)
        {
            return R.Asc(String);
        }

        [DispId(2)]
        public Int32 AscW(String String)
        {
            return R.AscW(String);
        }

        [DispId(3)]
        public Int32 AscW(Char String)
        {
            return R.AscW(String);
        }

        /// <summary>
        /// CharCode must lie between -32768 and 65535 or R.Chr throws ArgumentException, and codes
        /// from 128 to 255 are decoded through the current code page.
        /// </summary>
        [DispId(4)]
        public Char Chr(Int32 CharCode)
        {
            return R.Chr(CharCode);
        }

        /// <summary>
        /// Accepts the same range as Chr but maps the code straight to a UTF-16 unit by keeping its
        /// low 16 bits, so ChrW(-1) is the same character as ChrW(65535).
        /// </summary>
        [DispId(5)]
        public Char ChrW(Int32 CharCode)
        {
            return R.ChrW(CharCode);
        }


        /// <summary>
        /// Keeps elements containing Match when Include is true, or those lacking it when false;
        /// for {"pear","plum","fig"}, Match "pl" keeps only "plum". ObjectArray, StringArray and
        /// string[] cross here through implicit conversions, which these calls need in order to
        /// compile.
        /// </summary>
        [DispId(6)]
        public StringArray Filter(ObjectArray Source, String Match, Boolean Include, 
                                 _Microsoft_VisualBasic.CompareMethod Compare)
        {
            return R.Filter(Source, Match, Include, Compare);
        }

        [DispId(7)]
        public StringArray Filter(StringArray Source, String Match, Boolean Include, 
                                 _Microsoft_VisualBasic.CompareMethod Compare)
        {
            return R.Filter(Source, Match, Include, Compare);
        }

        /// <summary>
        /// Returns the 1-based position of the first match, or 0 when there is none; Text ignores
        /// case, so InStr("abcABC", "C") is 6 with Binary but 3 with Text.
        /// </summary>
        [DispId(8)]
        public Int32 InStr(String String1, String String2, _Microsoft_VisualBasic.CompareMethod Compare)
        {
            return R.InStr(String1, String2, Compare);
        }

        /// <summary>
        /// Start is 1-based and the search begins there; a Start below 1 makes R.InStr throw
        /// ArgumentException. InStr(4, "abcabc", "c", Binary) is 6.
        /// </summary>
        [DispId(9)]
        public Int32 InStr(Int32 Start, String String1, String String2, _Microsoft_VisualBasic.CompareMethod Compare)
        {
            return R.InStr(Start, String1, String2, Compare);
        }

        /// <summary>
        /// Searches backwards from Start, where -1 means the last character, and returns the
        /// 1-based position of the last match at or before it: InStrRev("abcabc", "c", -1) is 6,
        /// and with Start 5 it is 3.
        /// </summary>
        [DispId(10)]
        public Int32 InStrRev(String StringCheck, String StringMatch, Int32 Start, _Microsoft_VisualBasic.CompareMethod Compare)
        {
            return R.InStrRev(StringCheck, StringMatch, Start, Compare);
        }

        /// <summary>
        /// The delimiter goes only between elements, so joining {"a","b"} with "-" gives "a-b".
        /// </summary>
        [DispId(11)]
        public String Join(ObjectArray SourceArray, String Delimiter)
        {
            return R.Join(SourceArray, Delimiter);
        }

        [DispId(12)]
        public String Join(StringArray SourceArray, String Delimiter)
        {
            return R.Join(SourceArray, Delimiter);
        }

        /// <summary>
        /// LCase and UCase follow the current culture's casing rules.
        /// </summary>
        [DispId(13)]
        public String LCase(String Value)
        {
            return R.LCase(Value);
        }

        [DispId(14)]
        public Char LCase(Char Value)
        {
            return R.LCase(Value);
        }

        /// <summary>
        /// Value-typed Len overloads return the type's storage size in bytes regardless of the
        /// value, so any Int32 gives 4 and any Int64 gives 8; in C#, the argument's static type
        /// picks the overload.
        /// </summary>
        [DispId(15)]
        public Int32 Len(Boolean Expression)
        {
            return R.Len(Expression);
        }

        [DispId(16)]
        public Int32 Len(SByte Expression)
        {
            return R.Len(Expression);
        }

        [DispId(17)]
        public Int32 Len(Byte Expression)
        {
            return R.Len(Expression);
        }

        [DispId(18)]
        public Int32 Len(Int16 Expression)
        {
            return R.Len(Expression);
        }

        [DispId(19)]
        public Int32 Len(UInt16 Expression)
        {
            return R.Len(Expression);
        }

        [DispId(20)]
        public Int32 Len(Int32 Expression)
        {
            return R.Len(Expression);
        }

        [DispId(21)]
        public Int32 Len(UInt32 Expression)
        {
            return R.Len(Expression);
        }

        [DispId(22)]
        public Int32 Len(Int64 Expression)
        {
            return R.Len(Expression);
        }

        [DispId(23)]
        public Int32 Len(UInt64 Expression)
        {
            return R.Len(Expression);
        }

        [DispId(24)]
        public Int32 Len(Decimal Expression)
        {
            return R.Len(Expression);
        }

        [DispId(25)]
        public Int32 Len(Single Expression)
        {
            return R.Len(Expression);
        }

        [DispId(26)]
        public Int32 Len(Double Expression)
        {
            return R.Len(Expression);
        }

        [DispId(27)]
        public Int32 Len(System.DateTime Expression)
        {
            return R.Len(Expression);
        }

        [DispId(28)]
        public Int32 Len(Char Expression)
        {
            return R.Len(Expression);
        }

        /// <summary>
        /// For a string, the result is its character count, and a null string gives 0.
        /// </summary>
        [DispId(29)]
        public Int32 Len(String Expression)
        {
            return R.Len(Expression);
        }

        /// <summary>
        /// The argument is unwrapped first, and R.Len then measures by the runtime type of what it
        /// receives, so a boxed Int32 gives 4 while a string gives its length.
        /// </summary>
        [DispId(30)]
        public Int32 Len(Object Expression)
        {
            return R.Len(Expression.UnwrapObject());
        }

        [DispId(31)]
        public Int32 Len(ClrObject Expression)
        {
            return R.Len(Expression.UnwrapObject());
        }


        /// <summary>
        /// Start is 1-based and the returned string begins at Start, dropping earlier characters;
        /// Count -1 replaces every occurrence. Replace("aXbXc", "X", "-", 3, -1, Binary) yields
        /// "b-c".
        /// </summary>
        [DispId(32)]
        public String Replace(String Expression, String Find, String Replacement, 
                             Int32 Start, Int32 Count, _Microsoft_VisualBasic.CompareMethod Compare)
        {
            return R.Replace(Expression, Find, Replacement, Start, Count, Compare);
        }

        /// <summary>
        /// Returns Number spaces; a negative Number throws ArgumentException.
        /// </summary>
        [DispId(33)]
        public String Space(Int32 Number)
        {
            return R.Space(Number);
        }

        /// <summary>
        /// Limit -1 returns every piece; otherwise at most Limit elements come back, with the
        /// unsplit remainder in the last. Split("a,b,c", ",", 2, Binary) gives {"a", "b,c"}.
        /// </summary>
        [DispId(34)]
        public StringArray Split(String Expression, String Delimiter, Int32 Limit, 
                                _Microsoft_VisualBasic.CompareMethod Compare)
        {
            return R.Split(Expression, Delimiter, Limit, Compare);
        }

        /// <summary>
        /// Pads with spaces on the right or truncates to Length: LSet("ab", 4) is "ab  " and
        /// LSet("abcdef", 3) is "abc"; RSet pads on the left instead, so RSet("ab", 4) is "  ab".
        /// </summary>
        [DispId(35)]
        public String LSet(String Source, Int32 Length)
        {
            return R.LSet(Source, Length);
        }

        [DispId(36)]
        public String RSet(String Source, Int32 Length)
        {
            return R.RSet(Source, Length);
        }

        /// <summary>
        /// Only the first character of Character is repeated, so StrDup(3, "ab") is "aaa"; the
        /// argument is unwrapped first, and the result comes back as object.
        /// </summary>
        [DispId(37)]
        public Object StrDup(Int32 Number, Object Character)
        {
            return R.StrDup(Number, Character.UnwrapObject());
        }

        /// <summary>
        /// Behaves like the object overload but hands the result back through AsClrObject.
        /// </summary>
        [DispId(38)]
        public ClrObject StrDup(Int32 Number, ClrObject Character)
        {
            return R.StrDup(Number, Character.UnwrapObject()).AsClrObject();
        }

        [DispId(39)]
        public String StrDup(Int32 Number, Char Character)
        {
            return R.StrDup(Number, Character);
        }

        [DispId(40)]
        public String StrDup(Int32 Number, String Character)
        {
            return R.StrDup(Number, Character);
        }

        [DispId(41)]
        public String StrReverse(String Expression)
        {
            return R.StrReverse(Expression);
        }

        [DispId(42)]
        public String UCase(String Value)
        {
            return R.UCase(Value);
        }

        [DispId(43)]
        public Char UCase(Char Value)
        {
            return R.UCase(Value);
        }

        /// <summary>
        /// Style is a VB or .NET format pattern applied to the unwrapped value, so Format(5, "00")
        /// gives "05".
        /// </summary>
        [DispId(44)]
        public String Format(Object Expression, String Style)
        {
            return R.Format(Expression.UnwrapObject(), Style);
        }

        [DispId(45)]
        public String Format(ClrObject Expression, String Style)
        {
            return R.Format(Expression.UnwrapObject(), Style);
        }

        /// <summary>
        /// NumDigitsAfterDecimal -1 takes the digit count from regional settings, and each
        /// TriState.UseDefault likewise defers to the current culture, so one call can give
        /// different text under different cultures.
        /// </summary>
        [DispId(46)]
        public String FormatCurrency(Object Expression, Int32 NumDigitsAfterDecimal, 
                                    _Microsoft_VisualBasic.TriState IncludeLeadingDigit, _Microsoft_VisualBasic.TriState UseParensForNegativeNumbers, _Microsoft_VisualBasic.TriState GroupDigits)
        {
            return R.FormatCurrency(Expression.UnwrapObject(), NumDigitsAfterDecimal, 
                                    IncludeLeadingDigit, UseParensForNegativeNumbers, GroupDigits);
        }

        [DispId(47)]
        public String FormatCurrency(ClrObject Expression, Int32 NumDigitsAfterDecimal, 
                                    _Microsoft_VisualBasic.TriState IncludeLeadingDigit, _Microsoft_VisualBasic.TriState UseParensForNegativeNumbers, _Microsoft_VisualBasic.TriState GroupDigits)
        {
            return R.FormatCurrency(Expression.UnwrapObject(), NumDigitsAfterDecimal, 
                                    IncludeLeadingDigit, UseParensForNegativeNumbers, GroupDigits);
        }

        /// <summary>
        /// NamedFormat selects one of the culture's date and time patterns; GeneralDate omits the
        /// time part when it is midnight.
        /// </summary>
        [DispId(48)]
        public String FormatDateTime(System.DateTime Expression, _Microsoft_VisualBasic.DateFormat NamedFormat)
        {
            return R.FormatDateTime(Expression, NamedFormat);
        }

        /// <summary>
        /// Under en-US, FormatNumber(1234.5, 2, True, False, True) yields "1,234.50", with the
        /// grouping comma coming from GroupDigits.
        /// </summary>
        [DispId(49)]
        public String FormatNumber(Object Expression, Int32 NumDigitsAfterDecimal, 
                                  _Microsoft_VisualBasic.TriState IncludeLeadingDigit, _Microsoft_VisualBasic.TriState UseParensForNegativeNumbers, _Microsoft_VisualBasic.TriState GroupDigits)
        {
            return R.FormatNumber(Expression.UnwrapObject(), NumDigitsAfterDecimal, 
                                  IncludeLeadingDigit, UseParensForNegativeNumbers, GroupDigits);
        }

        [DispId(50)]
        public String FormatNumber(ClrObject Expression, Int32 NumDigitsAfterDecimal, 
                                  _Microsoft_VisualBasic.TriState IncludeLeadingDigit, _Microsoft_VisualBasic.TriState UseParensForNegativeNumbers, _Microsoft_VisualBasic.TriState GroupDigits)
        {
            return R.FormatNumber(Expression.UnwrapObject(), NumDigitsAfterDecimal, 
                                  IncludeLeadingDigit, UseParensForNegativeNumbers, GroupDigits);
        }

        /// <summary>
        /// The value is multiplied by 100 before formatting, so 0.25 with two digits becomes
        /// "25.00%" under en-US.
        /// </summary>
        [DispId(51)]
        public String FormatPercent(Object Expression, Int32 NumDigitsAfterDecimal, 
                                   _Microsoft_VisualBasic.TriState IncludeLeadingDigit, _Microsoft_VisualBasic.TriState UseParensForNegativeNumbers, _Microsoft_VisualBasic.TriState GroupDigits)
        {
            return R.FormatPercent(Expression.UnwrapObject(), NumDigitsAfterDecimal, IncludeLeadingDigit, 
                                   UseParensForNegativeNumbers, GroupDigits);
        }

        [DispId(52)]
        public String FormatPercent(ClrObject Expression, Int32 NumDigitsAfterDecimal, 
                                   _Microsoft_VisualBasic.TriState IncludeLeadingDigit, _Microsoft_VisualBasic.TriState UseParensForNegativeNumbers, _Microsoft_VisualBasic.TriState GroupDigits)
        {
            return R.FormatPercent(Expression.UnwrapObject(), NumDigitsAfterDecimal, IncludeLeadingDigit, 
                                   UseParensForNegativeNumbers, GroupDigits);
        }

        /// <summary>
        /// Index is 1-based and must lie between 1 and the string length, or R.GetChar throws
        /// ArgumentException; GetChar("abc", 1) is 'a'.
        /// </summary>
        [DispId(53)]
        public Char GetChar(String str, Int32 Index)
        {
            return R.GetChar(str, Index);
        }

        /// <summary>
        /// A Length past the end returns the whole string, and a negative Length throws
        /// ArgumentException; Left("abcdef", 3) is "abc" and Right("abcdef", 3) is "def".
        /// </summary>
        [DispId(54)]
        public String Left(String str, Int32 Length)
        {
            return R.Left(str, Length);
        }

        [DispId(55)]
        public String LTrim(String str)
        {
            return R.LTrim(str);
        }

        /// <summary>
        /// Start is 1-based and everything from it onward is returned: Mid("abcdef", 3) is "cdef",
        /// and a Start beyond the end gives "".
        /// </summary>
        [DispId(56)]
        public String Mid(String str, Int32 Start)
        {
            return R.Mid(str, Start);
        }

        /// <summary>
        /// Length caps how many characters are taken from Start, so Mid("abcdef", 2, 3) is "bcd".
        /// </summary>
        [DispId(57)]
        public String Mid(String str, Int32 Start, Int32 Length)
        {
            return R.Mid(str, Start, Length);
        }

        [DispId(58)]
        public String Right(String str, Int32 Length)
        {
            return R.Right(str, Length);
        }

        [DispId(59)]
        public String RTrim(String str)
        {
            return R.RTrim(str);
        }

        [DispId(60)]
        public String Trim(String str)
        {
            return R.Trim(str);
        }

        /// <summary>
        /// Returns -1, 0 or 1. Binary compares character codes, so StrComp("a", "B", Binary) is 1
        /// because 97 exceeds 66, while Text ignores case and gives -1.
        /// </summary>
        [DispId(61)]
        public Int32 StrComp(String String1, String String2, _Microsoft_VisualBasic.CompareMethod Compare)
        {
            return R.StrComp(String1, String2, Compare);
        }

        /// <summary>
        /// LocaleID supplies the culture for conversions that depend on it, such as Wide, Narrow,
        /// Katakana and Hiragana.
        /// </summary>
        [DispId(62)]
        public String StrConv(String str, _Microsoft_VisualBasic.VbStrConv Conversion, Int32 LocaleID)
        {
            return R.StrConv(str, Conversion, LocaleID);
        }
    }
}
