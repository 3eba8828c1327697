/*
 * Exposes System.Single constants, special-value tests, comparison, formatting and parsing by
 * DispId, forwarding each call to the float member of the same name. The constants and Is* tests
 * let a caller detect NaN and infinities, which ordinary comparison handles differently.
 * IFormatProvider overloads pass the provider through ClrUtils.UnWrap, and the rest use the
 * current culture. The class holds no state.
 */
using System;


namespace VallaRel
{
    public class SingleHelper
    {
        public SingleHelper()
        {
        }

        /// <summary>
        /// Epsilon is the smallest positive float, about 1.4E-45, not a tolerance for equality
        /// tests. MinValue below is the most negative finite float, not the smallest magnitude.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public float Epsilon { get { return float.Epsilon; } }

        [System.Runtime.InteropServices.DispId(1)]
        public float MaxValue { get { return float.MaxValue; } }

        [System.Runtime.InteropServices.DispId(2)]
        public float MinValue { get { return float.MinValue; } }

        [System.Runtime.InteropServices.DispId(3)]
        public float NaN { get { return float.NaN; } }

        [System.Runtime.InteropServices.DispId(4)]
        public float NegativeInfinity { get { return float.NegativeInfinity; } }

        [System.Runtime.InteropServices.DispId(5)]
        public float PositiveInfinity { get { return float.PositiveInfinity; } }

        [System.Runtime.InteropServices.DispId(6)]
        public bool IsInfinity(float f)
        { return float.IsInfinity(f); }

        /// <summary>
        /// This is the reliable NaN test: NaN == NaN is false, so comparing a value against the NaN
        /// property never matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool IsNaN(float f)
        { return float.IsNaN(f); }

        [System.Runtime.InteropServices.DispId(8)]
        public bool IsNegativeInfinity(float f)
        { return float.IsNegativeInfinity(f); }

        [System.Runtime.InteropServices.DispId(9)]
        public bool IsPositiveInfinity(float f)
        { return float.IsPositiveInfinity(f); }

        [System.Runtime.InteropServices.DispId(10)]
        public int CompareTo(float s, float value)
        {
            // Unlike the < operator, CompareTo orders NaN below every other value, including
            // NegativeInfinity, and treats NaN as equal to NaN.
            return s.CompareTo(value);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public int CompareTo(float s, object value)
        {
            return s.CompareTo(value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(float s, float obj)
        {
            // Equals reports NaN equal to NaN, and 0.0f equal to -0.0f.
            return s.Equals(obj);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(float s, object obj)
        {
            // Only a boxed float can match, so a boxed double 1.0 compared with 1.0f gives false.
            return s.Equals(obj);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public int GetHashCode(float s)
        {
            return s.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public string ToString(float s) { return s.ToString(); }

        [System.Runtime.InteropServices.DispId(16)]
        public string ToString(float s, IFormatProvider provider)
        { return s.ToString(VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider)); }

        [System.Runtime.InteropServices.DispId(17)]
        public string ToString(float s, string format)
        { return s.ToString(format); }

        [System.Runtime.InteropServices.DispId(18)]
        public string ToString(float s, string format, IFormatProvider provider)
        {
            return s.ToString(format, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [System.Runtime.InteropServices.DispId(19)]
        public float Parse(string s)
        {
            // Uses the current culture, so the decimal separator depends on it, and "1.5" may not
            // parse as 1.5 where the comma is the decimal separator.
            return float.Parse(s);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public float Parse(string s, IFormatProvider provider)
        {
            return float.Parse(s, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// The style replaces the default float style; passing NumberStyles.Integer, for example,
        /// makes "1.5" throw FormatException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public float Parse(string s, System.Globalization.NumberStyles style)
        { return float.Parse(s, style); }

        [System.Runtime.InteropServices.DispId(22)]
        public float Parse(string s, System.Globalization.NumberStyles style, IFormatProvider provider)
        {
            return float.Parse(s, style, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [System.Runtime.InteropServices.DispId(23)]
        public bool TryParse(string s, out float result)
        { return float.TryParse(s, out result); }

        [System.Runtime.InteropServices.DispId(24)]
        public bool TryParse(string s, System.Globalization.NumberStyles style, IFormatProvider provider, out float result)
        { return float.TryParse(s, style, VallaRel.Common.ClrUtils.UnWrap<System.IFormatProvider>(provider), out result); }
    }
}
