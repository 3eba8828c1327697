using System;
using System.Linq;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Drawing
{
    /// <summary>
    /// A reference wrapper around a mutable struct: every reference to one instance sees its
    /// in-place changes, while the conversions to and from the struct always copy.
    /// </summary>
    public class RectangleF : IClrObject
    {
        /// <summary>
        /// Must stay non-readonly: Inflate, Intersect and Offset act on this field in place, and on
        /// a readonly field they would change a hidden copy and the results would be lost.
        /// </summary>
        private System.Drawing.RectangleF _RectangleF;

        public RectangleF(System.Drawing.RectangleF rectangleF)
        {
            this._RectangleF = rectangleF;
        }
        public RectangleF(float x, float y, float width, float height)
        {
            this._RectangleF = new System.Drawing.RectangleF(x, y, width, height);
        }
        public RectangleF(PointF location, SizeF size)
        {
            this._RectangleF = new System.Drawing.RectangleF((System.Drawing.PointF)location, (System.Drawing.SizeF)size);
        }

        public static implicit operator RectangleF(System.Drawing.RectangleF rectangleF)
        {
            // Each conversion makes a separate wrapper, so two conversions of one value are equal
            // only through Equals, not by reference.
            return new RectangleF(rectangleF);
        }

        public static implicit operator System.Drawing.RectangleF(RectangleF rectangleF)
        {
            if (rectangleF != null)
            {
                return rectangleF._RectangleF;
            }
            else
            {
                // A null wrapper becomes a 0,0,0,0 rectangle, so Contains, Intersect and
                // IntersectsWith given null treat it as an empty rectangle at the origin.
                return default(System.Drawing.RectangleF);
            }
        }

        public static implicit operator RectangleF(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Expects the unwrapped value to be a System.Drawing.RectangleF.
                return new RectangleF((System.Drawing.RectangleF)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(RectangleF rectangleF)
        {
            if (rectangleF != null)
            {
                return ClrUtils.AsClrObject(rectangleF._RectangleF);
            }
            else
            {
                // Null stays null here, unlike the conversion to the struct, which yields a zero
                // rectangle.
                return null;
            }
        }


        /// <summary>
        /// Gets or sets the System.Drawing.PointF structure that represents the upper-left
        /// corner of the rectangular region.
        /// </summary>
        [DispId(0)]
        public PointF Location
        {
            // Built from a copy of the location, so changing the returned object leaves this
            // rectangle unchanged.
            get { return (PointF)this._RectangleF.Location; }
            // Moves the rectangle while keeping Width and Height.
            set { this._RectangleF.Location = (System.Drawing.PointF)value; }
        }

        /// <summary>
        /// Gets or sets the System.Drawing.SizeF structure that represents the width
        /// and height of the rectangular region.
        /// </summary>
        [DispId(1)]
        public SizeF Size
        {
            get { return (SizeF)this._RectangleF.Size; }
            // Resizes while keeping X and Y.
            set { this._RectangleF.Size = (System.Drawing.SizeF)value; }
        }

        /// <summary>
        /// Gets or sets the x-coordinate of the upper-left corner of the rectangular
        /// region defined by this System.Drawing.RectangleF structure.
        /// </summary>
        [DispId(2)]
        public float X
        {
            get { return this._RectangleF.X; }
            set { this._RectangleF.X = value; }
        }

        /// <summary>
        /// Gets or sets the y-coordinate of the upper-left corner of the rectangular
        /// region defined by this System.Drawing.RectangleF structure.
        /// </summary>
        [DispId(3)]
        public float Y
        {
            get { return this._RectangleF.Y; }
            set { this._RectangleF.Y = value; }
        }

        /// <summary>
        /// Gets or sets the width of the rectangular region defined by this System.Drawing.RectangleF
        /// structure.
        /// </summary>
        [DispId(4)]
        public float Width
        {
            get { return this._RectangleF.Width; }
            set { this._RectangleF.Width = value; }
        }

        /// <summary>
        /// Gets or sets the height of the rectangular region defined by this System.Drawing.RectangleF
        /// structure.
        /// </summary>
        [DispId(5)]
        public float Height
        {
            get { return this._RectangleF.Height; }
            set { this._RectangleF.Height = value; }
        }

        /// <summary>
        /// Gets the x-coordinate of the left edge of the rectangular region defined
        /// by this System.Drawing.RectangleF structure.
        /// </summary>
        [DispId(6)]
        public float Left
        {
            get { return this._RectangleF.Left; }
        }

        /// <summary>
        /// Gets the y-coordinate of the top edge of the rectangular region defined by
        /// this System.Drawing.RectangleF structure.
        /// </summary>
        [DispId(7)]
        public float Top
        {
            get { return this._RectangleF.Top; }
        }

        /// <summary>
        /// Gets the x-coordinate that is the sum of the X and Width property values
        /// of this System.Drawing.RectangleF structure.
        /// </summary>
        [DispId(8)]
        public float Right
        {
            // Computed as X + Width in float, e.g. X 10 and Width 5 give 15.
            get { return this._RectangleF.Right; }
        }

        /// <summary>
        /// Gets the y-coordinate that is the sum of the Y and Height property values
        /// of this System.Drawing.RectangleF structure.
        /// </summary>
        [DispId(9)]
        public float Bottom
        {
            get { return this._RectangleF.Bottom; }
        }

        /// <summary>
        /// Tests whether all numeric properties of this System.Drawing.RectangleF have
        /// values of zero.
        /// </summary>
        [DispId(10)]
        public bool IsEmpty
        {
            get { return this._RectangleF.IsEmpty; }
        }

        /// <summary>
        /// Inflates this System.Drawing.RectangleF by the specified amount.
        /// </summary>
        [DispId(11)]
        public void Inflate(float x, float y)
        {
            // Each side moves out by the amount, so the size grows by twice it: 10,10,20,20
            // inflated by 5,5 becomes 5,5,30,30. Negative values shrink it.
            this._RectangleF.Inflate(x, y);
        }

        /// <summary>
        /// Tests whether obj is a System.Drawing.RectangleF structure with the same
        /// location and size of this System.Drawing.RectangleF structure.
        /// </summary>
        [DispId(12)]
        public override bool Equals(object obj)
        {
            return this._RectangleF.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Tests whether obj is a System.Drawing.RectangleF structure with the same
        /// location and size of this System.Drawing.RectangleF structure.
        /// </summary>
        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return this._RectangleF.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines if the specified point is contained within the rectangular region
        /// defined by this System.Drawing.RectangleF structure.
        /// </summary>
        [DispId(14)]
        public bool Contains(float x, float y)
        {
            // The left and top edges count as inside and the right and bottom edges do not: for
            // 0,0,10,10, (0,0) is contained but (10,5) is not.
            return this._RectangleF.Contains(x, y);
        }

        /// <summary>
        /// Determines if the specified point is contained within the rectangular region
        /// defined by this System.Drawing.RectangleF structure.
        /// </summary>
        [DispId(15)]
        public bool Contains(PointF pt)
        {
            return this._RectangleF.Contains(pt);
        }

        /// <summary>
        /// Determines if the rectangular region represented by rect is entirely contained
        /// within the rectangular region represented by this System.Drawing.RectangleF
        /// structure.
        /// </summary>
        [DispId(16)]
        public bool Contains(RectangleF rect)
        {
            return this._RectangleF.Contains(rect);
        }

        /// <summary>
        /// Gets the hash code for this System.Drawing.RectangleF structure.
        /// </summary>
        [DispId(17)]
        public override int GetHashCode()
        {
            // The hash follows the current contents, so a wrapper changed after being used as a
            // dictionary key or set member can no longer be found there.
            return this._RectangleF.GetHashCode();
        }

        /// <summary>
        /// Inflates this System.Drawing.RectangleF by a specified amount.
        /// </summary>
        [DispId(18)]
        public void Inflate(SizeF size)
        {
            this._RectangleF.Inflate(size);
        }

        /// <summary>
        /// Replaces this System.Drawing.RectangleF with the intersection of itself and
        /// the specified System.Drawing.RectangleF.
        /// </summary>
        [DispId(19)]
        public void Intersect(RectangleF rect)
        {
            // When the two rectangles do not overlap, this becomes all zeros and the original
            // location is lost.
            this._RectangleF.Intersect(rect);
        }

        /// <summary>
        /// Determines if this rectangle intersects with rect.
        /// </summary>
        [DispId(20)]
        public bool IntersectsWith(RectangleF rect)
        {
            // Rectangles that only share an edge do not count as intersecting.
            return this._RectangleF.IntersectsWith(rect);
        }

        /// <summary>
        /// Adjusts the location of this rectangle by the specified amount.
        /// </summary>
        [DispId(21)]
        public void Offset(PointF pos)
        {
            this._RectangleF.Offset(pos);
        }

        /// <summary>
        /// Adjusts the location of this rectangle by the specified amount.
        /// </summary>
        [DispId(22)]
        public void Offset(float x, float y)
        {
            this._RectangleF.Offset(x, y);
        }

        /// <summary>
        /// Converts the attributes of this System.Drawing.RectangleF to a human readable
        /// string.
        /// </summary>
        [DispId(23)]
        public override string ToString()
        {
            return this._RectangleF.ToString();
        }

        [DispId(24)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(this._RectangleF);
        }

        [DispId(25)]
        public new Type GetType()
        {
            // Hides object.GetType rather than overriding it, so a call through an object
            // reference still reports the wrapper class.
            return (Type)this._RectangleF.GetType();
        }

        [DispId(26)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(27)]
        public Object Unwrap()
        {
            // Boxes a copy, so later changes to this wrapper do not show in the returned object.
            return this._RectangleF;
        }
        [DispId(28)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._RectangleF);
        }
        [DispId(29)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._RectangleF);
        }
    }
}
