/*
 * Wraps a platform Point4D value in a COM-visible object whose dispatch members read, change,
 * compare and format the point. The wrapper holds its own copy of the struct, so setters and
 * Offset change only that copy. Implicit conversions move values between the wrapper, the platform
 * struct and ClrObject.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows.Media.Media3D;

namespace VallaRel.Windows.Media.Media3D
{
	[ComVisible(true), ClassInterface(ClassInterfaceType.None)]
	public class Point4D : IClrObject
	{
		/// <summary>
		/// A struct field, so each setter below edits this copy in place.
		/// </summary>
		System.Windows.Media.Media3D.Point4D _Point4D;

		public Point4D(System.Windows.Media.Media3D.Point4D point4D)
		{
			_Point4D = point4D;
		}

		public Point4D(double x, double y, double z, double w)
		{
			_Point4D = new System.Windows.Media.Media3D.Point4D(x, y, z, w);
		}

		#region Conversion operators

		public static implicit operator Point4D(System.Windows.Media.Media3D.Point4D point4D)
		{
			return new Point4D(point4D);
		}

		/// <summary>
		/// A null wrapper converts to the default point, with all four coordinates 0.
		/// </summary>
		public static implicit operator System.Windows.Media.Media3D.Point4D(Point4D point4D)
		{
			return point4D != null ? point4D._Point4D : default(System.Windows.Media.Media3D.Point4D);
		}

		/// <summary>
		/// The cast unboxes, so rObject must hold a platform Point4D; null gives null.
		/// </summary>
		public static implicit operator Point4D(ClrObject rObject)
		{
			return rObject != null ? new Point4D((System.Windows.Media.Media3D.Point4D)rObject.UnwrapObject()) : null;
		}

		public static implicit operator ClrObject(Point4D point4D)
		{
			return point4D != null ? point4D._Point4D.AsClrObject() : null;
		}
		#endregion
		[DispId(0)]
		public double X { get { return _Point4D.X; } set { _Point4D.X = value; } }
		[DispId(1)]
		public double Y { get { return _Point4D.Y; } set { _Point4D.Y = value; } }
		[DispId(2)]
		public double Z { get { return _Point4D.Z; } set { _Point4D.Z = value; } }
		[DispId(3)]
		public double W { get { return _Point4D.W; } set { _Point4D.W = value; } }

		/// <summary>
		/// Adds each delta to its coordinate in place, so (1,2,3,4) offset by (1,1,1,1) becomes
		/// (2,3,4,5).
		/// </summary>
		[DispId(4)]
		public void Offset(double deltaX, double deltaY,
						   double deltaZ, double deltaW)
		{
			_Point4D.Offset(deltaX, deltaY, deltaZ, deltaW);
		}

		[DispId(5)]
		public override bool Equals(object o)
		{
			return _Point4D.Equals(o.UnwrapObject());
		}
		[DispId(6)]
		public bool Equals(ClrObject o)
		{
			return _Point4D.Equals(o.UnwrapObject());
		}
		/// <summary>
		/// A null value converts to (0,0,0,0), so it equals a point whose coordinates are all 0.
		/// </summary>
		[DispId(7)]
		public bool Equals(Point4D value)
		{
			return _Point4D.Equals((System.Windows.Media.Media3D.Point4D)value);
		}
		[DispId(8)]
		public override int GetHashCode()
		{
			return _Point4D.GetHashCode();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _Point4D.ToString();
		}

		[DispId(10)]
		public string ToString(IFormatProvider provider)
		{
			return _Point4D.ToString(provider.UnWrap<System.IFormatProvider>());
		}
		#region Wrapped methods

		[DispId(11)]
		public ValueType AsValueType()
		{
			return _Point4D.Wrap<ValueType>();
		}
		[DispId(12)]
		public IFormattable AsIFormattable()
		{
			return _Point4D.Wrap<IFormattable>();
		}
		[DispId(13)]
		public new Type GetType()
		{
			return _Point4D.GetType();
		}

		[DispId(14)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the struct boxed, which is a copy, so changing the result leaves this wrapper
		/// unchanged.
		/// </summary>
		[DispId(15)]
		public object Unwrap()
		{
			return _Point4D;
		}

		[DispId(16)]
		public IntPtr AsPointer()
		{
			return _Point4D.AsPointer();
		}
		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return _Point4D.AsClrObject();
		}
	}
	#endregion Wrapped methods
}
