/*
 * Exposes System.Decimal to COM clients through numbered DispId members, each forwarding to one
 * decimal constructor, constant, operator method, conversion or parse routine. The value being
 * worked on always comes in as an argument, and no state is kept between calls. The bit-level
 * members GetDecimal(lo, mid, hi, isNegative, scale), GetDecimal(Int32Array) and GetBits share one
 * layout: a 96-bit integer plus a sign and a power-of-ten scale. The Parse and TryParse overloads
 * pass their provider through Common.ClrUtils.UnWrap, while the ToString overloads pass theirs to
 * decimal.ToString as given.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace VallaRel
{
    /// <summary>
    /// Decimal helper class that exposes Decimal methods in a way
    /// that COM object can consume.
    /// 
    /// See: http://msdn.microsoft.com/en-us/library/system.decimal_members.aspx
    /// </summary>
    public class DecimalHelper
    {
        #region Constructors
        /// <summary>
        /// Convert.ToDecimal returns 0 for null and parses strings with the current culture; the
        /// cast that follows converts decimal to decimal.
        /// </summary>
        [DispId(0)]
        public Decimal GetDecimal(object Value)
        {
            return (Decimal)System.Convert.ToDecimal(Value);
        }

        /// <summary>
        /// The double is rounded to at most 15 significant digits; NaN, infinities and out-of-range
        /// values throw OverflowException.
        /// </summary>
        [DispId(1)]
        public Decimal GetDecimal(double value)
        {
            return new decimal(value);
        }

        [DispId(2)]
        public Decimal GetDecimal(Single value)
        {
            return new decimal(value);
        }

        [DispId(3)]
        public Decimal GetDecimal(Int32 value)
        {
            return new decimal(value);
        }

        /// <summary>
        /// The four ints are the low, middle and high 32 bits and a flags word that holds the scale
        /// in bits 16 to 23 and the sign in bit 31; a malformed flags word throws
        /// ArgumentException. GetBits returns this same layout.
        /// </summary>
        [DispId(4)]
        public Decimal GetDecimal(Int32Array bits)
        {
            return new decimal(bits);
        }

        [DispId(5)]
        public Decimal GetDecimal(Int64 value)
        {
            return new decimal(value);
        }

        [DispId(6)]
        public Decimal GetDecimal(UInt32 value)
        {
            return new decimal(value);
        }

        [DispId(7)]
        public Decimal GetDecimal(UInt64 value)
        {
            return new decimal(value);
        }

        /// <summary>
        /// The value is (hi * 2^64 + mid * 2^32 + lo) / 10^scale, with scale from 0 to 28; for
        /// example, lo = 12345 with scale 2 gives 123.45.
        /// </summary>
        [DispId(8)]
        public Decimal GetDecimal(Int32 lo, Int32 mid, Int32 hi, Boolean isNegative, Byte scale)
        {
            return new decimal(lo, mid, hi, isNegative, scale);
        }
        #endregion

        #region Fields
        [DispId(9)]
        public Decimal MaxValue
        {
            // Each -1 has all 32 bits set, so the magnitude is 2^96 - 1 =
            // 79228162514264337593543950335 at scale 0, the largest decimal; MinValue sets the
            // sign bit on the same bits.
            get { return new decimal(-1, -1, -1, false, 0); }
        }

        [DispId(10)]
        public Decimal MinusOne
        {
            get { return decimal.MinusOne; }
        }

        [DispId(11)]
        public Decimal MinValue
        {
            get { return new decimal(-1, -1, -1, true, 0); }
        }

        [DispId(12)]
        public Decimal One
        {
            get { return decimal.One; }
        }

        [DispId(13)]
        public Decimal Zero
        {
            get { return decimal.Zero; }
        }
        #endregion

        #region Static Functions
        [DispId(14)]
        public Decimal Add(Decimal d1, Decimal d2)
        {
            return decimal.Add(d1, d2);
        }

        [DispId(15)]
        public Decimal Ceiling(Decimal d)
        {
            return decimal.Ceiling(d);
        }

        [DispId(16)]
        public Int32 Compare(Decimal d1, Decimal d2)
        {
            return decimal.Compare(d1, d2);
        }

        /// <summary>
        /// Both casts convert decimal to decimal and change nothing.
        /// </summary>
        [DispId(17)]
        public Int32 CompareTo(Decimal x, Decimal y)
        {
            return ((decimal)x).CompareTo((decimal)y);
        }

        /// <summary>
        /// null gives a positive result; an object that is not a decimal throws ArgumentException.
        /// </summary>
        [DispId(18)]
        public Int32 CompareTo(Decimal d, Object value)
        {
            return d.CompareTo(value);
        }

        /// <summary>
        /// A zero divisor throws DivideByZeroException, and a result too large for decimal throws
        /// OverflowException.
        /// </summary>
        [DispId(19)]
        public Decimal Divide(Decimal d1, Decimal d2)
        {
            return decimal.Divide(d1, d2);
        }

        /// <summary>
        /// Boxes d, so the result is true only when value is a boxed decimal of equal value; a
        /// boxed int 1 does not equal 1m.
        /// </summary>
        [DispId(20)]
        public Boolean Equals(Decimal d, Object value)
        {
            return ((object)d).Equals(value);
        }

        /// <summary>
        /// Compares numeric value, not scale, so 1.0 and 1.00 are equal.
        /// </summary>
        [DispId(21)]
        public Boolean Equals(Decimal d1, Decimal d2)
        {
            return decimal.Equals(d1, d2);
        }

        [DispId(22)]
        public Decimal Floor(Decimal d)
        {
            return decimal.Floor(d);
        }

        /// <summary>
        /// cy is the OLE currency integer scaled by 10,000; for example, 12345 becomes 1.2345.
        /// </summary>
        [DispId(23)]
        public Decimal FromOACurrency(Int64 cy)
        {
            return decimal.FromOACurrency(cy);
        }

        [DispId(24)]
        public Int32Array GetBits(Decimal d)
        {
            return decimal.GetBits(d);
        }

        [DispId(25)]
        public Int32 GetHashCode(Decimal d)
        {
            return d.GetHashCode();
        }

        [DispId(26)]
        public Decimal Multiply(Decimal d1, Decimal d2)
        {
            return decimal.Multiply(d1, d2);
        }

        [DispId(27)]
        public Decimal Negate(Decimal d)
        {
            return decimal.Negate(d);
        }

        [DispId(28)]
        public Decimal Parse(String s)
        {
            return decimal.Parse(s);
        }

        [DispId(29)]
        public Decimal Parse(String s, IFormatProvider provider)
        {
            return decimal.Parse(s, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        [DispId(30)]
        public Decimal Parse(String s, NumberStyles style)
        {
            return decimal.Parse(s, style);
        }

        [DispId(31)]
        public Decimal Parse(String s, NumberStyles style, IFormatProvider provider)
        {
            return decimal.Parse(s, style, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// The sign follows the dividend: -7 remainder 3 gives -1.
        /// </summary>
        [DispId(32)]
        public Decimal Remainder(Decimal d1, Decimal d2)
        {
            return decimal.Remainder(d1, d2);
        }

        /// <summary>
        /// Rounds half to even: 2.5 becomes 2 and 3.5 becomes 4. Overloads with decimals accept 0
        /// to 28, or throw ArgumentOutOfRangeException.
        /// </summary>
        [DispId(33)]
        public Decimal Round(Decimal d)
        {
            return decimal.Round(d);
        }

        [DispId(34)]
        public Decimal Round(Decimal d, int decimals)
        {
            return decimal.Round(d, decimals);
        }

        [DispId(35)]
        public Decimal Round(Decimal d, MidpointRounding mode)
        {
            return decimal.Round(d, mode);
        }

        [DispId(36)]
        public Decimal Round(Decimal d, Int32 decimals,
        MidpointRounding mode)
        {
            return decimal.Round(d, decimals, mode);
        }

        [DispId(37)]
        public Decimal Subtract(Decimal d1, Decimal d2)
        {
            return decimal.Subtract(d1, d2);
        }

        /// <summary>
        /// The integer conversions truncate toward zero and throw OverflowException outside the
        /// target range; 255.9 gives 255, while 256 throws.
        /// </summary>
        [DispId(38)]
        public Byte ToByte(Decimal value)
        {
            return decimal.ToByte(value);
        }

        [DispId(39)]
        public Double ToDouble(Decimal d)
        {
            return decimal.ToDouble(d);
        }

        [DispId(40)]
        public Int16 ToInt16(Decimal value)
        {
            return decimal.ToInt16(value);
        }

        [DispId(41)]
        public Int32 ToInt32(Decimal d)
        {
            return decimal.ToInt32(d);
        }

        [DispId(42)]
        public Int64 ToInt64(Decimal d)
        {
            return decimal.ToInt64(d);
        }

        /// <summary>
        /// Multiplies by 10,000 and rounds to an Int64, the reverse of FromOACurrency.
        /// </summary>
        [DispId(43)]
        public Int64 ToOACurrency(Decimal value)
        {
            return decimal.ToOACurrency(value);
        }

        [DispId(44)]
        public SByte ToSByte(Decimal value)
        {
            return decimal.ToSByte(value);
        }

        [DispId(45)]
        public Single ToSingle(Decimal d)
        {
            return decimal.ToSingle(d);
        }

        [DispId(46)]
        public String ToString(Decimal d)
        {
            return d.ToString();
        }

        [DispId(47)]
        public String ToString(Decimal d, IFormatProvider provider)
        {
            return d.ToString(provider);
        }

        [DispId(48)]
        public String ToString(Decimal d, String format)
        {
            return d.ToString(format);
        }
        [DispId(49)]
        public string ToString(Decimal d, string format,
        IFormatProvider provider)
        {
            return d.ToString(format, provider);
        }

        [DispId(50)]
        public UInt16 ToUInt16(Decimal value)
        {
            return decimal.ToUInt16(value);
        }

        [DispId(51)]
        public UInt32 ToUInt32(Decimal d)
        {
            return decimal.ToUInt32(d);
        }

        [DispId(52)]
        public UInt64 ToUInt64(Decimal d)
        {
            return decimal.ToUInt64(d);
        }

        [DispId(53)]
        public Decimal Truncate(Decimal d)
        {
            return decimal.Truncate(d);
        }

        /// <summary>
        /// Parses into a local and then copies it to result, so on failure result is zero and the
        /// method returns false without throwing.
        /// </summary>
        [DispId(54)]
        public Boolean TryParse(String s, out Decimal result)
        {
            decimal parsedValue = Zero;
            bool parsed = decimal.TryParse(s, out parsedValue);
            result = parsedValue;
            return parsed;
        }

        [DispId(55)]
        public Boolean TryParse(String s, NumberStyles style,
                    IFormatProvider provider, out Decimal result)
        {
            decimal parsedValue = Zero;
            bool parsed = decimal.TryParse(s, style, Common.ClrUtils.UnWrap<System.IFormatProvider>(provider), out parsedValue);
            result = parsedValue;
            return parsed;
        }

        #endregion
    }
}
