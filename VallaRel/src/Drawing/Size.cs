/*
 * Wraps a System.Drawing.Size value so late-bound callers can read, resize and compare it through
 * DispId-numbered members. Each member forwards to a private struct field. Implicit operators
 * convert to and from the framework struct and ClrObject, and each conversion copies the struct,
 * so a wrapper and its source do not share later edits.
 */
using System;
using System.Drawing;

namespace VallaRel.Drawing
{
    public partial class Size : IClrObject
    {
        /// <summary>
        /// A writable field, so the Width and Height setters modify it directly rather than a
        /// temporary copy.
        /// </summary>
        private System.Drawing.Size _Size;
        public Size(System.Drawing.Size size) {
            _Size = size;
        }
        public Size(Drawing.Point pt) {
            // The point is cast through Point's implicit operator, so X becomes Width and Y
            // becomes Height; a null pt gives (0, 0) and an empty size.
            _Size = new System.Drawing.Size((System.Drawing.Point)pt);
        }
        public Size(int width, int height) {
            _Size = new System.Drawing.Size(width, height);
        }
        
        public static implicit operator Size(System.Drawing.Size size) {
            return new Size(size);
        }
        
        public static implicit operator System.Drawing.Size(Size size) {
            if (size != null){
                return size._Size;
            }
            // A null wrapper yields the default 0 by 0 size.
            return new System.Drawing.Size();
        }
        
        public static implicit operator Size(ClrObject rObject) {
            if (rObject != null){
                // The cast throws InvalidCastException when the unwrapped value is not a
                // System.Drawing.Size.
                return new Size((System.Drawing.Size)Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        public static implicit operator ClrObject(Size size) {
            if (size != null){
                return Common.ClrUtils.AsClrObject(size._Size);
            }
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public System.Boolean IsEmpty {
            get {
                // True only when both Width and Height are 0; a 0 by 5 size is not empty.
                return _Size.IsEmpty;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int Width {
            get {
                return _Size.Width;
            }
            set {
                _Size.Width = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int Height {
            get {
                return _Size.Height;
            }
            set {
                _Size.Height = value;
            }
        }
                
        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj) {
            // Only a System.Drawing.Size with the same Width and Height compares equal.
            return _Size.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public new bool Equals(ClrObject obj) {
            return _Size.Equals(Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode() {
            return _Size.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public override System.String ToString() {
            return _Size.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public ValueType AsValueType() {
            return Common.ClrUtils.Wrap<ValueType>(_Size);
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public new Type GetType() {
            // Reports the wrapped struct's type, while GetWrappedType reports this wrapper's own
            // runtime type.
            return _Size.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap() {
            // The struct is boxed as a copy, so edits to the returned object stay separate from
            // this wrapper.
            return _Size;
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer() {
            return Common.ClrUtils.AsPointer(_Size);
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject() {
            return Common.ClrUtils.AsClrObject(_Size);
        }
    }
}
