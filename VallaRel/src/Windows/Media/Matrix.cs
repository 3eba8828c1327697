/*
 * Wraps a System.Windows.Media.Matrix value for COM callers. Because the WPF matrix is a struct,
 * the wrapper holds its own copy. The mutating methods (Rotate, Scale, Translate, Invert and the
 * rest) change that copy in place, and each conversion to or from the WPF type copies it again.
 * Equality, hashing and formatting forward to the struct.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Windows.Threading;

namespace VallaRel.Windows.Media
{
    [ClassInterface(ClassInterfaceType.None)]
    [GuidAttribute("439C78E6-DF87-45eb-A9E5-0C108A7F401D")]
    public class Matrix : IClrObject
    {
        /// <summary>
        /// This is a value, not a reference: every mutation below changes this field only, and no
        /// other matrix converted from the same source sees the change.
        /// </summary>
        private System.Windows.Media.Matrix _Matrix;

        public Matrix(System.Windows.Media.Matrix matrix) { _Matrix = matrix; }
        public Matrix(double m11, double m12, double m21, double m22, double offsetX, double offsetY)
        {
            _Matrix = new System.Windows.Media.Matrix(m11, m12, m21, m22, offsetX, offsetY);
        }
        public static implicit operator Matrix(System.Windows.Media.Matrix matrix) { return new Matrix(matrix); }
        /// <summary>
        /// A struct cannot be null, so a null wrapper converts to
        /// default(System.Windows.Media.Matrix) rather than failing.
        /// </summary>
        public static implicit operator System.Windows.Media.Matrix(Matrix matrix) { return matrix == null ? default(System.Windows.Media.Matrix) : matrix._Matrix; }
        /// <summary>
        /// The cast unboxes the unwrapped object, so it must be a boxed
        /// System.Windows.Media.Matrix; any other type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator Matrix(ClrObject rObject) { return rObject == null ? null : new Matrix((System.Windows.Media.Matrix)ClrUtils.UnwrapObject(rObject)); }
        public static implicit operator ClrObject(Matrix matrix) { return matrix == null ? null : ClrUtils.AsClrObject(matrix._Matrix); }


        [DispId(0)]
        public bool IsIdentity { get { return _Matrix.IsIdentity; } }

        [DispId(1)]
        public double Determinant { get { return _Matrix.Determinant; } }

        [DispId(2)]
        public bool HasInverse { get { return _Matrix.HasInverse; } }

        [DispId(3)]
        public double M11 { get { return _Matrix.M11; } set { _Matrix.M11 = value; } }

        [DispId(4)]
        public double M12 { get { return _Matrix.M12; } set { _Matrix.M12 = value; } }

        [DispId(5)]
        public double M21 { get { return _Matrix.M21; } set { _Matrix.M21 = value; } }

        [DispId(6)]
        public double M22 { get { return _Matrix.M22; } set { _Matrix.M22 = value; } }

        [DispId(7)]
        public double OffsetX { get { return _Matrix.OffsetX; } set { _Matrix.OffsetX = value; } }

        [DispId(8)]
        public double OffsetY { get { return _Matrix.OffsetY; } set { _Matrix.OffsetY = value; } }

        [DispId(9)]
        public void SetIdentity()
        {
            _Matrix.SetIdentity();
        }

        /// <summary>
        /// Multiplies this matrix by the argument on the right, so the argument's effect applies
        /// after the existing one. Prepend multiplies on the left, so its argument applies first. A
        /// null argument converts to the default matrix.
        /// </summary>
        [DispId(10)]
        public void Append(Matrix matrix)
        {
            _Matrix.Append(matrix);
        }

        [DispId(11)]
        public void Prepend(Matrix matrix)
        {
            _Matrix.Prepend(matrix);
        }

        /// <summary>
        /// The angle is in degrees and the rotation is about the origin; RotateAt turns about the
        /// given center instead.
        /// </summary>
        [DispId(12)]
        public void Rotate(double angle)
        {
            _Matrix.Rotate(angle);
        }

        [DispId(13)]
        public void RotatePrepend(double angle)
        {
            _Matrix.RotatePrepend(angle);
        }

        [DispId(14)]
        public void RotateAt(double angle, double centerX, double centerY)
        {
            _Matrix.RotateAt(angle, centerX, centerY);
        }

        [DispId(15)]
        public void RotateAtPrepend(double angle, double centerX, double centerY)
        {
            _Matrix.RotateAtPrepend(angle, centerX, centerY);
        }

        [DispId(16)]
        public void Scale(double scaleX, double scaleY)
        {
            _Matrix.Scale(scaleX, scaleY);
        }

        [DispId(17)]
        public void ScalePrepend(double scaleX, double scaleY)
        {
            _Matrix.ScalePrepend(scaleX, scaleY);
        }

        [DispId(18)]
        public void ScaleAt(double scaleX, double scaleY, double centerX, double centerY)
        {
            _Matrix.ScaleAt(scaleX, scaleY, centerX, centerY);
        }

        [DispId(19)]
        public void ScaleAtPrepend(double scaleX, double scaleY, double centerX, double centerY)
        {
            _Matrix.ScaleAtPrepend(scaleX, scaleY, centerX, centerY);
        }

        [DispId(20)]
        public void Skew(double skewX, double skewY)
        {
            _Matrix.Skew(skewX, skewY);
        }

        [DispId(21)]
        public void SkewPrepend(double skewX, double skewY)
        {
            _Matrix.SkewPrepend(skewX, skewY);
        }

        /// <summary>
        /// Example: starting from identity, Scale(2, 2) then Translate(10, 0) maps the point (1, 1)
        /// to (2, 2) and then to (12, 2). Using TranslatePrepend instead moves the point to (11, 1)
        /// first, which gives (22, 2).
        /// </summary>
        [DispId(22)]
        public void Translate(double offsetX, double offsetY)
        {
            _Matrix.Translate(offsetX, offsetY);
        }

        [DispId(23)]
        public void TranslatePrepend(double offsetX, double offsetY)
        {
            _Matrix.TranslatePrepend(offsetX, offsetY);
        }

        [DispId(24)]
        public Point Transform(Point point)
        {
            return _Matrix.Transform(point);
        }

        [DispId(25)]
        public void Transform(PointArray points)
        {
            System.Windows.Point[] pointsarray = points;
            // The WPF overload overwrites each element of the array it receives in place and
            // returns nothing, so its results are written into pointsarray.
            _Matrix.Transform(pointsarray);
        }

        [DispId(26)]
        public Vector Transform(Vector vector)
        {
            return _Matrix.Transform(vector);
        }

        [DispId(27)]
        public void Transform(VectorArray vectors)
        {
            System.Windows.Vector[] vectorsarray = vectors;
            _Matrix.Transform(vectorsarray);
        }

        /// <summary>
        /// Throws InvalidOperationException when HasInverse is false, that is when Determinant is
        /// 0, for example after Scale(0, 1).
        /// </summary>
        [DispId(28)]
        public void Invert()
        {
            _Matrix.Invert();
        }      


        [DispId(29)]
        public override bool Equals(object o)
        {
            return _Matrix.Equals(ClrUtils.UnwrapObject(o));
        }
        [DispId(30)]
        public bool Equals(ClrObject o) { return _Matrix.Equals(ClrUtils.UnwrapObject(o)); }
        /// <summary>
        /// The wrapper argument converts to the struct first, so a null argument is compared as the
        /// default matrix.
        /// </summary>
        [DispId(31)]
        public bool Equals(Matrix value)
        {
            return _Matrix.Equals(value);
        }
        [DispId(32)]
        public override int GetHashCode()
        {
            return _Matrix.GetHashCode();
        }

        [DispId(33)]
        public override string ToString()
        {
            return _Matrix.ToString();
        }
        [DispId(34)]
        public string ToString(IFormatProvider provider)
        {
            return _Matrix.ToString(ClrUtils.UnWrap<System.IFormatProvider>(provider));
        }

        /// <summary>
        /// The (object) cast boxes a copy of the struct, so the returned wrapper does not follow
        /// later changes made through this wrapper.
        /// </summary>
        [DispId(35)]
        public ValueType AsValueType() { return ClrUtils.Wrap<ValueType>((object)_Matrix); }
        [DispId(36)]
        public IFormattable AsIFormattable() { return ClrUtils.Wrap<IFormattable>((object)_Matrix); }

        /// <summary>
        /// Boxes the struct to read its runtime type, the WPF Matrix, while GetWrappedType returns
        /// this wrapper's type.
        /// </summary>
        [DispId(37)]
        public Type GetType() { return ((object)_Matrix).GetType(); }
        [DispId(38)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(39)]
        public object Unwrap() { return _Matrix; }
        [DispId(40)]
        public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_Matrix); }
        [DispId(41)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_Matrix); }

    }
}
