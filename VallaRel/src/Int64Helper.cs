/*
 * Exposes System.Int64 limits, comparison, equality, hashing, formatting and parsing to
 * DispId-bound callers, each member forwarding to the matching long operation. Overloads with an
 * IFormatProvider route it through ClrUtils.UnWrap first; the rest format and parse with the
 * current culture. The class is stateless.
 */
using System;


namespace VallaRel
{
    public class Int64Helper
    {
        public Int64Helper()
        {
        }

        [System.Runtime.InteropServices.DispId(0)]
        public long MaxValue { get { return System.Int64.MaxValue; } }

        [System.Runtime.InteropServices.DispId(1)]
        public long MinValue { get { return System.Int64.MinValue; } }

        [System.Runtime.InteropServices.DispId(2)]
        public int CompareTo(long i64, object value)
        {
            // null gives a positive result. Any object that is not a boxed long, including a boxed
            // int of equal value, makes Int64.CompareTo throw ArgumentException.
            return i64.CompareTo(value);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int CompareTo(long x, long y)
        {
            return x.CompareTo(y);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(long i64, object obj)
        {
            // A boxed int 5 is not equal to 5L here, because only a boxed long of the same value
            // matches.
            return i64.Equals(obj);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(long x, long y)
        {
            return x.Equals(y);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public int GetHashCode(long i64)
        {
            // A 64-bit value is folded into a 32-bit hash, so distinct longs can share a hash;
            // equal hashes do not imply Equals.
            return i64.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string ToString(long i64) { return i64.ToString(); }

        [System.Runtime.InteropServices.DispId(8)]
        public string ToString(long i64, IFormatProvider provider)
        { return i64.ToString(VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider)); }

        [System.Runtime.InteropServices.DispId(9)]
        public string ToString(long i64, string format)
        { return i64.ToString(format); }

        [System.Runtime.InteropServices.DispId(10)]
        public string ToString(long i64, string format, IFormatProvider provider)
        {
            return i64.ToString(format, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public long Parse(string s)
        {
            // Values outside -9223372036854775808 to 9223372036854775807 throw OverflowException,
            // and non-numeric text throws FormatException.
            return System.Int64.Parse(s);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public long Parse(string s, IFormatProvider provider)
        {
            return System.Int64.Parse(s, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// With NumberStyles.HexNumber, sixteen F digits parse as -1, because the text is read as a
        /// 64-bit pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public long Parse(string s, System.Globalization.NumberStyles style)
        { return System.Int64.Parse(s, style); }

        [System.Runtime.InteropServices.DispId(14)]
        public long Parse(string s, System.Globalization.NumberStyles style, IFormatProvider provider)
        {
            return System.Int64.Parse(s, style, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public bool TryParse(string s, out long result)
        { return System.Int64.TryParse(s, out result); }

        [System.Runtime.InteropServices.DispId(16)]
        public bool TryParse(string s, System.Globalization.NumberStyles style, IFormatProvider provider, out long result)
        { return System.Int64.TryParse(s, style, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider), out result); }
    }
}
