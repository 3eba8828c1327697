/*
 * Wraps a platform Vector3D value in a COM-visible object whose dispatch members expose its
 * coordinates, length, normalization, negation and comparison. The struct is held by value in one
 * field, so setters, Normalize and Negate change only that copy. Implicit conversions move values
 * between the wrapper, the platform struct and ClrObject.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows.Media.Media3D;

namespace VallaRel.Windows.Media.Media3D
{
	[ComVisible(true), ClassInterface(ClassInterfaceType.None)]
	public class Vector3D : IClrObject
	{
		/// <summary>
		/// A mutable struct field; every mutating member works on it in place.
		/// </summary>
		System.Windows.Media.Media3D.Vector3D _Vector3D;

		public Vector3D(System.Windows.Media.Media3D.Vector3D vector3D)
		{
			_Vector3D = vector3D;
		}

		public Vector3D(double x, double y, double z)
		{
			_Vector3D = new System.Windows.Media.Media3D.Vector3D(x, y, z);
		}

		#region Conversion operators

		public static implicit operator Vector3D(System.Windows.Media.Media3D.Vector3D vector3D)
		{
			return new Vector3D(vector3D);
		}

		/// <summary>
		/// A null wrapper converts to the zero vector.
		/// </summary>
		public static implicit operator System.Windows.Media.Media3D.Vector3D(Vector3D vector3D)
		{
			return vector3D != null ? vector3D._Vector3D : default(System.Windows.Media.Media3D.Vector3D);
		}

		public static implicit operator Vector3D(ClrObject rObject)
		{
			// The cast unboxes, so rObject must hold a platform Vector3D; null gives null.
			return rObject != null ? new Vector3D((System.Windows.Media.Media3D.Vector3D)rObject.UnwrapObject()) : null;
		}

		public static implicit operator ClrObject(Vector3D vector3D)
		{
			return vector3D != null ? vector3D._Vector3D.AsClrObject() : null;
		}
		#endregion

		/// <summary>
		/// The square root of LengthSquared; for (3,4,0), LengthSquared is 25 and Length is 5.
		/// </summary>
		[DispId(0)]
		public double Length { get { return _Vector3D.Length; } }
		[DispId(1)]
		public double LengthSquared { get { return _Vector3D.LengthSquared; } }
		[DispId(2)]
		public double X { get { return _Vector3D.X; } set { _Vector3D.X = value; } }
		[DispId(3)]
		public double Y { get { return _Vector3D.Y; } set { _Vector3D.Y = value; } }
		[DispId(4)]
		public double Z { get { return _Vector3D.Z; } set { _Vector3D.Z = value; } }

		/// <summary>
		/// Scales the vector in place to length 1, so (3,4,0) becomes (0.6,0.8,0).
		/// </summary>
		[DispId(5)]
		public void Normalize()
		{
			_Vector3D.Normalize();
		}

		/// <summary>
		/// Flips the sign of each component in place, so (1,-2,3) becomes (-1,2,-3).
		/// </summary>
		[DispId(6)]
		public void Negate()
		{
			_Vector3D.Negate();
		}
		[DispId(7)]
		public override bool Equals(object o)
		{
			return _Vector3D.Equals(o.UnwrapObject());
		}
		[DispId(8)]
		public bool Equals(ClrObject o)
		{
			return _Vector3D.Equals(o.UnwrapObject());
		}
		/// <summary>
		/// A null value converts to the zero vector, so it equals a vector of (0,0,0).
		/// </summary>
		[DispId(9)]
		public bool Equals(Vector3D value)
		{
			return _Vector3D.Equals((System.Windows.Media.Media3D.Vector3D)value);
		}
		[DispId(10)]
		public override int GetHashCode()
		{
			return _Vector3D.GetHashCode();
		}

		[DispId(11)]
		public override string ToString()
		{
			return _Vector3D.ToString();
		}

		[DispId(12)]
		public string ToString(IFormatProvider provider)
		{
			return _Vector3D.ToString(provider.UnWrap<System.IFormatProvider>());
		}
		#region Wrapped methods

		[DispId(13)]
		public ValueType AsValueType()
		{
			return _Vector3D.Wrap<ValueType>();
		}
		[DispId(14)]
		public IFormattable AsIFormattable()
		{
			return _Vector3D.Wrap<IFormattable>();
		}
		[DispId(15)]
		public new Type GetType()
		{
			return _Vector3D.GetType();
		}

		[DispId(16)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the struct boxed, which is a copy, so edits to the result don't reach this
		/// wrapper.
		/// </summary>
		[DispId(17)]
		public object Unwrap()
		{
			return _Vector3D;
		}

		[DispId(18)]
		public IntPtr AsPointer()
		{
			return _Vector3D.AsPointer();
		}
		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return _Vector3D.AsClrObject();
		}
	}
	#endregion Wrapped methods
}
