/*
 * Wraps a System.Drawing.Point value in a reference type so late-bound callers can read, move and
 * compare it through the DispId-numbered members. Every member forwards to one private struct
 * field. The implicit operators move values between this wrapper, the framework struct and
 * ClrObject, and because the struct is copied on each conversion, later edits to a wrapper do not
 * reach the struct it was built from.
 */
using System;
using System.Drawing;

namespace VallaRel.Drawing
{
    public partial class Point : IClrObject
    {
        /// <summary>
        /// Held by value in a writable field, so the X and Y setters and Offset change this
        /// wrapper's own copy in place.
        /// </summary>
        private System.Drawing.Point _Point;
        public Point(System.Drawing.Point point) {
            _Point = point;
        }
        public Point(int x, int y) {
            _Point = new System.Drawing.Point(x, y);
        }
        /// <summary>
        /// The VallaRel Size goes through its implicit operator, so a null sz becomes an empty size
        /// and gives the point (0, 0).
        /// </summary>
        public Point(Size sz) {
            _Point = new System.Drawing.Point((System.Drawing.Size)sz);
        }
        /// <summary>
        /// The framework constructor splits dw into X from the low 16 bits and Y from the high 16
        /// bits, so 0x00020001 gives (1, 2).
        /// </summary>
        public Point(int dw) {
            _Point = new System.Drawing.Point(dw);
        }
        
        public static implicit operator Point(System.Drawing.Point point) {
            return new Point(point);
        }
        
        /// <summary>
        /// A null wrapper converts to the default point (0, 0), which callers cannot tell apart
        /// from a real origin.
        /// </summary>
        public static implicit operator System.Drawing.Point(Point point) {
            if (point != null){
                return point._Point;
            }
            return new System.Drawing.Point();
        }
        
        public static implicit operator Point(ClrObject rObject) {
            if (rObject != null){
                // Throws InvalidCastException when the unwrapped value is not a
                // System.Drawing.Point.
                return new Point((System.Drawing.Point)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        public static implicit operator ClrObject(Point point) {
            if (point != null){
                return Common.ClrUtils.AsClrObject(point._Point);
            }
            return null;
        }
        /// <summary>
        /// DispId numbers are the dispatch IDs that late-bound callers bind to, so renumbering them
        /// changes which member an existing caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsEmpty {
            get {
                return _Point.IsEmpty;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int X {
            get {
                return _Point.X;
            }
            set {
                _Point.X = value;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public int Y {
            get {
                return _Point.Y;
            }
            set {
                _Point.Y = value;
            }
        }
                
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj) {
            return _Point.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public new bool Equals(ClrObject obj) {
            return _Point.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode() {
            return _Point.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public void Offset(int dx, int dy) {
            _Point.Offset(dx, dy);
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public void Offset(Point p) {
            // A null p converts to (0, 0), which leaves the point unchanged.
            _Point.Offset((System.Drawing.Point)p);
        }
        [System.Runtime.InteropServices.DispId(8)]
        public override System.String ToString() {
            return _Point.ToString();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public ValueType AsValueType() {
            return Common.ClrUtils.Wrap<ValueType>(_Point);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public new Type GetType() {
            // Hides object.GetType to report the wrapped struct's type; GetWrappedType below
            // reports the wrapper's own runtime type instead.
            return _Point.GetType();
        }
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap() {
            // Returns a boxed copy, so changing the returned object does not change this wrapper.
            return _Point;
        }
        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer() {
            return Common.ClrUtils.AsPointer(_Point);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject() {
            return Common.ClrUtils.AsClrObject(_Point);
        }
    }
}
