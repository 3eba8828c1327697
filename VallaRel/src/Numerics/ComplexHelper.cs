/*
 * Exposes the static constants and functions of System.Numerics.Complex as dispatch-numbered
 * instance members, so a caller holding a helper instance can do complex arithmetic. Each member
 * passes its Complex arguments to the library call and returns the library result, and the class
 * keeps no state of its own.
 */
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Threading.Tasks;
using VallaRel.Globalization;

namespace VallaRel.Numerics {
    public class ComplexHelper
    {
        [DispId(0)] public Complex Zero => System.Numerics.Complex.Zero;
        [DispId(1)] public Complex One => System.Numerics.Complex.One;
        [DispId(2)] public Complex ImaginaryOne => System.Numerics.Complex.ImaginaryOne;
        /// <summary>
        /// The phase is in radians: magnitude 2 with phase π/2 gives about (1.2e-16, 2) rather than
        /// exactly (0, 2), because π/2 is rounded.
        /// </summary>
        [DispId(3)] public Complex FromPolarCoordinates(double magnitude, double phase) => System.Numerics.Complex.FromPolarCoordinates(magnitude, phase);
        [DispId(4)] public Complex Negate(Complex value) => System.Numerics.Complex.Negate(value);
        [DispId(5)] public Complex Add(Complex left, Complex right) => System.Numerics.Complex.Add(left, right);
        [DispId(6)] public Complex Subtract(Complex left, Complex right) => System.Numerics.Complex.Subtract(left, right);
        /// <summary>
        /// For example, (1 + 2i)(3 + 4i) = 3 + 4i + 6i + 8i² = -5 + 10i.
        /// </summary>
        [DispId(7)] public Complex Multiply(Complex left, Complex right) => System.Numerics.Complex.Multiply(left, right);
        [DispId(8)] public Complex Divide(Complex dividend, Complex divisor) => System.Numerics.Complex.Divide(dividend, divisor);
        /// <summary>
        /// Returns the magnitude as a double: Abs(3 + 4i) = 5.
        /// </summary>
        [DispId(9)] public double Abs(Complex value) => System.Numerics.Complex.Abs(value);
        /// <summary>
        /// Flips the sign of the imaginary part: 3 + 4i becomes 3 - 4i.
        /// </summary>
        [DispId(10)] public Complex Conjugate(Complex value) => System.Numerics.Complex.Conjugate(value);
        /// <summary>
        /// Returns Zero for a zero argument instead of dividing; otherwise 1/(3 + 4i) = (3 - 4i)/25
        /// = 0.12 - 0.16i.
        /// </summary>
        [DispId(11)] public Complex Reciprocal(Complex value) => System.Numerics.Complex.Reciprocal(value);
        [DispId(12)] public Complex Sin(Complex value) => System.Numerics.Complex.Sin(value);
        [DispId(13)] public Complex Sinh(Complex value) => System.Numerics.Complex.Sinh(value);
        [DispId(14)] public Complex Asin(Complex value) => System.Numerics.Complex.Asin(value);
        [DispId(15)] public Complex Cos(Complex value) => System.Numerics.Complex.Cos(value);
        [DispId(16)] public Complex Cosh(Complex value) => System.Numerics.Complex.Cosh(value);
        [DispId(17)] public Complex Acos(Complex value) => System.Numerics.Complex.Acos(value);
        [DispId(18)] public Complex Tan(Complex value) => System.Numerics.Complex.Tan(value);
        [DispId(19)] public Complex Tanh(Complex value) => System.Numerics.Complex.Tanh(value);
        [DispId(20)] public Complex Atan(Complex value) => System.Numerics.Complex.Atan(value);
        [DispId(21)] public Complex Log(Complex value) => System.Numerics.Complex.Log(value);
        /// <summary>
        /// Computes Log(value) divided by Log(baseValue): Log(8, 2) gives 3, up to rounding.
        /// </summary>
        [DispId(22)] public Complex Log(Complex value, double baseValue) => System.Numerics.Complex.Log(value, baseValue);
        /// <summary>
        /// Uses base 10, so Log10(100) gives 2 with a zero imaginary part.
        /// </summary>
        [DispId(23)] public Complex Log10(Complex value) => System.Numerics.Complex.Log10(value);
        [DispId(24)] public Complex Exp(Complex value) => System.Numerics.Complex.Exp(value);
        /// <summary>
        /// Returns the principal root: Sqrt(-4) gives 2i, not -2i.
        /// </summary>
        [DispId(25)] public Complex Sqrt(Complex value) => System.Numerics.Complex.Sqrt(value);
        [DispId(26)] public Complex Pow(Complex value, Complex power) => System.Numerics.Complex.Pow(value, power);
        /// <summary>
        /// Pow(i, 2.0) comes out near -1 with a tiny imaginary part from rounding, not exactly -1.
        /// </summary>
        [DispId(27)] public Complex Pow(Complex value, double power) => System.Numerics.Complex.Pow(value, power);
    }
}
