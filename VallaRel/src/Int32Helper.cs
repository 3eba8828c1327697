/*
 * Exposes System.Int32 limits, comparison, equality, hashing, formatting and parsing through
 * DispId-numbered members, each forwarding to the same-named int member. Provider-taking overloads
 * first pass the provider through ClrUtils.UnWrap; the other overloads rely on the current
 * culture. Nothing is stored between calls.
 */
using System;


namespace VallaRel
{
    public class Int32Helper
    {
        public Int32Helper()
        {
        }

        [System.Runtime.InteropServices.DispId(0)]
        public int MaxValue { get { return System.Int32.MaxValue; } }

        [System.Runtime.InteropServices.DispId(1)]
        public int MinValue { get { return System.Int32.MinValue; } }

        [System.Runtime.InteropServices.DispId(2)]
        public int CompareTo(int i32, object value)
        {
            // null gives a positive result. A boxed value of any other type, such as a long, makes
            // Int32.CompareTo throw ArgumentException instead of converting it.
            return i32.CompareTo(value);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int CompareTo(int x, int y)
        {
            return x.CompareTo(y);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(int i32, object obj)
        {
            // Only a boxed int with the same value matches; a boxed short 5 compared with 5 gives
            // false.
            return i32.Equals(obj);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(int x, int y)
        {
            return x.Equals(y);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public int GetHashCode(int i32)
        {
            // An int's hash is the value itself, so 42 hashes to 42.
            return i32.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string ToString(int i32) { return i32.ToString(); }

        [System.Runtime.InteropServices.DispId(8)]
        public string ToString(int i32, IFormatProvider provider)
        { return i32.ToString(VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider)); }

        [System.Runtime.InteropServices.DispId(9)]
        public string ToString(int i32, string format)
        { return i32.ToString(format); }

        [System.Runtime.InteropServices.DispId(10)]
        public string ToString(int i32, string format, IFormatProvider provider)
        {
            return i32.ToString(format, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public int Parse(string s)
        {
            // The accepted range is -2147483648 to 2147483647. "2147483648" throws
            // OverflowException.
            return System.Int32.Parse(s);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public int Parse(string s, IFormatProvider provider)
        {
            return System.Int32.Parse(s, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// Under NumberStyles.HexNumber the text is taken as a 32-bit pattern, so "FFFFFFFF"
        /// returns -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public int Parse(string s, System.Globalization.NumberStyles style)
        { return System.Int32.Parse(s, style); }

        [System.Runtime.InteropServices.DispId(14)]
        public int Parse(string s, System.Globalization.NumberStyles style, IFormatProvider provider)
        {
            return System.Int32.Parse(s, style, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public bool TryParse(string s, out int result)
        { return System.Int32.TryParse(s, out result); }

        [System.Runtime.InteropServices.DispId(16)]
        public bool TryParse(string s, System.Globalization.NumberStyles style, IFormatProvider provider, out int result)
        { return System.Int32.TryParse(s, style, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider), out result); }
    }
}
