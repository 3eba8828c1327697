/*
 * Wraps the WPF quaternion struct used for 3D rotations, keeping one copy in a private field that
 * the X, Y, Z and W setters and Conjugate, Invert and Normalize change in place. Axis and Angle
 * are read from the platform struct on each call. Conversions and the As methods hand out copies
 * of the current value, and a null wrapper converts to the default quaternion.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Media.Media3D
{
  public class Quaternion : IClrObject
  {
    public Quaternion(System.Windows.Media.Media3D.Quaternion quaternion)
    {
      _Quaternion = quaternion;
    }

    public Quaternion(
       double x,
       double y,
       double z,
       double w)
    {
      // Components are stored as given, so IsNormalized can be false.
      _Quaternion = new System.Windows.Media.Media3D.Quaternion(x, y, z, w);
    }

    public Quaternion(
       Vector3D axisOfRotation,
       double angleInDegrees)
    {
      // Builds a rotation from an axis and an angle in degrees: axis (0,0,1) with 90 gives Z = sin
      // 45° and W = cos 45°, both about 0.7071, with X and Y zero.
      _Quaternion = new System.Windows.Media.Media3D.Quaternion(axisOfRotation, angleInDegrees);
    }

    public static implicit operator Quaternion(System.Windows.Media.Media3D.Quaternion quaternion)
    {
      return new Quaternion(quaternion);
    }

    public static implicit operator System.Windows.Media.Media3D.Quaternion(Quaternion quaternion)
    {
      return quaternion == null ? default(System.Windows.Media.Media3D.Quaternion) : quaternion._Quaternion;
    }

    public static implicit operator Quaternion(ClrObject rObject)
    {
      // The cast unboxes, so the unwrapped object must be a boxed platform Quaternion or the call
      // throws.
      return rObject == null ? null : new Quaternion((System.Windows.Media.Media3D.Quaternion)ClrUtils.UnwrapObject(rObject));
    }

    public static implicit operator ClrObject(Quaternion quaternion)
    {
      return quaternion == null ? null : ClrUtils.AsClrObject(quaternion._Quaternion);
    }

    /// <summary>
    /// A plain mutable field, so the setters and in-place methods update it rather than a copy.
    /// </summary>
    private System.Windows.Media.Media3D.Quaternion _Quaternion;

    [DispId(0)]
    public Vector3D Axis
    {
      get
      {
        return this._Quaternion.Axis;
      }
    }

    [DispId(1)]
    public double Angle
    {
      get
      {
        // In degrees, matching the axis-angle constructor.
        return this._Quaternion.Angle;
      }
    }

    [DispId(2)]
    public bool IsNormalized
    {
      get
      {
        return this._Quaternion.IsNormalized;
      }
    }

    [DispId(3)]
    public bool IsIdentity
    {
      get
      {
        return this._Quaternion.IsIdentity;
      }
    }

    [DispId(4)]
    public double X
    {
      get
      {
        return this._Quaternion.X;
      }
      set
      {
        this._Quaternion.X = value;
      }
    }

    [DispId(5)]
    public double Y
    {
      get
      {
        return this._Quaternion.Y;
      }
      set
      {
        this._Quaternion.Y = value;
      }
    }

    [DispId(6)]
    public double Z
    {
      get
      {
        return this._Quaternion.Z;
      }
      set
      {
        this._Quaternion.Z = value;
      }
    }

    [DispId(7)]
    public double W
    {
      get
      {
        return this._Quaternion.W;
      }
      set
      {
        this._Quaternion.W = value;
      }
    }

    [DispId(8)]
    public override bool Equals(object o)
    {
      return this._Quaternion.Equals(ClrUtils.UnwrapObject(o));
    }

    [DispId(9)]
    public bool Equals(ClrObject o)
    {
      return this._Quaternion.Equals(ClrUtils.UnwrapObject(o));
    }

    [DispId(10)]
    public void Conjugate()
    {
      // Conjugate negates X, Y and Z; for a normalized quaternion this equals Invert, which also
      // divides by the squared length.
      this._Quaternion.Conjugate();
    }

    [DispId(11)]
    public void Invert()
    {
      this._Quaternion.Invert();
    }

    [DispId(12)]
    public void Normalize()
    {
      this._Quaternion.Normalize();
    }

    [DispId(13)]
    public bool Equals(Quaternion value)
    {
      // The wrapper converts implicitly, so a null argument compares as the default quaternion.
      return this._Quaternion.Equals(value);
    }

    [DispId(14)]
    public override int GetHashCode()
    {
      return this._Quaternion.GetHashCode();
    }

    [DispId(15)]
    public override string ToString()
    {
      return this._Quaternion.ToString();
    }

    [DispId(16)]
    public string ToString(IFormatProvider provider)
    {
      return this._Quaternion.ToString(ClrUtils.UnWrap<System.IFormatProvider>(provider));
    }

    [DispId(17)]
    public ValueType AsValueType()
    {
      // Passed by value, so the returned ValueType wraps a copy that later edits do not share.
      return ClrUtils.Wrap<ValueType>(this._Quaternion);
    }

    [DispId(18)]
    public IFormattable AsIFormattable()
    {
      return ClrUtils.Wrap<IFormattable>(this._Quaternion);
    }

    [DispId(19)]
    public Type GetType()
    {
      return _Quaternion.GetType();
    }

    [DispId(20)]
    public Type GetWrappedType()
    {
      return base.GetType();
    }

    [DispId(21)]
    public object Unwrap()
    {
      return _Quaternion;
    }

    [DispId(22)]
    public IntPtr AsPointer()
    {
      return ClrUtils.AsPointer(_Quaternion);
    }

    [DispId(23)]
    public ClrObject AsClrObject()
    {
      return ClrUtils.AsClrObject(_Quaternion);
    }
  }
}
