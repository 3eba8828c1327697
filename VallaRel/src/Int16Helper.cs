/*
 * Exposes System.Int16 constants, comparison, hashing, formatting and parsing to callers that bind
 * by DispId, forwarding each call to the matching short member. Every overload that takes an
 * IFormatProvider first passes it through ClrUtils.UnWrap and hands the result to the framework
 * call. Overloads without a provider use the current culture. The class keeps no state.
 */
using System;


namespace VallaRel
{

    public class Int16Helper
    {
        public Int16Helper()
        {
        }

        [System.Runtime.InteropServices.DispId(0)]
        public short MaxValue { get { return System.Int16.MaxValue; } }

        [System.Runtime.InteropServices.DispId(1)]
        public short MinValue { get { return System.Int16.MinValue; } }

        [System.Runtime.InteropServices.DispId(2)]
        public int CompareTo(short i16, object value)
        {
            // A null value compares as smaller, giving a positive result. Any object that is not a
            // boxed short makes Int16.CompareTo throw ArgumentException, even a boxed int holding
            // the same number.
            return i16.CompareTo(value);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int CompareTo(short x, short y)
        {
            return x.CompareTo(y);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(short i16, object obj)
        {
            // True only when obj is a boxed short of the same value, so a boxed int 5 compared
            // with 5 gives false.
            return i16.Equals(obj);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(short x, short y)
        {
            return x.Equals(y);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public int GetHashCode(short i16)
        {
            return i16.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string ToString(short i16) { return i16.ToString(); }

        [System.Runtime.InteropServices.DispId(8)]
        public string ToString(short i16, IFormatProvider provider)
        { return i16.ToString(VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider)); }

        [System.Runtime.InteropServices.DispId(9)]
        public string ToString(short i16, string format)
        { return i16.ToString(format); }

        [System.Runtime.InteropServices.DispId(10)]
        public string ToString(short i16, string format, IFormatProvider provider)
        {
            return i16.ToString(format, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public short Parse(string s)
        {
            // Accepts only -32768 to 32767 in the Integer style. "40000" throws OverflowException,
            // and text that is not a number throws FormatException.
            return System.Int16.Parse(s);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public short Parse(string s, IFormatProvider provider)
        {
            return System.Int16.Parse(s, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// With NumberStyles.HexNumber the digits are read as a 16-bit pattern, so "FFFF" yields -1
        /// rather than overflowing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public short Parse(string s, System.Globalization.NumberStyles style)
        { return System.Int16.Parse(s, style); }

        [System.Runtime.InteropServices.DispId(14)]
        public short Parse(string s, System.Globalization.NumberStyles style, IFormatProvider provider)
        {
            return System.Int16.Parse(s, style, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public bool TryParse(string s, out short result)
        { return System.Int16.TryParse(s, out result); }

        [System.Runtime.InteropServices.DispId(16)]
        public bool TryParse(string s, System.Globalization.NumberStyles style, IFormatProvider provider, out short result)
        { return System.Int16.TryParse(s, style, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider), out result); }
    }
}
