/*
 * Exposes the static constants and operations of System.Data.OracleClient.OracleNumber as instance
 * members of a stateless class. These cover limits, named values, parsing, arithmetic,
 * comparisons, rounding, and trigonometric and logarithmic functions. Every OracleNumber argument
 * is cast to the library type, the matching static member is called, and its result is cast back
 * to the VallaRel OracleNumber or OracleBoolean, while the int limits pass through directly.
 * Nothing is kept between calls, so members can be called in any order on any instance, and every
 * computation, rounding rule and error comes from the library.
 */
namespace VallaRel.Data.OracleClient
{
    using System;
    using System.Runtime.InteropServices;
    using OracleTypes = System.Data.OracleClient;

    /// <summary>
    /// Dispatch identifiers run without gaps from 0 to 50 even where written in hex: 0x10 is 16,
    /// 0x1d is 29, then 30, then 0x1f is 31, and 0x31 is 49 before 50. A new member should take the
    /// next free number so that existing late-bound callers keep their bindings.
    /// </summary>
    public class OracleNumberHelper
    {
        [DispId(0)]
        public OracleNumber E
        {
            get
            {
                return (OracleNumber)OracleTypes.OracleNumber.E;
            }
        }

        /// <summary>
        /// The three scale and precision limits are returned as plain int straight from the
        /// library, with no cast, unlike the OracleNumber-valued properties around them.
        /// </summary>
        [DispId(1)]
        public int MaxPrecision
        {
            get
            {
                return OracleTypes.OracleNumber.MaxPrecision;
            }
        }

        [DispId(2)]
        public int MaxScale
        {
            get
            {
                return OracleTypes.OracleNumber.MaxScale;
            }
        }

        [DispId(3)]
        public int MinScale
        {
            get
            {
                return OracleTypes.OracleNumber.MinScale;
            }
        }

        [DispId(4)]
        public OracleNumber MaxValue
        {
            get
            {
                return (OracleNumber)OracleTypes.OracleNumber.MaxValue;
            }
        }

        [DispId(5)]
        public OracleNumber MinValue
        {
            get
            {
                return (OracleNumber)OracleTypes.OracleNumber.MinValue;
            }
        }

        [DispId(6)]
        public OracleNumber MinusOne
        {
            get
            {
                return (OracleNumber)OracleTypes.OracleNumber.MinusOne;
            }
        }

        /// <summary>
        /// Returns the library's null OracleNumber through the same cast as every other value,
        /// giving callers a null to pass into the arithmetic and comparison methods.
        /// </summary>
        [DispId(7)]
        public OracleNumber Null
        {
            get
            {
                return (OracleNumber)OracleTypes.OracleNumber.Null;
            }
        }

        [DispId(8)]
        public OracleNumber One
        {
            get
            {
                return (OracleNumber)OracleTypes.OracleNumber.One;
            }
        }

        [DispId(9)]
        public OracleNumber PI
        {
            get
            {
                return (OracleNumber)OracleTypes.OracleNumber.PI;
            }
        }

        [DispId(10)]
        public OracleNumber Zero
        {
            get
            {
                return (OracleNumber)OracleTypes.OracleNumber.Zero;
            }
        }

        /// <summary>
        /// No format checking or error handling happens here, so whatever the library parse accepts
        /// or throws reaches the caller unchanged, and only a successful result is cast back.
        /// </summary>
        [DispId(11)]
        public OracleNumber Parse(string s)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Parse(s);
        }

        [DispId(12)]
        public OracleNumber Abs(OracleNumber n)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Abs((OracleTypes.OracleNumber)n);
        }

        [DispId(13)]
        public OracleNumber Acos(OracleNumber n)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Acos((OracleTypes.OracleNumber)n);
        }

        [DispId(14)]
        public OracleNumber Add(OracleNumber x, OracleNumber y)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Add((OracleTypes.OracleNumber)x, (OracleTypes.OracleNumber)y);
        }

        [DispId(15)]
        public OracleNumber Asin(OracleNumber n)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Asin((OracleTypes.OracleNumber)n);
        }

        [DispId(0x10)]
        public OracleNumber Atan(OracleNumber n)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Atan((OracleTypes.OracleNumber)n);
        }

        /// <summary>
        /// Arguments keep the library order, y before x, so Atan2(1, 0) gives the angle pointing
        /// straight up while Atan2(0, 1) gives zero, and swapping them at a call site changes the
        /// result.
        /// </summary>
        [DispId(0x11)]
        public OracleNumber Atan2(OracleNumber y, OracleNumber x)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Atan2((OracleTypes.OracleNumber)y, (OracleTypes.OracleNumber)x);
        }

        [DispId(0x12)]
        public OracleNumber Ceiling(OracleNumber n)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Ceiling((OracleTypes.OracleNumber)n);
        }

        [DispId(0x13)]
        public OracleNumber Cos(OracleNumber n)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Cos((OracleTypes.OracleNumber)n);
        }

        [DispId(20)]
        public OracleNumber Cosh(OracleNumber n)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Cosh((OracleTypes.OracleNumber)n);
        }

        /// <summary>
        /// Nothing is caught here, so whatever the library does for a zero divisor y is what the
        /// caller sees.
        /// </summary>
        [DispId(0x15)]
        public OracleNumber Divide(OracleNumber x, OracleNumber y)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Divide((OracleTypes.OracleNumber)x, (OracleTypes.OracleNumber)y);
        }

        /// <summary>
        /// Comparison methods return OracleBoolean, which can hold null as well as true or false,
        /// instead of bool; this two-argument Equals is an overload alongside the Equals inherited
        /// from object and does not replace it.
        /// </summary>
        [DispId(0x16)]
        public OracleBoolean Equals(OracleNumber x, OracleNumber y)
        {
            return (OracleBoolean)OracleTypes.OracleNumber.Equals((OracleTypes.OracleNumber)x, (OracleTypes.OracleNumber)y);
        }

        [DispId(0x17)]
        public OracleNumber Exp(OracleNumber p)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Exp((OracleTypes.OracleNumber)p);
        }

        [DispId(0x18)]
        public OracleNumber Floor(OracleNumber n)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Floor((OracleTypes.OracleNumber)n);
        }

        [DispId(0x19)]
        public OracleBoolean GreaterThan(OracleNumber x, OracleNumber y)
        {
            return (OracleBoolean)OracleTypes.OracleNumber.GreaterThan((OracleTypes.OracleNumber)x, (OracleTypes.OracleNumber)y);
        }

        [DispId(0x1a)]
        public OracleBoolean GreaterThanOrEqual(OracleNumber x, OracleNumber y)
        {
            return (OracleBoolean)OracleTypes.OracleNumber.GreaterThanOrEqual((OracleTypes.OracleNumber)x, (OracleTypes.OracleNumber)y);
        }

        [DispId(0x1b)]
        public OracleBoolean LessThan(OracleNumber x, OracleNumber y)
        {
            return (OracleBoolean)OracleTypes.OracleNumber.LessThan((OracleTypes.OracleNumber)x, (OracleTypes.OracleNumber)y);
        }

        [DispId(0x1c)]
        public OracleBoolean LessThanOrEqual(OracleNumber x, OracleNumber y)
        {
            return (OracleBoolean)OracleTypes.OracleNumber.LessThanOrEqual((OracleTypes.OracleNumber)x, (OracleTypes.OracleNumber)y);
        }

        /// <summary>
        /// Log has three overloads, taking one argument or a base given either as int or as
        /// OracleNumber, and each keeps its own DispId (29, 30 and 31) so a late-bound caller can
        /// tell them apart by identifier.
        /// </summary>
        [DispId(0x1d)]
        public OracleNumber Log(OracleNumber n)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Log((OracleTypes.OracleNumber)n);
        }

        [DispId(30)]
        public OracleNumber Log(OracleNumber n, int newBase)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Log((OracleTypes.OracleNumber)n, newBase);
        }

        [DispId(0x1f)]
        public OracleNumber Log(OracleNumber n, OracleNumber newBase)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Log((OracleTypes.OracleNumber)n, (OracleTypes.OracleNumber)newBase);
        }

        [DispId(0x20)]
        public OracleNumber Log10(OracleNumber n)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Log10((OracleTypes.OracleNumber)n);
        }

        [DispId(0x21)]
        public OracleNumber Max(OracleNumber x, OracleNumber y)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Max((OracleTypes.OracleNumber)x, (OracleTypes.OracleNumber)y);
        }

        [DispId(0x22)]
        public OracleNumber Min(OracleNumber x, OracleNumber y)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Min((OracleTypes.OracleNumber)x, (OracleTypes.OracleNumber)y);
        }

        [DispId(0x23)]
        public OracleNumber Modulo(OracleNumber x, OracleNumber y)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Modulo((OracleTypes.OracleNumber)x, (OracleTypes.OracleNumber)y);
        }

        [DispId(0x24)]
        public OracleNumber Multiply(OracleNumber x, OracleNumber y)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Multiply((OracleTypes.OracleNumber)x, (OracleTypes.OracleNumber)y);
        }

        [DispId(0x25)]
        public OracleNumber Negate(OracleNumber x)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Negate((OracleTypes.OracleNumber)x);
        }

        [DispId(0x26)]
        public OracleBoolean NotEquals(OracleNumber x, OracleNumber y)
        {
            return (OracleBoolean)OracleTypes.OracleNumber.NotEquals((OracleTypes.OracleNumber)x, (OracleTypes.OracleNumber)y);
        }

        /// <summary>
        /// Pow comes in two overloads, an int exponent under DispId 39 and an OracleNumber exponent
        /// under DispId 40, and both pass x and y to the library unchanged.
        /// </summary>
        [DispId(0x27)]
        public OracleNumber Pow(OracleNumber x, int y)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Pow((OracleTypes.OracleNumber)x, y);
        }

        [DispId(0x28)]
        public OracleNumber Pow(OracleNumber x, OracleNumber y)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Pow((OracleTypes.OracleNumber)x, (OracleTypes.OracleNumber)y);
        }

        /// <summary>
        /// position counts decimal places to the right of the point, so Round(123.456, 2) gives
        /// 123.46, and the value is handed to the library as it is, with no range check here.
        /// </summary>
        [DispId(0x29)]
        public OracleNumber Round(OracleNumber n, int position)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Round((OracleTypes.OracleNumber)n, position);
        }

        /// <summary>
        /// digits goes straight to the library with no bounds check, so what a shift of that many
        /// decimal places produces is left entirely to OracleTypes.OracleNumber.Shift.
        /// </summary>
        [DispId(0x2a)]
        public OracleNumber Shift(OracleNumber n, int digits)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Shift((OracleTypes.OracleNumber)n, digits);
        }

        /// <summary>
        /// Sign returns an OracleNumber, not an int, so its result can be fed straight into the
        /// other arithmetic members.
        /// </summary>
        [DispId(0x2b)]
        public OracleNumber Sign(OracleNumber n)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Sign((OracleTypes.OracleNumber)n);
        }

        [DispId(0x2c)]
        public OracleNumber Sin(OracleNumber n)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Sin((OracleTypes.OracleNumber)n);
        }

        [DispId(0x2d)]
        public OracleNumber Sinh(OracleNumber n)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Sinh((OracleTypes.OracleNumber)n);
        }

        [DispId(0x2e)]
        public OracleNumber Sqrt(OracleNumber n)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Sqrt((OracleTypes.OracleNumber)n);
        }

        [DispId(0x2f)]
        public OracleNumber Subtract(OracleNumber x, OracleNumber y)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Subtract((OracleTypes.OracleNumber)x, (OracleTypes.OracleNumber)y);
        }

        [DispId(0x30)]
        public OracleNumber Tan(OracleNumber n)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Tan((OracleTypes.OracleNumber)n);
        }

        [DispId(0x31)]
        public OracleNumber Tanh(OracleNumber n)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Tanh((OracleTypes.OracleNumber)n);
        }

        /// <summary>
        /// Takes the same position argument as Round but drops digits instead of rounding them, so
        /// Truncate(123.456, 2) gives 123.45.
        /// </summary>
        [DispId(50)]
        public OracleNumber Truncate(OracleNumber n, int position)
        {
            return (OracleNumber)OracleTypes.OracleNumber.Truncate((OracleTypes.OracleNumber)n, position);
        }
    }
}
