/*
 * Gives COM clients the System.Double constants, classification tests, comparisons, formatting and
 * parsing, each through one public member with its own DispId in declaration order. The double
 * being worked on always arrives as an argument, so the class keeps no state. Every overload that
 * takes an IFormatProvider passes it through Common.ClrUtils.UnWrap before calling the framework
 * method.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace VallaRel
{
    public class DoubleHelper
    {
        #region Fields

        /// <summary>
        /// This is the smallest positive subnormal double, about 4.94e-324, not the gap between 1.0
        /// and the next double above it.
        /// </summary>
        [DispId(0)]
        public Double Epsilon
        {
            get { return double.Epsilon; }
        }

        [DispId(1)]
        public Double MaxValue
        {
            get { return double.MaxValue; }
        }

        [DispId(2)]
        public Double MinValue
        {
            get { return double.MinValue; }
        }

        /// <summary>
        /// NaN never equals itself under ==, so callers must test it with IsNaN.
        /// </summary>
        [DispId(3)]
        public Double NaN
        {
            get { return double.NaN; }
        }

        [DispId(4)]
        public Double NegativeInfinity
        {
            get { return double.NegativeInfinity; }
        }

        [DispId(5)]
        public Double PositiveInfinity
        {
            get { return double.PositiveInfinity; }
        }

        #endregion

        #region Functions

        [DispId(6)]
        public Boolean IsInfinity(Double d)
        {
            return double.IsInfinity(d);
        }

        [DispId(7)]
        public Boolean IsNaN(Double d)
        {
            return double.IsNaN(d);
        }

        [DispId(8)]
        public Boolean IsNegativeInfinity(Double d)
        {
            return double.IsNegativeInfinity(d);
        }

        [DispId(9)]

        public Boolean IsPositiveInfinity(Double d)
        {
            return double.IsPositiveInfinity(d);
        }

        /// <summary>
        /// NaN sorts below every other value, including NegativeInfinity, and two NaNs compare as
        /// equal.
        /// </summary>
        [DispId(10)]
        public Int32 CompareTo(Double d, Double value)
        {
            return d.CompareTo(value);
        }
        /// <summary>
        /// null gives a positive result; an object that is not a double throws ArgumentException.
        /// </summary>
        [DispId(11)]
        public Int32 CompareTo(Double d, Object value)
        {
            return d.CompareTo(value);
        }

        /// <summary>
        /// Unlike ==, double.Equals returns true when both values are NaN.
        /// </summary>
        [DispId(12)]
        public Boolean Equals(Double d, Double obj)
        {
            return d.Equals(obj);
        }
        /// <summary>
        /// Only a boxed double can match, so a boxed int 1 does not equal 1.0.
        /// </summary>
        [DispId(13)]
        public Boolean Equals(Double d, Object obj)
        {
            return d.Equals(obj);
        }

        [DispId(14)]
        public Int32 GetHashCode(Double d)
        {
            return d.GetHashCode();
        }

        /// <summary>
        /// The ToString overloads without a provider format with the current culture.
        /// </summary>
        [DispId(15)]
        public String ToString(Double d)
        {
            return d.ToString();
        }

        [DispId(16)]
        public String ToString(Double d, IFormatProvider provider)
        {
            return d.ToString(Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }
        [DispId(17)]
        public String ToString(Double d, String format)
        {
            return d.ToString(format);
        }

        [DispId(18)]
        public String ToString(Double d, String format, IFormatProvider provider)
        {
            return d.ToString(format, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// Uses the current culture; null throws ArgumentNullException and text it cannot read
        /// throws FormatException.
        /// </summary>
        [DispId(19)]
        public Double Parse(String s)
        {
            return double.Parse(s);
        }

        [DispId(20)]
        public Double Parse(String s, IFormatProvider provider)
        {
            return double.Parse(s, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [DispId(21)]
        public Double Parse(String s, NumberStyles style)
        {
            return double.Parse(s, style);
        }

        [DispId(22)]
        public Double Parse(String s, NumberStyles style, IFormatProvider provider)
        {
            return double.Parse(s, style, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// On failure this returns false and sets result to 0 instead of throwing.
        /// </summary>
        [DispId(23)]
        public Boolean TryParse(String s, out Double result)
        {
            return double.TryParse(s, out result);
        }

        [DispId(24)]
        public Boolean TryParse(String s, NumberStyles style,
                    IFormatProvider provider, out Double result)
        {
            return double.TryParse(s, style, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider), out result);
        }

        #endregion
    }
}
