/*
 * Wraps a System.Drawing.Rectangle struct in a reference-type object whose coordinates, geometry
 * tests and in-place edits are exposed through members tagged with fixed dispatch IDs. Implicit
 * conversions move values between the wrapper, the raw struct and ClrObject, the last through
 * ClrUtils. Because the struct sits in one private field, Inflate, Offset, Intersect and the
 * setters change this wrapper's own copy.
 */
using System;
using Ucc = VallaRel.Common.ClrUtils;
using System.Runtime.InteropServices;

namespace VallaRel.Drawing
{
	public class Rectangle : IClrObject 
	{
		private System.Drawing.Rectangle _Rectangle;
		public Rectangle(System.Drawing.Rectangle rectangle)
		{
			_Rectangle = rectangle;
		}
		public Rectangle(Int32 x, Int32 y, Int32 width, Int32 height )
		{
			_Rectangle = new System.Drawing.Rectangle(x,y,width,height);
		}
		public Rectangle(Point location,Size size )
		{
			_Rectangle = new System.Drawing.Rectangle(location,size );
		}
		public static implicit operator Rectangle (System.Drawing.Rectangle rectangle)
		{
			return new Rectangle(rectangle);
		}
		public static implicit operator System.Drawing.Rectangle(Rectangle rectangle)
		{
			// A null wrapper becomes the default struct instead of throwing, so geometry calls
			// given a null argument still run.
			if(rectangle != null)
				return rectangle._Rectangle;
			return new System.Drawing.Rectangle();
		}
		public static implicit operator Rectangle(ClrObject rObject)
		{
			// The cast fails unless the unwrapped value is a boxed System.Drawing.Rectangle; a
			// null ClrObject maps to a null wrapper.
			if(rObject != null)
				return new Rectangle((System.Drawing.Rectangle)(Ucc.UnwrapObject(rObject)));
			return null;
		}
		public static implicit operator ClrObject(Rectangle rectangle)
		{
			if(rectangle != null)
				return Common.ClrUtils.AsClrObject(rectangle._Rectangle);
			return null;
		}
        [DispId(0)]
		public Point Location {
			// The struct Location is a copy, so changing the returned Point leaves this rectangle
			// unmoved; assign Location back to apply it.
			get { return new Point(_Rectangle.Location);}
			set { _Rectangle.Location= (System.Drawing.Point)value;}
		}
        [DispId(1)]
		public Size Size {
			get { return new Size(_Rectangle.Size);}
			set { _Rectangle.Size= (System.Drawing.Size)value;}
		}
        [DispId(2)]
		public Int32 X {
			get { return _Rectangle.X;}
			set { _Rectangle.X= value;}
		}
        [DispId(3)]
		public Int32 Y {
			get { return _Rectangle.Y;}
			set { _Rectangle.Y=value;}
		}
        [DispId(4)]
		public Int32 Width {
			get { return _Rectangle.Width;}
			set { _Rectangle.Width=value;}
		}
        [DispId(5)]
		public Int32 Height {
			get { return _Rectangle.Height;}
			set { _Rectangle.Height=value;}
		}
        [DispId(6)]
		public Int32 Left {
			get { return _Rectangle.Left;}
		}
        [DispId(7)]
		public Int32 Top {
			get { return _Rectangle.Top;}
		}
        [DispId(8)]
		public Int32 Right {
			get { return _Rectangle.Right;}
		}
        [DispId(9)]
		public Int32 Bottom {
			get { return _Rectangle.Bottom;}
		}
        [DispId(10)]
		public Boolean IsEmpty {
			get { return _Rectangle.IsEmpty;}
		}
        [DispId(11)]
		public Boolean Contains(Int32 x, Int32 y)
		{
			return _Rectangle.Contains(x,y);
		}
        [DispId(12)]
		public Boolean Contains(Point pt)
		{
			return _Rectangle.Contains((System.Drawing.Point)pt);
		}
        [DispId(13)]
		public Boolean Contains(Rectangle rect)
		{
			// A null rect goes through the implicit operator above, so the test runs against the
			// default rectangle at the origin.
			return _Rectangle.Contains((System.Drawing.Rectangle)rect);
		}
        [DispId(14)]
		public void Inflate(Int32 width, Int32 height)
		{
			_Rectangle.Inflate(width,height);
		}
        [DispId(15)]
		public void Intersect(Rectangle rect)
		{
			// The field is replaced by the overlap, or by an empty rectangle if none: (0,0,10,10)
			// with (5,5,10,10) leaves (5,5,5,5).
			_Rectangle.Intersect((System.Drawing.Rectangle)rect);
		}
        [DispId(16)]
		public Boolean IntersectsWith(Rectangle rect)
		{
			return _Rectangle.IntersectsWith((System.Drawing.Rectangle)rect);
		}
        [DispId(17)]
		public override Boolean Equals(Object obj)
		{
			// The argument is unwrapped first, so a raw struct or ClrObject holding equal X, Y,
			// Width and Height compares true.
			return _Rectangle.Equals(Ucc.UnwrapObject(obj));
		}
        [DispId(18)]
		public Boolean Equals(ClrObject obj)
		{
			return _Rectangle.Equals(Ucc.UnwrapObject(obj));
		}
        [DispId(19)]
		public override Int32 GetHashCode()
		{
			return _Rectangle.GetHashCode();
		}
        [DispId(20)]
		public void Inflate(Size size)
		{
			_Rectangle.Inflate((System.Drawing.Size)size);
		}
        [DispId(21)]
		public void Offset(Point pos)
		{
			_Rectangle.Offset((System.Drawing.Point)pos);
		}
        [DispId(22)]
		public void Offset(Int32 x, Int32 y)
		{
			_Rectangle.Offset(x,y);
		}
        [DispId(23)]
		public override String ToString()
		{
			return _Rectangle.ToString();
		}
        [DispId(24)]
		public ValueType AsValueType()
		{
			return Ucc.Wrap<ValueType>(_Rectangle);
		}
        [DispId(25)]
		public new Type GetType()
		{
			// Hides object.GetType to report the wrapped struct's type; GetWrappedType below
			// returns this wrapper's own type.
			return _Rectangle.GetType();
		}
        [DispId(26)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
        [DispId(27)]
		public Object Unwrap()
		{
			return _Rectangle;
		}
        [DispId(28)]
		public IntPtr AsPointer()
		{
			return Ucc.AsPointer(_Rectangle);
		}
        [DispId(29)]
		public ClrObject AsClrObject()
		{
			return Ucc.AsClrObject(_Rectangle);
		}
	}
}
