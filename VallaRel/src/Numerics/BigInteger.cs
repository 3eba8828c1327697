/*
 * Exposes System.Numerics.BigInteger to late-bound callers through two classes. BigInteger holds
 * one struct value and forwards each property and instance call to it. BigIntegerHelper forwards
 * the struct's static constants, parsing and arithmetic. Values move between the two through
 * implicit conversions, so helper methods take and return wrappers while the struct does the work.
 * ClrObject and ClrUtils carry values to and from a generic object form. DispId attributes give
 * each member a fixed dispatch number, counted from 0 in declaration order within each class, so
 * renumbering or inserting members changes what existing late-bound callers reach.
 */
using System;
using System.Linq;
using VallaRel.Common;
using System.Numerics;

namespace VallaRel.Numerics
{
    public class BigInteger : IClrObject
    {
        #region private member fields

        /// <summary>
        /// The only state is the wrapped value, which starts at zero. Only the constructors assign
        /// it and no member changes it afterwards, so an instance stands for one fixed number.
        /// </summary>
        private System.Numerics.BigInteger _BigInteger = default(System.Numerics.BigInteger);

        #endregion

        #region public constructors

        public BigInteger(System.Numerics.BigInteger bigInteger)
        {
            _BigInteger = bigInteger;
        }
        public BigInteger(int value)
        {
            _BigInteger = new System.Numerics.BigInteger(value);
        }
        public BigInteger(uint value)
        {
            _BigInteger = new System.Numerics.BigInteger(value);
        }
        public BigInteger(long value)
        {
            _BigInteger = new System.Numerics.BigInteger(value);
        }
        public BigInteger(ulong value)
        {
            _BigInteger = new System.Numerics.BigInteger(value);
        }
        /// <summary>
        /// This constructor and the double and decimal ones drop the fractional part toward zero,
        /// so 2.9 gives 2 and -2.9 gives -2. NaN or an infinity makes the struct constructor throw
        /// OverflowException.
        /// </summary>
        public BigInteger(float value)
        {
            _BigInteger = new System.Numerics.BigInteger(value);
        }
        public BigInteger(double value)
        {
            _BigInteger = new System.Numerics.BigInteger(value);
        }
        public BigInteger(Decimal value)
        {
            _BigInteger = new System.Numerics.BigInteger((decimal)value);
        }
        /// <summary>
        /// The bytes are read as a little-endian two's-complement number, the same layout
        /// ToByteArray produces, so a round trip through both gives back the same value.
        /// </summary>
        public BigInteger(ByteArray value)
        {
            _BigInteger = new System.Numerics.BigInteger(value);
        }

        #endregion

        #region conversions to and from CLR and .NET objects

        /// <summary>
        /// A struct value can never be null, so this always builds a new wrapper. Equal values
        /// converted twice give two distinct objects.
        /// </summary>
        public static implicit operator BigInteger(System.Numerics.BigInteger bigInteger)
        {
            return new BigInteger(bigInteger);
        }
        /// <summary>
        /// A null wrapper becomes zero instead of throwing. Every helper method and every Equals or
        /// CompareTo overload that takes a wrapper therefore treats null as 0, so Add(null, x)
        /// returns the value of x.
        /// </summary>
        public static implicit operator System.Numerics.BigInteger(BigInteger bigInteger)
        {
            if (!ReferenceEquals(bigInteger, null))
                return bigInteger._BigInteger;

            return default(System.Numerics.BigInteger);
        }
        /// <summary>
        /// Null stays null. Otherwise the unwrapped object is unboxed, and the cast throws unless
        /// it yields a boxed System.Numerics.BigInteger.
        /// </summary>
        public static implicit operator BigInteger(ClrObject rObject)
        {
            if (!(rObject == null))
                return new BigInteger((System.Numerics.BigInteger)ClrUtils.UnwrapObject(rObject));

            return null;
        }
        /// <summary>
        /// Null maps back to null, so the two ClrObject conversions round-trip a missing value.
        /// </summary>
        public static implicit operator ClrObject(BigInteger bigInteger)
        {
            if (!ReferenceEquals(bigInteger, null))
                return ClrUtils.AsClrObject(bigInteger._BigInteger);

            return null;
        }

        #endregion

        #region instance properties

        /// <summary>
        /// IsPowerOfTwo is true for 1, 2 and 4, and false for 0 and for any negative value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsPowerOfTwo
        {
            get {
                return _BigInteger.IsPowerOfTwo;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsZero
        {
            get {
                return _BigInteger.IsZero;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsOne
        {
            get {
                return _BigInteger.IsOne;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public bool IsEven
        {
            get {
                return _BigInteger.IsEven;
            }
        }
        /// <summary>
        /// Sign is -1, 0 or 1 and never carries the magnitude: -500 gives -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public int Sign
        {
            get {
                return _BigInteger.Sign;
            }
        }

        #endregion

        #region intance methods

        /// <summary>
        /// The argument is unwrapped first. The struct's Equals(object) is true only when the
        /// result is a System.Numerics.BigInteger of the same value, so an unwrapped Int32 5 does
        /// not equal a wrapped 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return _BigInteger.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _BigInteger.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// The hash comes from the wrapped value, so wrappers that are equal by value hash alike,
        /// consistent with the Equals overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _BigInteger.GetHashCode();
        }
        /// <summary>
        /// The long and ulong overloads compare numerically, so Equals(5L) is true for a wrapped 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(long other)
        {
            return _BigInteger.Equals(other);
        }
        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ulong other)
        {
            return _BigInteger.Equals(other);
        }
        /// <summary>
        /// The argument goes through the implicit conversion, so null counts as zero: a wrapped 0
        /// equals null and no other value does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(BigInteger other)
        {
            return _BigInteger.Equals((System.Numerics.BigInteger)other);
        }
        /// <summary>
        /// The CompareTo overloads return negative, zero or positive as this value is below, equal
        /// to or above the argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int CompareTo(long other)
        {
            return _BigInteger.CompareTo(other);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public int CompareTo(ulong other)
        {
            return _BigInteger.CompareTo(other);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public int CompareTo(BigInteger other)
        {
            return _BigInteger.CompareTo((System.Numerics.BigInteger)other);
        }
        /// <summary>
        /// The struct's CompareTo(object) returns 1 when the unwrapped value is null and throws
        /// ArgumentException when it is not a System.Numerics.BigInteger.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public int CompareTo(object obj)
        {
            return _BigInteger.CompareTo(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(15)]
        public int CompareTo(ClrObject obj)
        {
            return _BigInteger.CompareTo(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// The bytes are little-endian two's complement, with an extra sign byte when needed: 255
        /// gives FF 00 and -1 gives FF.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public ByteArray ToByteArray()
        {
            return _BigInteger.ToByteArray();
        }

        #endregion

        #region overrides

        [System.Runtime.InteropServices.DispId(17)]
        public override string ToString()
        {
            return _BigInteger.ToString();
        }
        /// <summary>
        /// The provider is converted through ClrUtils.UnWrap to a System.IFormatProvider before
        /// formatting. The same step appears in every provider overload here and in the helper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public string ToString(IFormatProvider provider)
        {
            return _BigInteger.ToString(ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }
        /// <summary>
        /// Format strings follow the struct's rules, so "X" on 255 gives 0FF, where the leading 0
        /// marks a positive value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public string ToString(string format)
        {
            return _BigInteger.ToString(format);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public string ToString(string format, IFormatProvider provider)
        {
            return _BigInteger.ToString(format, ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        #endregion

        #region 'cast' type methods

        /// <summary>
        /// Each As method hands the held value to ClrUtils.Wrap, which presents the same number
        /// through a different wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_BigInteger);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public IFormattable AsIFormattable()
        {
            return ClrUtils.Wrap<IFormattable>(_BigInteger);
        }
        [System.Runtime.InteropServices.DispId(23)]
        public IComparable AsIComparable()
        {
            return ClrUtils.Wrap<IComparable>(_BigInteger);
        }

        #endregion

        #region CLR conversion methods

        /// <summary>
        /// This hides object.GetType and returns the type of the held value,
        /// System.Numerics.BigInteger, not the type of this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public new Type GetType()
        {
            return _BigInteger.GetType();
        }
        /// <summary>
        /// base.GetType() gives the runtime type of this wrapper object itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// The struct is boxed into a copy, so changes made through the returned object never reach
        /// this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public object Unwrap()
        {
            return _BigInteger;
        }
        [System.Runtime.InteropServices.DispId(27)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BigInteger);
        }
        [System.Runtime.InteropServices.DispId(28)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BigInteger);
        }

        #endregion
    }

    /// <summary>
    /// Holds no state. Each member converts its wrapper arguments to struct values, calls the
    /// matching static member of System.Numerics.BigInteger and wraps the result in a new object.
    /// </summary>
    public class BigIntegerHelper
    {
        #region fields

        /// <summary>
        /// Each read of these properties builds a new wrapper, so compare the results with Equals,
        /// not by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public BigInteger Zero
        {
            get {
                return System.Numerics.BigInteger.Zero;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public BigInteger One
        {
            get {
                return System.Numerics.BigInteger.One;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public BigInteger MinusOne
        {
            get {
                return System.Numerics.BigInteger.MinusOne;
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Null text throws ArgumentNullException and malformed or empty text throws
        /// FormatException. With the style overloads, AllowHexSpecifier reads "1F" as 31.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public BigInteger Parse(string value)
        {
            return System.Numerics.BigInteger.Parse(value);
        }
        [System.Runtime.InteropServices.DispId(4)]
        public BigInteger Parse(string value, System.Globalization.NumberStyles style)
        {
            return System.Numerics.BigInteger.Parse(value, style);
        }
        [System.Runtime.InteropServices.DispId(5)]
        public BigInteger Parse(string value, IFormatProvider provider)
        {
            return System.Numerics.BigInteger.Parse(value, ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public BigInteger Parse(string value, System.Globalization.NumberStyles style, IFormatProvider provider)
        {
            return System.Numerics.BigInteger.Parse(value, style, ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }
        /// <summary>
        /// On failure the struct's TryParse sets parsedValue to zero, so result always ends up as a
        /// wrapper and is never null: TryParse("abc") returns false with result holding 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public bool TryParse(string value, out BigInteger result)
        {
            result = ClrUtils.GetDefault<VallaRel.Numerics.BigInteger>();
            System.Numerics.BigInteger parsedValue = ClrUtils.GetDefault<System.Numerics.BigInteger>();
            bool succeeded = System.Numerics.BigInteger.TryParse(value, out parsedValue);
            result = parsedValue;
            return succeeded;
        }
        /// <summary>
        /// This overload follows the same path as the one above, and style and provider decide
        /// which text counts as valid.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool TryParse(string value, System.Globalization.NumberStyles style, IFormatProvider provider, out BigInteger result)
        {
            result = ClrUtils.GetDefault<VallaRel.Numerics.BigInteger>();
            System.Numerics.BigInteger parsedValue = ClrUtils.GetDefault<System.Numerics.BigInteger>();
            bool succeeded = System.Numerics.BigInteger.TryParse(value, style, ClrUtils.UnWrap<System.IFormatProvider>(provider), out parsedValue);
            result = parsedValue;
            return succeeded;
        }
        /// <summary>
        /// Null arguments count as zero, so Compare(null, -1) is positive.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int Compare(BigInteger left, BigInteger right)
        {
            return System.Numerics.BigInteger.Compare(left, right);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public BigInteger Abs(BigInteger value)
        {
            return System.Numerics.BigInteger.Abs(value);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public BigInteger Add(BigInteger left, BigInteger right)
        {
            return System.Numerics.BigInteger.Add(left, right);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public BigInteger Subtract(BigInteger left, BigInteger right)
        {
            return System.Numerics.BigInteger.Subtract(left, right);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public BigInteger Multiply(BigInteger left, BigInteger right)
        {
            return System.Numerics.BigInteger.Multiply(left, right);
        }
        /// <summary>
        /// Division truncates toward zero, so 7 / 2 is 3 and -7 / 2 is -3. A zero divisor,
        /// including a null one, throws DivideByZeroException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public BigInteger Divide(BigInteger dividend, BigInteger divisor)
        {
            return System.Numerics.BigInteger.Divide(dividend, divisor);
        }
        /// <summary>
        /// The remainder takes the dividend's sign, so -7 rem 2 is -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public BigInteger Remainder(BigInteger dividend, BigInteger divisor)
        {
            return System.Numerics.BigInteger.Remainder(dividend, divisor);
        }
        /// <summary>
        /// The quotient is returned, and the remainder comes back through a temporary struct that
        /// is then wrapped. 17 and 5 give 3 with remainder 2; -17 and 5 give -3 with remainder -2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public BigInteger DivRem(BigInteger dividend, BigInteger divisor, out BigInteger remainder)
        {
            remainder = ClrUtils.GetDefault<VallaRel.Numerics.BigInteger>();
            System.Numerics.BigInteger remainderValue = ClrUtils.GetDefault<System.Numerics.BigInteger>();
            System.Numerics.BigInteger quotient = System.Numerics.BigInteger.DivRem(dividend, divisor, out remainderValue);
            remainder = remainderValue;
            return quotient;
        }
        [System.Runtime.InteropServices.DispId(17)]
        public BigInteger Negate(BigInteger value)
        {
            return System.Numerics.BigInteger.Negate(value);
        }
        /// <summary>
        /// The result is a double and no exception is thrown: 0 gives negative infinity and a
        /// negative value gives NaN.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public double Log(BigInteger value)
        {
            return System.Numerics.BigInteger.Log(value);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public double Log(BigInteger value, double baseValue)
        {
            return System.Numerics.BigInteger.Log(value, baseValue);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public double Log10(BigInteger value)
        {
            return System.Numerics.BigInteger.Log10(value);
        }
        /// <summary>
        /// The result is never negative: 12 and -18 give 6, and 0 and 0 give 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public BigInteger GreatestCommonDivisor(BigInteger left, BigInteger right)
        {
            return System.Numerics.BigInteger.GreatestCommonDivisor(left, right);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public BigInteger Max(BigInteger left, BigInteger right)
        {
            return System.Numerics.BigInteger.Max(left, right);
        }
        [System.Runtime.InteropServices.DispId(23)]
        public BigInteger Min(BigInteger left, BigInteger right)
        {
            return System.Numerics.BigInteger.Min(left, right);
        }
        /// <summary>
        /// Computes value to the power exponent, modulo modulus, without building the full power:
        /// 4, 13 and 497 give 445. A zero modulus throws DivideByZeroException and a negative
        /// exponent throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public BigInteger ModPow(BigInteger value, BigInteger exponent, BigInteger modulus)
        {
            return System.Numerics.BigInteger.ModPow(value, exponent, modulus);
        }
        /// <summary>
        /// The result stays exact at any size, so Pow(2, 100) has all 31 digits. A negative
        /// exponent throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public BigInteger Pow(BigInteger value, int exponent)
        {
            return System.Numerics.BigInteger.Pow(value, exponent);
        }

        #endregion
    }
}
