/*
 * Exposes System.SByte limits, comparison, equality, hashing, parsing and formatting as
 * DispId-numbered instance members, each delegating to the same operation on sbyte. Any
 * IFormatProvider argument goes through ClrUtils.UnWrap before it reaches the framework. Calls
 * without one use the current culture. No state is kept.
 */
using System;


namespace VallaRel
{
    public class SByteHelper
    {
        public SByteHelper()
        {
        }

        [System.Runtime.InteropServices.DispId(0)]
        public sbyte MaxValue { get { return System.SByte.MaxValue; } }

        [System.Runtime.InteropServices.DispId(1)]
        public sbyte MinValue { get { return System.SByte.MinValue; } }

        [System.Runtime.InteropServices.DispId(2)]
        public int CompareTo(sbyte b, sbyte value)
        {
            // Both arguments are sbyte, so this comparison cannot fail.
            return b.CompareTo(value);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int CompareTo(sbyte b, object value)
        {
            // null gives a positive result. A boxed byte or int throws ArgumentException, because
            // only a boxed sbyte is accepted.
            return b.CompareTo(value);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(sbyte b, sbyte obj)
        {
            return b.Equals(obj);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(sbyte b, object obj)
        {
            // True only for a boxed sbyte of the same value, so a boxed int 5 compared with 5
            // gives false.
            return b.Equals(obj);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public int GetHashCode(sbyte b)
        {
            return b.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public sbyte Parse(string s)
        {
            // The range is -128 to 127, so "200" throws OverflowException.
            return System.SByte.Parse(s);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public sbyte Parse(string s, IFormatProvider provider)
        {
            return System.SByte.Parse(s, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public sbyte Parse(string s, System.Globalization.NumberStyles style)
        { return System.SByte.Parse(s, style); }

        [System.Runtime.InteropServices.DispId(10)]
        public sbyte Parse(string s, System.Globalization.NumberStyles style, IFormatProvider provider)
        {
            return System.SByte.Parse(s, style, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public string ToString(sbyte b) { return b.ToString(); }

        [System.Runtime.InteropServices.DispId(12)]
        public string ToString(sbyte b, IFormatProvider provider)
        { return b.ToString(VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider)); }

        [System.Runtime.InteropServices.DispId(13)]
        public string ToString(sbyte b, string format)
        { return b.ToString(format); }

        [System.Runtime.InteropServices.DispId(14)]
        public string ToString(sbyte b, string format, IFormatProvider provider)
        {
            return b.ToString(format, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public bool TryParse(string s, out sbyte result)
        { return System.SByte.TryParse(s, out result); }

        [System.Runtime.InteropServices.DispId(16)]
        public bool TryParse(string s, System.Globalization.NumberStyles style, IFormatProvider provider, out sbyte result)
        { return System.SByte.TryParse(s, style, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider), out result); }
    }
}
