/*
 * Gives COM clients an instance object whose two constants and functions all forward to
 * System.Math, with one public member for each .NET overload it covers. No member changes any
 * state, and the two constant fields are only read, so one instance can be shared and calls can
 * come in any order. Each member has its own DispId, numbered upward from 0 for PI to 71 for the
 * long DivRem, so late-bound callers can tell apart overloads that share a name. Results, rounding
 * rules and exceptions are those of System.Math for the same argument types.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using VallaRel.Common;

namespace VallaRel
{
        /// <summary>
        /// The fixed Guid sets the class identity that COM registration uses, so changing it breaks
        /// existing registrations.
        /// </summary>
        [ComVisible(true), GuidAttribute("90840008-A61B-3BF7-8538-8EC550FDE72A")]
    public class Math
    {
        /// <summary>
        /// This is an instance field and not a const, so PI is read from each object. It holds the
        /// double nearest to pi, and no member of this class assigns to it.
        /// </summary>
        double _Math_PI = 3.1415926535897931;
        public double PI
        {
            [DispId(0)]
            get { return _Math_PI; }
        }
        /// <summary>
        /// The double nearest to e. Like the PI field, it is only read, through the E getter.
        /// </summary>
        double _Math_E = 2.7182818284590451;
        public double E
        {
            [DispId(1)]
            get { return _Math_E; }
        }
        /// <summary>
        /// An input outside -1..1 gives NaN instead of throwing. Results are in radians, from 0 to
        /// pi.
        /// </summary>
        [DispId(2)]
        public double Acos(double d)
        {
            return System.Math.Acos(d);
        }
        /// <summary>
        /// Same input range as Acos, but results run from -pi/2 to pi/2.
        /// </summary>
        [DispId(3)]
        public double Asin(double d)
        {
            return System.Math.Asin(d);
        }
        [DispId(4)]
        public double Atan(double d)
        {
            return System.Math.Atan(d);
        }
        /// <summary>
        /// The y argument comes first, and the quadrant comes from both signs: Atan2(1, -1) is
        /// 3*pi/4, about 2.356.
        /// </summary>
        [DispId(5)]
        public double Atan2(double y, double x)
        {
            return System.Math.Atan2(y, x);
        }
        /// <summary>
        /// Rounds toward positive infinity, so 2.1m becomes 3m and -2.5m becomes -2m.
        /// </summary>
        [DispId(6)]
        public Decimal Ceiling(Decimal d)
        {
            return System.Math.Ceiling((decimal)d);
        }
        [DispId(7)]
        public double Ceiling(double a)
        {
            return System.Math.Ceiling(a);
        }
        [DispId(8)]
        public double Cos(double d)
        {
            return System.Math.Cos(d);
        }
        [DispId(9)]
        public double Cosh(double value)
        {
            return System.Math.Cosh(value);
        }
        /// <summary>
        /// Rounds toward negative infinity, so -2.5m becomes -3m, where Ceiling gives -2m.
        /// </summary>
        [DispId(10)]
        public Decimal Floor(Decimal d)
        {
            return System.Math.Floor((decimal)d);
        }
        [DispId(11)]
        public double Floor(double d)
        {
            return System.Math.Floor(d);
        }
        [DispId(12)]
        public double Sin(double a)
        {
            return System.Math.Sin(a);
        }
        [DispId(13)]
        public double Tan(double a)
        {
            return System.Math.Tan(a);
        }
        [DispId(14)]
        public double Sinh(double value)
        {
            return System.Math.Sinh(value);
        }
        [DispId(15)]
        public double Tanh(double value)
        {
            return System.Math.Tanh(value);
        }
        /// <summary>
        /// A midpoint goes to the nearest even value: Round(2.5) is 2 and Round(3.5) is 4.
        /// </summary>
        [DispId(16)]
        public double Round(double a)
        {
            return System.Math.Round(a);
        }
        /// <summary>
        /// digits must be 0 through 15, or System.Math throws ArgumentOutOfRangeException. A
        /// midpoint still goes to even, as far as the binary double can hold it exactly.
        /// </summary>
        [DispId(17)]
        public double Round(double value, int digits)
        {
            return System.Math.Round(value, digits);
        }
        /// <summary>
        /// Passing MidpointRounding.AwayFromZero makes 2.5 round to 3 instead of 2.
        /// </summary>
        [DispId(18)]
        public double Round(double value, MidpointRounding mode)
        {
            return System.Math.Round(value, mode);
        }
        [DispId(19)]
        public double Round(double value, int digits, MidpointRounding mode)
        {
            return System.Math.Round(value, digits, mode);
        }
        [DispId(20)]
        public Decimal Round(Decimal d)
        {
            return System.Math.Round((decimal)d);
        }
        /// <summary>
        /// decimals must be 0 through 28. Round(2.345m, 2) gives 2.34 because the midpoint goes to
        /// the even digit.
        /// </summary>
        [DispId(21)]
        public Decimal Round(Decimal d, int decimals)
        {
            return System.Math.Round((decimal)d, decimals);
        }
        [DispId(22)]
        public Decimal Round(Decimal d, MidpointRounding mode)
        {
            return System.Math.Round((decimal)d, mode);
        }
        [DispId(23)]
        public Decimal Round(Decimal d, int decimals, MidpointRounding mode)
        {
            return System.Math.Round((decimal)d, decimals, mode);
        }
        /// <summary>
        /// Drops the fraction toward zero, so -2.7m becomes -2m, where Floor would give -3m.
        /// </summary>
        [DispId(24)]
        public Decimal Truncate(Decimal d)
        {
            return System.Math.Truncate((decimal)d);
        }
        [DispId(25)]
        public double Truncate(double d)
        {
            return System.Math.Truncate(d);
        }
        /// <summary>
        /// A negative input returns NaN and does not throw.
        /// </summary>
        [DispId(26)]
        public double Sqrt(double d)
        {
            return System.Math.Sqrt(d);
        }
        /// <summary>
        /// Natural logarithm. An input of 0 gives negative infinity, and a negative input gives
        /// NaN.
        /// </summary>
        [DispId(27)]
        public double Log(double d)
        {
            return System.Math.Log(d);
        }
        [DispId(28)]
        public double Log10(double d)
        {
            return System.Math.Log10(d);
        }
        [DispId(29)]
        public double Exp(double d)
        {
            return System.Math.Exp(d);
        }
        [DispId(30)]
        public double Pow(double x, double y)
        {
            return System.Math.Pow(x, y);
        }
        /// <summary>
        /// Unlike the % operator, the quotient is rounded to the nearest integer. For 11 and 3,
        /// 11/3 is about 3.67, which rounds to 4, so the result is 11 - 12 = -1, where % gives 2.
        /// </summary>
        [DispId(31)]
        public double IEEERemainder(double x, double y)
        {
            return System.Math.IEEERemainder(x, y);
        }
        /// <summary>
        /// For the signed integer overloads, the most negative value has no positive counterpart.
        /// So Abs(sbyte.MinValue) throws OverflowException, and the same holds for short, int and
        /// long.
        /// </summary>
        [DispId(32)]
        public sbyte Abs(sbyte value)
        {
            return System.Math.Abs(value);
        }
        [DispId(33)]
        public short Abs(short value)
        {
            return System.Math.Abs(value);
        }
        [DispId(34)]
        public int Abs(int value)
        {
            return System.Math.Abs(value);
        }
        [DispId(35)]
        public long Abs(long value)
        {
            return System.Math.Abs(value);
        }
        /// <summary>
        /// R4 marshaling on both the parameter and the return makes COM see a 4-byte single and not
        /// a double.
        /// </summary>
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.R4)]
        public float Abs([MarshalAs(UnmanagedType.R4)] float value)
        {
            return System.Math.Abs(value);
        }
        [DispId(37)]
        public double Abs(double value)
        {
            return System.Math.Abs(value);
        }
        [DispId(38)]
        public Decimal Abs(Decimal value)
        {
            return System.Math.Abs((decimal)value);
        }
        [DispId(39)]
        public sbyte Max(sbyte val1, sbyte val2)
        {
            return System.Math.Max(val1, val2);
        }
        [DispId(40)]
        public byte Max(byte val1, byte val2)
        {
            return System.Math.Max(val1, val2);
        }
        [DispId(41)]
        public short Max(short val1, short val2)
        {
            return System.Math.Max(val1, val2);
        }
        [DispId(42)]
        public ushort Max(ushort val1, ushort val2)
        {
            return System.Math.Max(val1, val2);
        }
        [DispId(43)]
        public int Max(int val1, int val2)
        {
            return System.Math.Max(val1, val2);
        }
        [DispId(44)]
        public uint Max(uint val1, uint val2)
        {
            return System.Math.Max(val1, val2);
        }
        [DispId(45)]
        public long Max(long val1, long val2)
        {
            return System.Math.Max(val1, val2);
        }
        [DispId(46)]
        public ulong Max(ulong val1, ulong val2)
        {
            return System.Math.Max(val1, val2);
        }
        [DispId(47)]
        [return: MarshalAs(UnmanagedType.R4)]
        public float Max([MarshalAs(UnmanagedType.R4)] float val1, [MarshalAs(UnmanagedType.R4)] float val2)
        {
            return System.Math.Max(val1, val2);
        }
        /// <summary>
        /// If either argument is NaN, the result is NaN.
        /// </summary>
        [DispId(48)]
        public double Max(double val1, double val2)
        {
            return System.Math.Max(val1, val2);
        }
        [DispId(49)]
        public Decimal Max(Decimal val1, Decimal val2)
        {
            return System.Math.Max((decimal)val1, (decimal)val2);
        }
        [DispId(50)]
        public sbyte Min(sbyte val1, sbyte val2)
        {
            return System.Math.Min(val1, val2);
        }
        [DispId(51)]
        public byte Min(byte val1, byte val2)
        {
            return System.Math.Min(val1, val2);
        }
        [DispId(52)]
        public short Min(short val1, short val2)
        {
            return System.Math.Min(val1, val2);
        }
        [DispId(53)]
        public ushort Min(ushort val1, ushort val2)
        {
            return System.Math.Min(val1, val2);
        }
        [DispId(54)]
        public int Min(int val1, int val2)
        {
            return System.Math.Min(val1, val2);
        }
        [DispId(55)]
        public uint Min(uint val1, uint val2)
        {
            return System.Math.Min(val1, val2);
        }
        [DispId(56)]
        public long Min(long val1, long val2)
        {
            return System.Math.Min(val1, val2);
        }
        [DispId(57)]
        public ulong Min(ulong val1, ulong val2)
        {
            return System.Math.Min(val1, val2);
        }
        [DispId(58)]
        [return: MarshalAs(UnmanagedType.R4)]
        public float Min([MarshalAs(UnmanagedType.R4)] float val1, [MarshalAs(UnmanagedType.R4)] float val2)
        {
            return System.Math.Min(val1, val2);
        }
        /// <summary>
        /// As with Max, a NaN argument makes the result NaN.
        /// </summary>
        [DispId(59)]
        public double Min(double val1, double val2)
        {
            return System.Math.Min(val1, val2);
        }
        [DispId(60)]
        public Decimal Min(Decimal val1, Decimal val2)
        {
            return System.Math.Min((decimal)val1, (decimal)val2);
        }
        /// <summary>
        /// Log(8, 2) gives 3, and a base of 1 gives NaN.
        /// </summary>
        [DispId(61)]
        public double Log(double a, double newBase)
        {
            return System.Math.Log(a, newBase);
        }
        /// <summary>
        /// Every Sign overload returns an int of -1, 0 or 1, whatever the argument type.
        /// </summary>
        [DispId(62)]
        public int Sign(sbyte value)
        {
            return System.Math.Sign(value);
        }
        [DispId(63)]
        public int Sign(short value)
        {
            return System.Math.Sign(value);
        }
        [DispId(64)]
        public int Sign(int value)
        {
            return System.Math.Sign(value);
        }
        [DispId(65)]
        public int Sign(long value)
        {
            return System.Math.Sign(value);
        }
        /// <summary>
        /// A NaN argument throws ArithmeticException instead of returning a sign. The double
        /// overload below does the same.
        /// </summary>
        [DispId(66)]
        public int Sign([MarshalAs(UnmanagedType.R4)] float value)
        {
            return System.Math.Sign(value);
        }
        [DispId(67)]
        public int Sign(double value)
        {
            return System.Math.Sign(value);
        }
        [DispId(68)]
        public int Sign(Decimal value)
        {
            return System.Math.Sign((decimal)value);
        }
        /// <summary>
        /// The product is computed in 64 bits, so int.MaxValue times int.MaxValue gives
        /// 4611686014132420609 with no 32-bit overflow.
        /// </summary>
        [DispId(69)]
        public long BigMul(int a, int b)
        {
            return System.Math.BigMul(a, b);
        }
        /// <summary>
        /// Returns the quotient and writes the remainder to result. Division truncates toward zero,
        /// so DivRem(7, -2) gives -3 with remainder 1. A zero divisor throws DivideByZeroException.
        /// </summary>
        [DispId(70)]
        public int DivRem(int a, int b, out int result)
        {
            return System.Math.DivRem(a, b, out result);
        }
        [DispId(71)]
        public long DivRem(long a, long b, out long result)
        {
            return System.Math.DivRem(a, b, out result);
        }

        /// <summary>
        /// A public parameterless constructor, which COM needs in order to create instances of the
        /// class.
        /// </summary>
        public Math() { }



    }
}
