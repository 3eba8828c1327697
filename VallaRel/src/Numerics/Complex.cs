/*
 * Wraps one System.Numerics.Complex value for late-bound callers, with the same shape as the
 * BigInteger wrapper: it forwards the value's parts, equality, formatting and hashing to the
 * struct. Implicit conversions move values between the wrapper, the struct and ClrObject. A null
 * wrapper becomes the complex zero (0, 0) when converted to the struct, while a null ClrObject
 * stays null.
 */
using System;
using System.Linq;
using VallaRel.Common;
using System.Numerics;

namespace VallaRel.Numerics
{
    public class Complex : IClrObject
    {
        #region private member fields

        /// <summary>
        /// Only the constructors assign this value, so the number an instance holds never changes
        /// after construction.
        /// </summary>
        private System.Numerics.Complex _Complex = default(System.Numerics.Complex);

        #endregion

        #region public constructors

        public Complex(System.Numerics.Complex complex)
        {
            _Complex = complex;
        }
        public Complex(double real, double imaginary)
        {
            _Complex = new System.Numerics.Complex(real, imaginary);
        }

        #endregion

        #region conversions to and from CLR and .NET objects

        public static implicit operator Complex (System.Numerics.Complex complex)
        {
            return new Complex(complex);
        }
        public static implicit operator System.Numerics.Complex(Complex complex)
        {
            if (!ReferenceEquals(complex, null))
                return complex._Complex;

            return default(System.Numerics.Complex);
        }
        /// <summary>
        /// The unwrapped object is unboxed, so anything other than a boxed System.Numerics.Complex
        /// makes the cast throw.
        /// </summary>
        public static implicit operator Complex(ClrObject rObject)
        {
            if (!(rObject == null))
                return new Complex((System.Numerics.Complex)ClrUtils.UnwrapObject(rObject));

            return null;
        }
        public static implicit operator ClrObject(Complex complex)
        {
            if (!ReferenceEquals(complex, null))
                return ClrUtils.AsClrObject(complex._Complex);

            return null;
        }

        #endregion

        #region instance properties

        [System.Runtime.InteropServices.DispId(0)]
        public double Real
        {
            get {
                return _Complex.Real;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public double Imaginary
        {
            get {
                return _Complex.Imaginary;
            }
        }
        /// <summary>
        /// Magnitude is the distance from the origin, so (3, 4) gives 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public double Magnitude
        {
            get {
                return _Complex.Magnitude;
            }
        }
        /// <summary>
        /// Phase is the angle in radians measured from the positive real axis, from -π to π, so (0,
        /// 1) gives about 1.5708.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public double Phase
        {
            get {
                return _Complex.Phase;
            }
        }

        #endregion

        #region instance methods

        /// <summary>
        /// The argument is unwrapped first, and the result is true only for a
        /// System.Numerics.Complex whose real and imaginary parts both match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            return _Complex.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _Complex.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// The argument goes through the implicit conversion, so null equals a wrapped (0, 0).
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(Complex value)
        {
            return _Complex.Equals((System.Numerics.Complex)value);
        }

        #endregion

        #region overrides

        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString()
        {
            return _Complex.ToString();
        }
        /// <summary>
        /// The numeric format is applied to the real and imaginary parts separately.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public string ToString(string format)
        {
            return _Complex.ToString(format);
        }
        [System.Runtime.InteropServices.DispId(9)]
        public string ToString(IFormatProvider provider)
        {
            return _Complex.ToString(ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }
        [System.Runtime.InteropServices.DispId(10)]
        public string ToString(string format, IFormatProvider provider)
        {
            return _Complex.ToString(format, ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }
        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
        {
            return _Complex.GetHashCode();
        }

        #endregion

        #region 'cast' type methods

        [System.Runtime.InteropServices.DispId(12)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_Complex);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public IFormattable AsIFormattable()
        {
            return ClrUtils.Wrap<IFormattable>(_Complex);
        }

        #endregion

        #region CLR conversion methods

        /// <summary>
        /// Returns the type of the held struct, System.Numerics.Complex, not the type of this
        /// class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public new Type GetType()
        {
            return _Complex.GetType();
        }
        /// <summary>
        /// base.GetType() gives the runtime type of this wrapper object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// The struct is boxed into a copy, so changes made through the result do not reach this
        /// instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            return _Complex;
        }
        [System.Runtime.InteropServices.DispId(17)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Complex);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Complex);
        }

        #endregion
    }
}
