/*
 * Gives code outside the managed runtime a reference object that holds a mutable copy of a WPF
 * Rect. Property setters and the mutating methods (Intersect, Union, Offset, Inflate, Transform,
 * Scale) change that private copy in place. Each conversion to System.Windows.Rect, including
 * those that pass a Rect argument into a WPF call, hands out an independent copy. A null wrapper
 * converts to default(System.Windows.Rect) rather than to null or Rect.Empty.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;

using VallaRel.Common;

namespace VallaRel.Windows
{
	public class Rect : IClrObject
	{
		#region Constructors and Destructors and (Disposers)

		public Rect(System.Windows.Rect rect)
		{
			_Rect = rect;
		}
		public Rect(Point location, Size size)
		{
			_Rect = new System.Windows.Rect(location, size);
		}
		public Rect(double x, double y, double width, double height)
		{
			_Rect = new System.Windows.Rect(x, y, width, height);
		}
		public Rect(Point point1, Point point2)
		{
			_Rect = new System.Windows.Rect(point1, point2);
		}
		public Rect(Point point, Vector vector)
		{
			_Rect = new System.Windows.Rect(point, vector);
		}
		public Rect(Size size)
		{
			_Rect = new System.Windows.Rect(size);
		}
		#endregion

		#region Private or Protected Fields

		/// <summary>
		/// Must stay non-readonly: a mutating struct method called on a readonly field works on a
		/// hidden copy, so the setters, Intersect and Union would change nothing.
		/// </summary>
		private System.Windows.Rect _Rect;

		#endregion

		#region Operator overloads

		/// <summary>
		/// A struct cannot be null, so this conversion always allocates a wrapper.
		/// </summary>
		public static implicit operator Rect(System.Windows.Rect rect)
		{
			return new Rect(rect);
		}

		public static implicit operator System.Windows.Rect(Rect rect)
		{
			// A null wrapper becomes default(System.Windows.Rect), with X, Y, Width and Height all
			// 0: a zero-size rectangle at the origin, not Rect.Empty. For example,
			// IntersectsWith(null) tests against that point-sized rectangle.
			return (rect == null) ? default(System.Windows.Rect) : rect._Rect;
		}

		public static implicit operator Rect(ClrObject rObject)
		{
			// Unboxes the unwrapped object, so a ClrObject holding another type throws
			// InvalidCastException, and one that unwraps to null throws NullReferenceException.
			return (rObject == null) ? null : new Rect((System.Windows.Rect)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator ClrObject(Rect rect)
		{
			return (rect == null) ? null : rect._Rect.AsClrObject();
		}

		#endregion

		#region Public Properties

		[DispId(0)]
		public bool IsEmpty
		{
			get { return _Rect.IsEmpty; }
		}
		[DispId(1)]
		public Point Location
		{
			// Moves the rectangle without changing its size; WPF throws when this rectangle is
			// Empty.
			get { return _Rect.Location; }
			set { _Rect.Location = value; }
		}
		[DispId(2)]
		public Size Size
		{
			get { return _Rect.Size; }
			set { _Rect.Size = value; }
		}
		[DispId(3)]
		public double X
		{
			get { return _Rect.X; }
			set { _Rect.X = value; }
		}
		[DispId(4)]
		public double Y
		{
			get { return _Rect.Y; }
			set { _Rect.Y = value; }
		}
		[DispId(5)]
		public double Width
		{
			// WPF rejects a negative width or height with ArgumentException, and setting either on
			// an Empty rectangle throws.
			get { return _Rect.Width; }
			set { _Rect.Width = value; }
		}
		[DispId(6)]
		public double Height
		{
			get { return _Rect.Height; }
			set { _Rect.Height = value; }
		}
		[DispId(7)]
		public double Left
		{
			// Left is X and Right is X + Width, so X 10 with Width 30 gives Right 40.
			get { return _Rect.Left; }
		}
		[DispId(8)]
		public double Top
		{
			get { return _Rect.Top; }
		}
		[DispId(9)]
		public double Right
		{
			get { return _Rect.Right; }
		}
		[DispId(10)]
		public double Bottom
		{
			get { return _Rect.Bottom; }
		}
		[DispId(11)]
		public Point TopLeft
		{
			get { return _Rect.TopLeft; }
		}
		[DispId(12)]
		public Point TopRight
		{
			get { return _Rect.TopRight; }
		}
		[DispId(13)]
		public Point BottomLeft
		{
			get { return _Rect.BottomLeft; }
		}
		[DispId(14)]
		public Point BottomRight
		{
			get { return _Rect.BottomRight; }
		}
		#endregion

		#region Public Methods

		[DispId(15)]
		public override bool Equals(object o)
		{
			return _Rect.Equals(ClrUtils.UnwrapObject(o));
		}
		[DispId(16)]
		public bool Equals(ClrObject o)
		{
			return _Rect.Equals(ClrUtils.UnwrapObject(o));
		}
		[DispId(17)]
		public bool Equals(Rect value)
		{
			return _Rect.Equals(value);
		}
		[DispId(18)]
		public override int GetHashCode()
		{
			// The hash is computed from the current coordinates, so it changes after any setter or
			// mutating call; do not mutate a wrapper while it is a dictionary key.
			return _Rect.GetHashCode();
		}
		[DispId(19)]
		public override string ToString()
		{
			return _Rect.ToString();
		}
		[DispId(20)]
		public string ToString(IFormatProvider provider)
		{
			return _Rect.ToString(ClrUtils.UnWrap<System.IFormatProvider>(provider));
		}

		[DispId(21)]
		public bool Contains(Point point)
		{
			return _Rect.Contains(point);
		}
		[DispId(22)]
		public bool Contains(double x, double y)
		{
			return _Rect.Contains(x, y);
		}
		[DispId(23)]
		public bool Contains(Rect rect)
		{
			return _Rect.Contains(rect);
		}
		[DispId(24)]
		public bool IntersectsWith(Rect rect)
		{
			return _Rect.IntersectsWith(rect);
		}	
		[DispId(25)]
		public void Intersect(Rect rect)
		{
			// Replaces this rectangle with the overlap, for example (0,0,10,10) with (5,5,10,10)
			// leaves (5,5,5,5). With no overlap it becomes Rect.Empty.
			_Rect.Intersect(rect);
		}
		[DispId(26)]
		public void Union(Rect rect)
		{
			// Grows this rectangle to cover both, for example (0,0,10,10) with (20,0,5,5) becomes
			// (0,0,25,10).
			_Rect.Union(rect);
		}
		[DispId(27)]
		public void Union(Point point)
		{
			_Rect.Union(point);
		}
		[DispId(28)]
		public void Offset(Vector offsetVector)
		{
			// WPF throws when offsetting an Empty rectangle.
			_Rect.Offset(offsetVector);
		}
		[DispId(29)]
		public void Offset(double offsetX, double offsetY)
		{
			_Rect.Offset(offsetX, offsetY);
		}
		[DispId(30)]
		public void Inflate(Size size)
		{
			// Adds the amounts on every side, so the width grows by twice the given width, for
			// example (0,0,10,10) inflated by 2 and 3 becomes (-2,-3,14,16). Shrinking past zero
			// size yields Rect.Empty.
			_Rect.Inflate(size);
		}
		[DispId(31)]
		public void Inflate(double width, double height)
		{
			_Rect.Inflate(width, height);
		}
		[DispId(32)]
		public void Transform(Media.Matrix matrix)
		{
			// Replaces this rectangle with the axis-aligned bounds of its corners after the matrix
			// is applied.
			_Rect.Transform(matrix);
		}
		[DispId(33)]
		public void Scale(double scaleX, double scaleY)
		{
			// Multiplies both position and size, for example (1,2,3,4) scaled by 2 and 2 becomes
			// (2,4,6,8).
			_Rect.Scale(scaleX, scaleY);
		}

		#endregion

		#region Wrappers

		[DispId(34)]
		public ValueType AsValueType()
		{
			// Wrap receives a boxed copy of the field, so later changes to this wrapper are not
			// seen through the returned object.
			return ClrUtils.Wrap<ValueType>(_Rect);
		}
		[DispId(35)]
		public IFormattable AsIFormattable()
		{
			return ClrUtils.Wrap<IFormattable>(_Rect);
		}
		[DispId(36)]
		public Type GetType()
		{
			// Reports System.Windows.Rect, the wrapped struct's type; GetWrappedType gives this
			// wrapper's own type.
			return _Rect.GetType();
		}
		[DispId(37)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(38)]
		public object Unwrap()
		{
			// Boxes a copy, so changing what comes back does not change this wrapper, and the
			// reverse holds too.
			return _Rect;
		}
		[DispId(39)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Rect);
		}
		[DispId(40)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Rect);
		}

		#endregion
	}
}
