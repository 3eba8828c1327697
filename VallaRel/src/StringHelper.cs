/*
 * Exposes the members of System.String as instance methods, each tagged with a DispId number, so a
 * caller that dispatches by number can reach them. Members that String defines on an instance take
 * the target string as the first parameter s and forward to it. Library wrapper types
 * (StringArray, ObjectArray, CharArray and the wrapped CultureInfo and Encoding) are cast to their
 * CLR types on the way in, and arrays are cast back on the way out. Object and ClrObject arguments
 * go through ClrUtils.UnwrapObject, and providers go through ClrUtils.UnWrap. The two generic
 * calls, Join and Concat, run through one lazily built ClrObject, which is the only state the
 * class keeps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using Int32 = System.Int32;

namespace VallaRel
{
    /// <summary>
    /// To be used to Marshall the Clr String Class.
    /// </summary>
    public class StringHelper
    {
        /// <summary>
        /// Backing field for _instance. It stays null until the getter first runs and is reused
        /// after that.
        /// </summary>
        private static ClrObject _Instance;

        /// <summary>
        /// Builds the ClrObject on first read and returns the same object on every later read. Only
        /// the generic Join and Concat overloads use it.
        /// </summary>
        internal static ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    // Built from typeof(string) and IntPtr.Zero. The generic members are looked up
                    // against the String type through this object.
                    _Instance = new ClrObject(typeof(string), System.IntPtr.Zero);
                }
                return _Instance;
            }
        }

        [DispId(0)]
        public string Empty
        {
            // Always returns String.Empty, the zero-length string. It is exposed as a property, so
            // a dispatch caller reads it as a value.
            get { return System.String.Empty; }
        }

        [DispId(1)]
        public string Join(string separator, StringArray value)
        {
            // Relies on the conversion from StringArray to string[]. Null elements join as empty
            // text, so ",", ["a", null, "b"] gives "a,,b".
            return String.Join(separator, (string[]) value);
        }

        [DispId(2)]
        public string Join(string separator, ObjectArray values)
        {
            // Each element is turned into text with its own ToString. The elements are not passed
            // through UnwrapObject, unlike the single-argument Format and Concat overloads.
            return System.String.Join(separator, (System.Object[]) values);
        }

        [DispId(3)]
        public string Join(Type T, string separator, GenericIEnumerable values)
        {
            // Passes the method name "Join", a type array holding T, and a type array of parameter
            // shapes (string and the open IEnumerable<>). The values argument is passed as it
            // arrived; the non-generic overload below unwraps it first.
            return _instance.InvokeGenericMethod<string>("Join", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type) T),
                VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string), typeof(IEnumerable<>)),
                new object[] {separator, values});
        }

        [DispId(4)]
        public string Join(string separator, GenericIEnumerable values)
        {
            // Unwraps values and casts the result to IEnumerable<string>. An unwrapped object that
            // is not a sequence of strings fails the cast with InvalidCastException.
            return String.Join(separator,
                (IEnumerable<string>) VallaRel.Common.ClrUtils.UnwrapObject(values));
        }

        [DispId(5)]
        public string Join(string separator, StringArray value, int startIndex, int count)
        {
            // Joins only count elements starting at startIndex. For example, ["a","b","c","d"]
            // with 1 and 2 gives "b,c". A range outside the array throws
            // ArgumentOutOfRangeException.
            return String.Join(separator, (string[]) value, startIndex, count);
        }

        [DispId(6)]
        public bool Equals(string a, string b)
        {
            // The static String.Equals compares ordinally and handles null: two nulls are equal,
            // and null never equals a string.
            return String.Equals(a, b);
        }

        [DispId(7)]
        public bool Equals(string a, string b, StringComparison comparisonType)
        {
            // comparisonType chooses ordinal or culture rules and whether case counts. For
            // example, "ABC" and "abc" with OrdinalIgnoreCase give true.
            return String.Equals(a, b, comparisonType);
        }

        [DispId(8)]
        public bool IsNullOrEmpty(string value)
        {
            // True for null or "". A single space gives false.
            return System.String.IsNullOrEmpty(value);
        }

        [DispId(9)]
        public bool IsNullOrWhiteSpace(string value)
        {
            // Like IsNullOrEmpty, but also true for strings made only of white space, such as "
            // \t".
            return System.String.IsNullOrWhiteSpace(value);
        }

        [DispId(10)]
        public int Compare(string strA, string strB)
        {
            // Culture-sensitive comparison under the current culture. A negative, zero or positive
            // result orders strA against strB, and null sorts before any string.
            return String.Compare(strA, strB);
        }

        [DispId(11)]
        public int Compare(string strA, string strB, bool ignoreCase)
        {
            // With ignoreCase true, "abc" and "ABC" compare as 0.
            return String.Compare(strA, strB, ignoreCase);
        }

        [DispId(12)]
        public int Compare(string strA, string strB, StringComparison comparisonType)
        {
            return String.Compare(strA, strB, comparisonType);
        }

        [DispId(13)]
        public int Compare(string strA, string strB, VallaRel.Globalization.CultureInfo culture, CompareOptions options)
        {
            // The library CultureInfo wrapper is cast to System.Globalization.CultureInfo before
            // comparing. options can add rules such as IgnoreCase.
            return String.Compare(strA, strB, (System.Globalization.CultureInfo) culture, options);
        }

        [DispId(14)]
        public int Compare(string strA, string strB, bool ignoreCase, VallaRel.Globalization.CultureInfo culture)
        {
            return String.Compare(strA, strB, ignoreCase, (System.Globalization.CultureInfo) culture);
        }

        [DispId(15)]
        public int Compare(string strA, int indexA, string strB, int indexB, int length)
        {
            // Compares at most length characters, starting at indexA in strA and indexB in strB.
            // For example, "hello", 1, "yellow", 1, 4 compares "ello" with "ello" and gives 0.
            return String.Compare(strA, indexA, strB, indexB, length);
        }

        [DispId(16)]
        public int Compare(string strA, int indexA, string strB, int indexB, int length, bool ignoreCase)
        {
            return String.Compare(strA, indexA, strB, indexB, length, ignoreCase);
        }

        [DispId(17)]
        public int Compare(string strA, int indexA, string strB, int indexB, int length, bool ignoreCase,
            VallaRel.Globalization.CultureInfo culture)
        {
            // Same substring window as above, with the case rule and the culture both given.
            return String.Compare(strA, indexA, strB, indexB, length, ignoreCase, (System.Globalization.CultureInfo) culture);
        }

        [DispId(18)]
        public int Compare(string strA, int indexA, string strB, int indexB, int length, VallaRel.Globalization.CultureInfo culture,
            CompareOptions options)
        {
            return String.Compare(strA, indexA, strB, indexB, length, (System.Globalization.CultureInfo) culture, options);
        }

        [DispId(19)]
        public int Compare(string strA, int indexA, string strB, int indexB, int length, StringComparison comparisonType)
        {
            // Substring comparison with comparisonType choosing the rules.
            return String.Compare(strA, indexA, strB, indexB, length, comparisonType);
        }

        [DispId(20)]
        public int CompareOrdinal(string strA, string strB)
        {
            // Compares UTF-16 code units by number. So "a" against "B" is positive, because 97 >
            // 66, even though a culture comparison puts "a" first.
            return String.CompareOrdinal(strA, strB);
        }

        [DispId(21)]
        public int CompareOrdinal(string strA, int indexA, string strB, int indexB, int length)
        {
            // Ordinal comparison over the substring window, as in the five-argument Compare.
            return String.CompareOrdinal(strA, indexA, strB, indexB, length);
        }

        [DispId(22)]
        public string Format(string format, object arg0)
        {
            // arg0 goes through UnwrapObject before formatting. A placeholder with no matching
            // argument, such as "{1}" here, throws FormatException.
            return String.Format(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0));
        }

        [DispId(23)]
        public string Format(string format, ClrObject arg0)
        {
            // Same path as the object overload. Each one is reached by its own DispId.
            return String.Format(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0));
        }

        [DispId(24)]
        public string Format(string format, object arg0, object arg1)
        {
            // Both arguments are unwrapped one by one, in order, before formatting.
            return String.Format(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0),
                VallaRel.Common.ClrUtils.UnwrapObject(arg1));
        }

        [DispId(25)]
        public string Format(string format, ClrObject arg0, ClrObject arg1)
        {
            return String.Format(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0),
                VallaRel.Common.ClrUtils.UnwrapObject(arg1));
        }

        [DispId(26)]
        public string Format(string format, object arg0, object arg1, object arg2)
        {
            // All three arguments are unwrapped before String.Format fills {0} to {2}.
            return String.Format(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0),
                VallaRel.Common.ClrUtils.UnwrapObject(arg1), VallaRel.Common.ClrUtils.UnwrapObject(arg2));
        }

        [DispId(27)]
        public string Format(string format, ClrObject arg0, ClrObject arg1, ClrObject arg2)
        {
            return String.Format(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0),
                VallaRel.Common.ClrUtils.UnwrapObject(arg1), VallaRel.Common.ClrUtils.UnwrapObject(arg2));
        }

        [DispId(28)]
        public string Format(string format, ObjectArray args)
        {
            // The array is converted as a whole, and its elements are not passed through
            // UnwrapObject.
            return String.Format(format, (System.Object[]) args);
        }

        [DispId(29)]
        public string Format(IFormatProvider provider, string format, object arg0)
        {
            // The provider is unwrapped to a System.IFormatProvider before formatting, so
            // culture-specific format strings like "{0:N1}" follow it.
            return String.Format(VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider), format,
                VallaRel.Common.ClrUtils.UnwrapObject(arg0));
        }

        [DispId(30)]
        public string Format(IFormatProvider provider, string format, ClrObject arg0)
        {
            return String.Format(VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider), format,
                VallaRel.Common.ClrUtils.UnwrapObject(arg0));
        }

        [DispId(31)]
        public string Format(IFormatProvider provider, string format, object arg0, object arg1)
        {
            // The provider and both arguments are each unwrapped before String.Format runs.
            return String.Format(VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider), format,
                VallaRel.Common.ClrUtils.UnwrapObject(arg0), VallaRel.Common.ClrUtils.UnwrapObject(arg1));
        }

        [DispId(32)]
        public string Format(IFormatProvider provider, string format, ClrObject arg0, ClrObject arg1)
        {
            return String.Format(VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider), format,
                VallaRel.Common.ClrUtils.UnwrapObject(arg0), VallaRel.Common.ClrUtils.UnwrapObject(arg1));
        }

        [DispId(33)]
        public string Format(IFormatProvider provider, string format, object arg0, object arg1, object arg2)
        {
            // The provider and all three arguments are unwrapped before String.Format runs.
            return String.Format(VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider), format,
                VallaRel.Common.ClrUtils.UnwrapObject(arg0), VallaRel.Common.ClrUtils.UnwrapObject(arg1),
                VallaRel.Common.ClrUtils.UnwrapObject(arg2));
        }

        [DispId(34)]
        public string Format(IFormatProvider provider, string format, ClrObject arg0, ClrObject arg1, ClrObject arg2)
        {
            return String.Format(VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider), format,
                VallaRel.Common.ClrUtils.UnwrapObject(arg0), VallaRel.Common.ClrUtils.UnwrapObject(arg1),
                VallaRel.Common.ClrUtils.UnwrapObject(arg2));
        }

        [DispId(35)]
        public string Format(IFormatProvider provider, string format, ObjectArray args)
        {
            // Only the provider is unwrapped. The array elements are passed as the conversion
            // yields them.
            return String.Format(VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider), format,
                (System.Object[]) args);
        }

        [DispId(36)]
        public string Copy(string str)
        {
            // Returns a new string instance with the same characters. A null str throws
            // ArgumentNullException.
            return String.Copy(str);
        }

        [DispId(37)]
        public string Concat(object arg0)
        {
            // Returns the unwrapped argument's ToString text, or an empty string when it is null.
            return String.Concat(VallaRel.Common.ClrUtils.UnwrapObject(arg0));
        }

        [DispId(38)]
        public string Concat(ClrObject arg0)
        {
            return String.Concat(VallaRel.Common.ClrUtils.UnwrapObject(arg0));
        }

        [DispId(39)]
        public string Concat(object arg0, object arg1)
        {
            // Null arguments count as empty, so null and "x" give "x".
            return String.Concat(VallaRel.Common.ClrUtils.UnwrapObject(arg0),
                VallaRel.Common.ClrUtils.UnwrapObject(arg1));
        }

        [DispId(40)]
        public string Concat(ClrObject arg0, ClrObject arg1)
        {
            return String.Concat(VallaRel.Common.ClrUtils.UnwrapObject(arg0),
                VallaRel.Common.ClrUtils.UnwrapObject(arg1));
        }

        [DispId(41)]
        public string Concat(object arg0, object arg1, object arg2)
        {
            // Unwrapped in order, so the result reads arg0, then arg1, then arg2.
            return String.Concat(VallaRel.Common.ClrUtils.UnwrapObject(arg0),
                VallaRel.Common.ClrUtils.UnwrapObject(arg1), VallaRel.Common.ClrUtils.UnwrapObject(arg2));
        }

        [DispId(42)]
        public string Concat(ClrObject arg0, ClrObject arg1, ClrObject arg2)
        {
            return String.Concat(VallaRel.Common.ClrUtils.UnwrapObject(arg0),
                VallaRel.Common.ClrUtils.UnwrapObject(arg1), VallaRel.Common.ClrUtils.UnwrapObject(arg2));
        }

        [DispId(43)]
        public string Concat(object arg0, object arg1, object arg2, object arg3)
        {
            // Four arguments are packed into an object[] and sent to the params overload of
            // Concat.
            return String.Concat(new object[]
            {
                VallaRel.Common.ClrUtils.UnwrapObject(arg0), VallaRel.Common.ClrUtils.UnwrapObject(arg1),
                VallaRel.Common.ClrUtils.UnwrapObject(arg2), VallaRel.Common.ClrUtils.UnwrapObject(arg3)
            });
        }

        [DispId(44)]
        public string Concat(ClrObject arg0, ClrObject arg1, ClrObject arg2, ClrObject arg3)
        {
            return String.Concat(new object[]
            {
                VallaRel.Common.ClrUtils.UnwrapObject(arg0), VallaRel.Common.ClrUtils.UnwrapObject(arg1),
                VallaRel.Common.ClrUtils.UnwrapObject(arg2), VallaRel.Common.ClrUtils.UnwrapObject(arg3)
            });
        }

        [DispId(45)]
        public string Concat(ObjectArray args)
        {
            // Concatenates each element's text, with null elements adding nothing.
            return String.Concat((System.Object[]) args);
        }

        [DispId(46)]
        public string Concat(Type T, GenericIEnumerable values)
        {
            // Like the generic Join, but the only parameter shape is the open IEnumerable<>, and
            // values goes through unchanged.
            return _instance.InvokeGenericMethod<string>("Concat", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type) T),
                VallaRel.Common.ClrUtils.CreateTypeArray(typeof(IEnumerable<>)),
                new object[] {values});
        }

        [DispId(47)]
        public string Concat(GenericIEnumerable values)
        {
            // The unwrapped object must be an IEnumerable<string>, or the cast throws
            // InvalidCastException.
            return String.Concat((IEnumerable<string>) VallaRel.Common.ClrUtils.UnwrapObject(values));
        }

        [DispId(48)]
        public string Concat(string str0, string str1)
        {
            // The + operator treats null as empty, so "a" plus null gives "a".
            return str0 + str1;
        }

        [DispId(49)]
        public string Concat(string str0, string str1, string str2)
        {
            return str0 + str1 + str2;
        }

        [DispId(50)]
        public string Concat(string str0, string str1, string str2, string str3)
        {
            return str0 + str1 + str2 + str3;
        }

        [DispId(51)]
        public string Concat(StringArray values)
        {
            // Relies on the StringArray to string[] conversion, and null elements add nothing.
            return String.Concat((string[]) values);
        }

        [DispId(52)]
        public string Intern(string str)
        {
            // Returns the pooled instance for this text. Two calls with equal text return the same
            // reference.
            return String.Intern(str);
        }

        [DispId(53)]
        public string IsInterned(string str)
        {
            // Returns the pooled reference if the text is already interned, otherwise null.
            return String.IsInterned(str);
        }

        [DispId(54)]
        public int GetLength(string s)
        {
            // Counts UTF-16 code units, so a character outside the Basic Multilingual Plane counts
            // as 2. A null s throws NullReferenceException.
            return s.Length;
        }

        [DispId(55)]
        public Char GetChar(string s, int index)
        {
            // index must be in 0 to Length-1, or the indexer throws IndexOutOfRangeException.
            return (Char) s[index];
        }

        [DispId(56)]
        public string GetString(object Value)
        {
            // Convert.ToString returns String.Empty for null. Value is not unwrapped here, unlike
            // in the Format overloads.
            return System.Convert.ToString(Value);
        }

        [DispId(57)]
        public unsafe string GetString(char* value)
        {
            // Reads characters from the pointer up to the first '\0'.
            return new string(value);
        }

        /// <summary>
        /// This takes the first dispatch number after those used by the instance methods below.
        /// </summary>
        [DispId(137)]
        public string GetString(CharArray value)
        {
            // The CharArray is converted to char[] and its characters are copied into the new
            // string.
            return new string((char[]) value);
        }

        [DispId(58)]
        public unsafe string GetString(sbyte* value)
        {
            // Reads bytes up to the first zero byte and decodes them to characters.
            return new string(value);
        }

        [DispId(59)]
        public string GetString(Char c, int count)
        {
            // Repeats one character count times, so '-' and 3 give "---". A count of 0 gives an
            // empty string, and a negative count throws.
            return new string((char) c, count);
        }

        [DispId(60)]
        public unsafe string GetString(char* value, int startIndex, int length)
        {
            // Takes length characters starting at value plus startIndex, without looking for a
            // terminator.
            return new string(value, startIndex, length);
        }

        [DispId(61)]
        public string GetString(CharArray value, int startIndex, int length)
        {
            // For example, the characters of "hello" with 1 and 3 give "ell". A range past the
            // array throws ArgumentOutOfRangeException.
            return new string((char[]) value, startIndex, length);
        }

        [DispId(62)]
        public unsafe string GetString(sbyte* value, int startIndex, int length)
        {
            return new string(value, startIndex, length);
        }

        [DispId(63)]
        public unsafe string GetString(sbyte* value, int startIndex, int length, VallaRel.Text.Encoding enc)
        {
            // The wrapped Encoding is cast to System.Text.Encoding, which decodes length bytes
            // starting at value plus startIndex.
            return new string(value, startIndex, length, (System.Text.Encoding) enc);
        }

        // Now on to the Obect Instance Methods

        [DispId(64)]
        public object Clone(string s)
        {
            // String.Clone returns the same instance, not a copy.
            return s.Clone();
        }

        [DispId(65)]
        public int CompareTo(string s, object value)
        {
            // value must be a string or null, or an ArgumentException is thrown. Any string
            // compares as greater than null.
            return s.CompareTo(value);
        }

        [DispId(66)]
        public int CompareTo(string s, string strB)
        {
            // Culture-sensitive under the current culture, like Compare(strA, strB).
            return s.CompareTo(strB);
        }

        [DispId(67)]
        public bool Contains(string s, string value)
        {
            // Ordinal search. An empty value always gives true, and a null value throws
            // ArgumentNullException.
            return s.Contains(value);
        }

        [DispId(68)]
        public void CopyTo(string s, int sourceIndex, CharArray destination, int destinationIndex,
            int count)
        {
            // Copies count characters from s, starting at sourceIndex, into destination at
            // destinationIndex. Either range running past its end throws
            // ArgumentOutOfRangeException.
            s.CopyTo(sourceIndex, (char[]) destination, destinationIndex, count);
        }

        [DispId(69)]
        public bool EndsWith(string s, string value)
        {
            // Culture-sensitive under the current culture. An empty value gives true.
            return s.EndsWith(value);
        }

        [DispId(70)]
        public bool EndsWith(string s, string value, StringComparison comparisonType)
        {
            return s.EndsWith(value, comparisonType);
        }

        [DispId(71)]
        public bool EndsWith(string s, string value, bool ignoreCase, VallaRel.Globalization.CultureInfo culture)
        {
            // ignoreCase and the cast culture together decide which characters match.
            return s.EndsWith(value, ignoreCase, (System.Globalization.CultureInfo) culture);
        }

        [DispId(72)]
        public bool Equals(string s, object obj)
        {
            // True only when obj is a string with the same characters, compared ordinally. A boxed
            // number never matches.
            return s.Equals(obj);
        }

        [DispId(73)]
        public CharEnumerator GetEnumerator(string s)
        {
            return (CharEnumerator) s.GetEnumerator();
        }

        [DispId(74)]
        public int GetHashCode(string s)
        {
            // Equal strings give equal hash codes.
            return s.GetHashCode();
        }

        [DispId(75)]
        public int IndexOf(string s, Char value)
        {
            // Ordinal search that returns -1 when the character is absent. For example, "banana"
            // and 'n' give 2.
            return s.IndexOf((char) value);
        }

        [DispId(76)]
        public int IndexOf(string s, string value)
        {
            // Culture-sensitive search. An empty value gives 0.
            return s.IndexOf(value);
        }

        [DispId(77)]
        public int IndexOf(string s, Char value, int startIndex)
        {
            // Starts looking at startIndex, so "banana", 'n', 3 gives 4.
            return s.IndexOf((char) value, startIndex);
        }

        [DispId(78)]
        public int IndexOf(string s, string value, int startIndex)
        {
            return s.IndexOf(value, startIndex);
        }

        [DispId(79)]
        public int IndexOf(string s, string value, StringComparison comparisonType)
        {
            return s.IndexOf(value, comparisonType);
        }

        [DispId(80)]
        public int IndexOf(string s, Char value, int startIndex, int count)
        {
            // Searches only count characters from startIndex. A window past the end throws
            // ArgumentOutOfRangeException.
            return s.IndexOf((char) value, startIndex, count);
        }

        [DispId(81)]
        public int IndexOf(string s, string value, int startIndex, int count)
        {
            return s.IndexOf(value, startIndex, count);
        }

        [DispId(82)]
        public int IndexOf(string s, string value, int startIndex, StringComparison comparisonType)
        {
            return s.IndexOf(value, startIndex, comparisonType);
        }

        [DispId(83)]
        public int IndexOf(string s, string value, int startIndex, int count, StringComparison comparisonType)
        {
            return s.IndexOf(value, startIndex, count, comparisonType);
        }

        [DispId(84)]
        public int IndexOfAny(string s, CharArray anyOf)
        {
            // Returns the first position holding any of the characters. For example, "hello" with
            // ['l','o'] gives 2.
            return s.IndexOfAny((char[]) anyOf);
        }

        [DispId(85)]
        public int IndexOfAny(string s, CharArray anyOf, int startIndex)
        {
            return s.IndexOfAny((char[]) anyOf, startIndex);
        }

        [DispId(86)]
        public int IndexOfAny(string s, CharArray anyOf, int startIndex, int count)
        {
            return s.IndexOfAny((char[]) anyOf, startIndex, count);
        }

        [DispId(87)]
        public string Insert(string s, int startIndex, string value)
        {
            // For example, "abc", 1, "X" gives "aXbc". startIndex may equal Length, which appends.
            return s.Insert(startIndex, value);
        }

        [DispId(88)]
        public bool IsNormalized(string s)
        {
            // With no form given, the check uses Unicode normalization Form C.
            return s.IsNormalized();
        }

        [DispId(89)]
        public bool IsNormalized(string s, NormalizationForm normalizationForm)
        {
            return s.IsNormalized(normalizationForm);
        }

        [DispId(90)]
        public int LastIndexOf(string s, Char value)
        {
            // Returns the last position, so "banana" and 'a' give 5, or -1 when the character is
            // absent.
            return s.LastIndexOf((char) value);
        }

        [DispId(91)]
        public int LastIndexOf(string s, string value)
        {
            return s.LastIndexOf(value);
        }

        [DispId(92)]
        public int LastIndexOf(string s, Char value, int startIndex)
        {
            // Searches backward from startIndex toward 0, so "banana", 'a', 4 gives 3.
            return s.LastIndexOf((char) value, startIndex);
        }

        [DispId(93)]
        public int LastIndexOf(string s, string value, int startIndex)
        {
            return s.LastIndexOf(value, startIndex);
        }

        [DispId(94)]
        public int LastIndexOf(string s, string value, StringComparison comparisonType)
        {
            return s.LastIndexOf(value, comparisonType);
        }

        [DispId(95)]
        public int LastIndexOf(string s, Char value, int startIndex, int count)
        {
            // Searches backward over count characters that end at startIndex.
            return s.LastIndexOf((char) value, startIndex, count);
        }

        [DispId(96)]
        public int LastIndexOf(string s, string value, int startIndex, int count)
        {
            return s.LastIndexOf(value, startIndex, count);
        }

        [DispId(97)]
        public int LastIndexOf(string s, string value, int startIndex, StringComparison comparisonType)
        {
            return s.LastIndexOf(value, startIndex, comparisonType);
        }

        [DispId(98)]
        public int LastIndexOf(string s, string value, int startIndex, int count, StringComparison comparisonType)
        {
            return s.LastIndexOf(value, startIndex, count, comparisonType);
        }

        [DispId(99)]
        public int LastIndexOfAny(string s, CharArray anyOf)
        {
            // Returns the last position of any listed character. For example, "hello" with
            // ['l','o'] gives 4.
            return s.LastIndexOfAny((char[]) anyOf);
        }

        [DispId(100)]
        public int LastIndexOfAny(string s, CharArray anyOf, int startIndex)
        {
            return s.LastIndexOfAny((char[]) anyOf, startIndex);
        }

        [DispId(101)]
        public int LastIndexOfAny(string s, CharArray anyOf, int startIndex, int count)
        {
            return s.LastIndexOfAny((char[]) anyOf, startIndex, count);
        }

        [DispId(102)]
        public string Normalize(string s)
        {
            // With no form given, the text is normalized to Form C.
            return s.Normalize();
        }

        [DispId(103)]
        public string Normalize(string s, NormalizationForm normalizationForm)
        {
            return s.Normalize(normalizationForm);
        }

        [DispId(104)]
        public string PadLeft(string s, int totalWidth)
        {
            // Adds spaces on the left up to totalWidth, so "42" and 5 give "   42". A width at or
            // below Length returns the text unchanged, and a negative width throws.
            return s.PadLeft(totalWidth);
        }

        [DispId(105)]
        public string PadLeft(string s, int totalWidth, Char paddingChar)
        {
            // With '0', "42" and 5 give "00042".
            return s.PadLeft(totalWidth, (char) paddingChar);
        }

        [DispId(106)]
        public string PadRight(string s, int totalWidth)
        {
            // Adds spaces on the right, so "42" and 5 give "42   ".
            return s.PadRight(totalWidth);
        }

        [DispId(107)]
        public string PadRight(string s, int totalWidth, Char paddingChar)
        {
            return s.PadRight(totalWidth, (char) paddingChar);
        }

        [DispId(108)]
        public string Remove(string s, int startIndex)
        {
            // Drops everything from startIndex on, so "abcdef" and 2 give "ab".
            return s.Remove(startIndex);
        }

        [DispId(109)]
        public string Remove(string s, int startIndex, int count)
        {
            // For example, "abcdef", 1, 2 gives "adef".
            return s.Remove(startIndex, count);
        }

        [DispId(110)]
        public string Replace(string s, Char oldChar, Char newChar)
        {
            // Replaces every occurrence, so "a-b-c" with '-' and '+' gives "a+b+c".
            return s.Replace((char) oldChar, (char) newChar);
        }

        [DispId(111)]
        public string Replace(string s, string oldValue, string newValue)
        {
            // A null or empty newValue deletes each oldValue. An empty oldValue throws
            // ArgumentException.
            return s.Replace(oldValue, newValue);
        }

        [DispId(112)]
        public StringArray Split(string s, CharArray separator)
        {
            // Empty pieces are kept, so "a,b,,c" split on ',' gives ["a","b","","c"]. The string[]
            // result is cast back to StringArray.
            return (StringArray) s.Split((char[]) separator);
        }

        [DispId(113)]
        public StringArray Split(string s, CharArray separator, int count)
        {
            // count caps the number of pieces, with the rest left in the last one. For example,
            // "a,b,c" with 2 gives ["a","b,c"].
            return (StringArray) s.Split((char[]) separator, count);
        }

        [DispId(114)]
        public StringArray Split(string s, CharArray separator, StringSplitOptions options)
        {
            // With RemoveEmptyEntries, "a,b,,c" gives ["a","b","c"].
            return (StringArray) s.Split((char[]) separator, options);
        }

        [DispId(115)]
        public StringArray Split(string s, StringArray separator, StringSplitOptions options)
        {
            // Splits on whole strings rather than single characters, so "a::b" on "::" gives
            // ["a","b"].
            return (StringArray) s.Split((string[]) separator, options);
        }

        [DispId(116)]
        public StringArray Split(string s, CharArray separator, int count, StringSplitOptions options)
        {
            return (StringArray) s.Split((char[]) separator, count, options);
        }

        [DispId(117)]
        public StringArray Split(string s, StringArray separator, int count, StringSplitOptions options)
        {
            // Combines the piece cap with the split options, and uses string separators.
            return (StringArray) s.Split((string[]) separator, count, options);
        }

        [DispId(118)]
        public bool StartsWith(string s, string value)
        {
            // Culture-sensitive under the current culture. An empty value gives true.
            return s.StartsWith(value);
        }

        [DispId(119)]
        public bool StartsWith(string s, string value, StringComparison comparisonType)
        {
            return s.StartsWith(value, comparisonType);
        }

        [DispId(120)]
        public bool StartsWith(string s, string value, bool ignoreCase, VallaRel.Globalization.CultureInfo culture)
        {
            return s.StartsWith(value, ignoreCase, (System.Globalization.CultureInfo) culture);
        }

        [DispId(121)]
        public string Substring(string s, int startIndex)
        {
            // For example, "abcdef" and 2 give "cdef". startIndex equal to Length gives "".
            return s.Substring(startIndex);
        }

        [DispId(122)]
        public string Substring(string s, int startIndex, int length)
        {
            // For example, "abcdef", 1, 3 gives "bcd". A range past the end throws
            // ArgumentOutOfRangeException.
            return s.Substring(startIndex, length);
        }

        [DispId(123)]
        public CharArray ToCharArray(string s)
        {
            // Returns a new array on each call, converted to CharArray.
            return (CharArray) s.ToCharArray();
        }

        [DispId(124)]
        public CharArray ToCharArray(string s, int startIndex, int length)
        {
            return (CharArray) s.ToCharArray(startIndex, length);
        }

        [DispId(125)]
        public string ToLower(string s)
        {
            // Follows the current culture's casing rules, so results can differ between cultures.
            return s.ToLower();
        }

        [DispId(126)]
        public string ToLower(string s, VallaRel.Globalization.CultureInfo culture)
        {
            return s.ToLower((System.Globalization.CultureInfo) culture);
        }

        [DispId(127)]
        public string ToLowerInvariant(string s)
        {
            // Invariant rules give the same result under any current culture.
            return s.ToLowerInvariant();
        }

        [DispId(128)]
        public string ToString(string s)
        {
            // Returns the same instance.
            return s.ToString();
        }

        [DispId(129)]
        public string ToString(string s, IFormatProvider provider)
        {
            // The provider is unwrapped, but a string's ToString ignores it and returns the same
            // instance.
            return s.ToString(VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [DispId(130)]
        public string ToUpper(string s)
        {
            return s.ToUpper();
        }

        [DispId(131)]
        public string ToUpper(string s, VallaRel.Globalization.CultureInfo culture)
        {
            // Uses the casing rules of the cast culture rather than the current one.
            return s.ToUpper((System.Globalization.CultureInfo) culture);
        }

        [DispId(132)]
        public string ToUpperInvariant(string s)
        {
            return s.ToUpperInvariant();
        }

        [DispId(133)]
        public string Trim(string s)
        {
            // Removes leading and trailing white space.
            return s.Trim();
        }

        [DispId(134)]
        public string Trim(string s, CharArray trimChars)
        {
            // Removes only the listed characters from both ends, so "xxhixx" with ['x'] gives
            // "hi". A null or empty array trims white space instead.
            return s.Trim((char[]) trimChars);
        }

        [DispId(135)]
        public string TrimEnd(string s, CharArray trimChars)
        {
            // Removes the listed characters from the end only, so "xxhixx" gives "xxhi".
            return s.TrimEnd((char[]) trimChars);
        }

        [DispId(136)]
        public string TrimStart(string s, CharArray trimChars)
        {
            // Removes the listed characters from the start only, so "xxhixx" gives "hixx".
            return s.TrimStart((char[]) trimChars);
        }
    }
}
