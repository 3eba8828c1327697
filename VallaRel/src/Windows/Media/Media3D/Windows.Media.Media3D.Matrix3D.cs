/*
 * Wraps the WPF 4x4 matrix struct so dispatch clients can read and edit its sixteen entries and
 * compose 3D transforms. The struct lives by value in one private field: setters and mutating
 * methods such as Append, Rotate or Invert change that field in place, while every value handed
 * out through a conversion, Unwrap, AsValueType or AsClrObject is a copy taken at that moment.
 * Wrapper arguments such as Matrix3D, Quaternion or Point3D are converted implicitly to platform
 * values at each call.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Media.Media3D
{
  public class Matrix3D : IClrObject
  {
    /// <summary>
    /// A mutable struct kept in a plain field, so assignments like M11 = value and calls like
    /// Invert() act on the field itself; as a property or readonly field they would act on a
    /// temporary copy and the change would be lost.
    /// </summary>
    private System.Windows.Media.Media3D.Matrix3D _Matrix3D;

    public Matrix3D(System.Windows.Media.Media3D.Matrix3D matrix3D)
    {
      _Matrix3D = matrix3D;
    }

    public Matrix3D(
        double m11, double m12, double m13, double m14,
        double m21, double m22, double m23, double m24,
        double m31, double m32, double m33, double m34,
        double offsetX, double offsetY, double offsetZ, double m44)
    {
      // Arguments go row by row, and the fourth row holds offsetX, offsetY, offsetZ and m44, so
      // (1,0,0,0, 0,1,0,0, 0,0,1,0, 5,0,0,1) translates points by 5 along X.
      _Matrix3D = new System.Windows.Media.Media3D.Matrix3D(m11, m12, m13, m14, m21, m22, m23, m24, m31, m32, m33, m34, offsetX, offsetY, offsetZ, m44);
    }

    public static implicit operator Matrix3D(System.Windows.Media.Media3D.Matrix3D matrix3D)
    {
      // A struct cannot be null, so this direction always builds a wrapper.
      return new Matrix3D(matrix3D);
    }

    public static implicit operator System.Windows.Media.Media3D.Matrix3D(Matrix3D matrix3D)
    {
      // A null wrapper becomes the default struct value instead of throwing.
      return matrix3D == null ? default(System.Windows.Media.Media3D.Matrix3D) : matrix3D._Matrix3D;
    }

    public static implicit operator Matrix3D(ClrObject rObject)
    {
      // The cast unboxes: it throws InvalidCastException if the object is not a boxed platform
      // Matrix3D and NullReferenceException if it unwraps to null.
      return rObject == null ? null : new Matrix3D((System.Windows.Media.Media3D.Matrix3D)ClrUtils.UnwrapObject(rObject)); 
    }

    public static implicit operator ClrObject(Matrix3D matrix3D)
    {
      return matrix3D == null ? null : ClrUtils.AsClrObject(matrix3D._Matrix3D);
    }

    [DispId(0)]
    public bool IsIdentity
    {
      get
      {
        return this._Matrix3D.IsIdentity;
      }
    }

    [DispId(1)]
    public bool IsAffine
    {
      get
      {
        return this._Matrix3D.IsAffine;
      }
    }

    [DispId(2)]
    public double Determinant
    {
      get
      {
        return this._Matrix3D.Determinant;
      }
    }

    [DispId(3)]
    public bool HasInverse
    {
      get
      {
        // Test this before Invert; a matrix with Determinant 0, such as a scale by (0,1,1), has no
        // inverse.
        return this._Matrix3D.HasInverse;
      }
    }

    [DispId(4)]
    public double M11
    {
      get
      {
        return this._Matrix3D.M11;
      }

      set
      {
         this._Matrix3D.M11 = value;
      }
    }

    [DispId(5)]
    public double M12
    {
      get
      {
        return this._Matrix3D.M12;
      }

      set
      {
        this._Matrix3D.M12 = value;
      }
    }

    [DispId(6)]
    public double M13
    {
      get
      {
        return this._Matrix3D.M13;
      }

      set
      {
        this._Matrix3D.M13 = value;
      }
    }

    [DispId(7)]
    public double M14
    {
      get
      {
        return this._Matrix3D.M14;
      }

      set
      {
        this._Matrix3D.M14 = value;
      }
    }

    [DispId(8)]
    public double M21
    {
      get
      {
        return this._Matrix3D.M21;
      }
      set
      {
        this._Matrix3D.M21 = value;
      }
    }

    [DispId(9)]
    public double M22
    {
      get
      {
        return this._Matrix3D.M22;
      }
      set
      {
        this._Matrix3D.M22 = value;
      }
    }

    [DispId(10)]
    public double M23
    {
      get
      {
        return this._Matrix3D.M23;
      }
      set
      {
        this._Matrix3D.M23 = value;
      }
    }

    [DispId(11)]
    public double M24
    {
      get
      {
        return this._Matrix3D.M24;
      }
      set
      {
        this._Matrix3D.M24 = value;
      }
    }

    [DispId(12)]
    public double M31
    {
      get
      {
        return this._Matrix3D.M31;
      }
      set
      {
        this._Matrix3D.M31 = value;
      }
    }

    [DispId(13)]
    public double M32
    {
      get
      {
        return this._Matrix3D.M32;
      }
      set
      {
        this._Matrix3D.M32 = value;
      }
    }

    [DispId(14)]
    public double M33
    {
      get
      {
        return this._Matrix3D.M33;
      }
      set
      {
        this._Matrix3D.M33 = value;
      }
    }

    [DispId(15)]
    public double M34
    {
      get
      {
        return this._Matrix3D.M34;
      }
      set
      {
        this._Matrix3D.M34 = value;
      }
    }

    /// <summary>
    /// The offsets are the fourth-row entries that translate points.
    /// </summary>
    [DispId(16)]
    public double OffsetX
    {
      get
      {
        return this._Matrix3D.OffsetX;
      }
      set
      {
        this._Matrix3D.OffsetX = value;
      }
    }

    [DispId(17)]
    public double OffsetY
    {
      get
      {
        return this._Matrix3D.OffsetY;
      }
      set
      {
        this._Matrix3D.OffsetY = value;
      }
    }

    [DispId(18)]
    public double OffsetZ
    {
      get
      {
        return this._Matrix3D.OffsetZ;
      }
      set
      {
        this._Matrix3D.OffsetZ = value;
      }
    }

    [DispId(19)]
    public double M44
    {
      get
      {
        return this._Matrix3D.M44;
      }
      set
      {
        this._Matrix3D.M44 = value;
      }
    }

    [DispId(20)]
    public void SetIdentity()
    {
      this._Matrix3D.SetIdentity();
    }

    [DispId(21)]
    public void Prepend(Matrix3D matrix)
    {
      // Prepend puts the argument first and Append puts it last: with the current matrix a scale
      // by 2 and the argument a translation by (1,0,0), the point (1,0,0) ends at (4,0,0) after
      // Prepend but (3,0,0) after Append.
      this._Matrix3D.Prepend(matrix);
    }

    [DispId(22)]
    public void Append(Matrix3D matrix)
    {
      this._Matrix3D.Append(matrix);
    }

    [DispId(23)]
    public void Rotate(Quaternion quaternion)
    {
      // Rotate, Scale and Translate add their step after the existing ones, the Prepend variants
      // before them, and the At variants work about center instead of the origin.
      this._Matrix3D.Rotate(quaternion);
    }

    [DispId(24)]
    public void RotatePrepend(Quaternion quaternion)
    {
      this._Matrix3D.RotatePrepend(quaternion);
    }

    [DispId(25)]
    public void RotateAt(Quaternion quaternion, Point3D center)
    {
      this._Matrix3D.RotateAt(quaternion, center);
    }

    [DispId(26)]
    public void RotateAtPrepend(Quaternion quaternion, Point3D center)
    {
      this._Matrix3D.RotateAtPrepend(quaternion, center);
    }

    [DispId(27)]
    public void Scale(Vector3D scale)
    {
      this._Matrix3D.Scale(scale);
    }

    [DispId(28)]
    public void ScalePrepend(Vector3D scale)
    {
      this._Matrix3D.ScalePrepend(scale);
    }

    [DispId(29)]
    public void ScaleAt(Vector3D scale, Point3D center)
    {
      this._Matrix3D.ScaleAt(scale, center);
    }

    [DispId(30)]
    public void ScaleAtPrepend(Vector3D scale, Point3D center)
    {
      this._Matrix3D.ScaleAtPrepend(scale, center);
    }

    [DispId(31)]
    public void Translate(Vector3D offset)
    {
      this._Matrix3D.Translate(offset);
    }

    [DispId(32)]
    public void TranslatePrepend(Vector3D offset)
    {
      this._Matrix3D.TranslatePrepend(offset);
    }

    [DispId(33)]
    public Point3D Transform(Point3D point)
    {
      // Point transforms include the offsets; the Vector3D overload below ignores them, so a pure
      // translation leaves a vector unchanged.
      return this._Matrix3D.Transform(point);
    }

    [DispId(34)]
    public void Transform(Point3DArray points)
    {
      // The array overloads return nothing; the platform method writes its results into the array
      // it receives after conversion from Point3DArray.
      this._Matrix3D.Transform(points);
    }

    [DispId(35)]
    public Point4D Transform(Point4D point)
    {
      return this._Matrix3D.Transform(point);
    }

    [DispId(36)]
    public void Transform(Point4DArray points)
    {
      this._Matrix3D.Transform(points);
    }

    [DispId(37)]
    public Vector3D Transform(Vector3D vector)
    {
      return this._Matrix3D.Transform(vector);
    }

    [DispId(38)]
    public void Transform(Vector3DArray vectors)
    {
      this._Matrix3D.Transform(vectors);
    }

    [DispId(39)]
    public void Invert()
    {
      this._Matrix3D.Invert();
    }

    [DispId(40)]
    public override bool Equals(object o)
    {
      // Unwrapping first means equality is judged on the platform struct value, and anything that
      // is not a platform Matrix3D compares unequal.
      return this._Matrix3D.Equals(ClrUtils.UnwrapObject(o));
    }

    [DispId(41)]
    public bool Equals(ClrObject o)
    {
      return this._Matrix3D.Equals(ClrUtils.UnwrapObject(o));
    }

    [DispId(42)]
    public bool Equals(Matrix3D value)
    {
      // The wrapper converts implicitly, so a null argument is compared as the default matrix.
      return this._Matrix3D.Equals(value);
    }

    [DispId(43)]
    public override int GetHashCode()
    {
      return this._Matrix3D.GetHashCode();
    }

    [DispId(44)]
    public override string ToString()
    {
      return this._Matrix3D.ToString();
    }

    [DispId(45)]
    public string ToString(IFormatProvider provider)
    {
      // The provider is unwrapped to System.IFormatProvider before the numbers are formatted.
      return this._Matrix3D.ToString(ClrUtils.UnWrap<System.IFormatProvider>( provider));
    }

    [DispId(46)]
    public ValueType AsValueType()
    {
      // The struct is passed by value, so the ValueType view holds a copy that later edits here do
      // not reach.
      return ClrUtils.Wrap<ValueType>(this._Matrix3D);
    }

    [DispId(47)]
    public IFormattable AsIFormattable()
    {
      return ClrUtils.Wrap<IFormattable>(this._Matrix3D);
    }

    [DispId(48)]
    public Type GetType()
    {
      return _Matrix3D.GetType();
    }

    [DispId(49)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(50)]
    public object Unwrap()
    {
      // Boxing yields a snapshot of the field's current value.
      return _Matrix3D;
    }

    [DispId(51)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_Matrix3D);
    }

    [DispId(52)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_Matrix3D);
    }
  }
}
