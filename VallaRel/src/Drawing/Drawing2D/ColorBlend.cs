/*
 * Wraps a System.Drawing.Drawing2D.ColorBlend, the list of colors and their positions used for a
 * multicolor gradient, so it can travel through this layer as an IClrObject or ClrObject. A single
 * native instance is held and shared. The implicit operators map null to null and otherwise reuse
 * that instance. The Colors and Positions properties convert between native arrays and ColorArray
 * or SingleArray on each access, and the rest of the members forward to the native object.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

using VallaRel.Common;

namespace VallaRel.Drawing.Drawing2D {
    public class ColorBlend : IClrObject {
        /// <summary>
        /// Shared native instance, stored without a null check or a copy by the adopting
        /// constructor.
        /// </summary>
        private System.Drawing.Drawing2D.ColorBlend _ColorBlend;
        public ColorBlend(System.Drawing.Drawing2D.ColorBlend colorBlend) {
            _ColorBlend = colorBlend;
        }
        public ColorBlend() {
            _ColorBlend = new System.Drawing.Drawing2D.ColorBlend();
        }
        public ColorBlend(System.Int32 count) {
            // count sizes the native Colors and Positions arrays together.
            _ColorBlend = new System.Drawing.Drawing2D.ColorBlend(count);
        }

        public static implicit operator ColorBlend(System.Drawing.Drawing2D.ColorBlend colorBlend) {
            if (colorBlend != null) {
                return new ColorBlend(colorBlend);
            }
            return null;
        }
        public static implicit operator System.Drawing.Drawing2D.ColorBlend(ColorBlend colorBlend) {
            if (colorBlend != null) {
                return colorBlend._ColorBlend;
            }
            return null;
        }
        public static implicit operator ColorBlend(ClrObject rObject) {
            if (rObject != null) {
                // The unwrapped object is cast to the native ColorBlend, so a ClrObject holding
                // another type throws InvalidCastException.
                return new ColorBlend((System.Drawing.Drawing2D.ColorBlend)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(ColorBlend colorBlend) {
            if (colorBlend != null) {
                return colorBlend._ColorBlend.AsClrObject();
            }
            return null;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public ColorArray Colors {
            get { return (ColorArray)_ColorBlend.Colors; }
            set { _ColorBlend.Colors = (System.Drawing.Color[])value; }
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public SingleArray Positions {
            // Set through a float[] conversion, and expected to match Colors in length, since the
            // two arrays are read index by index.
            get { return (SingleArray)_ColorBlend.Positions; }
            set { _ColorBlend.Positions = (System.Single[])value; }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public override System.String ToString() {
            return _ColorBlend.ToString();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public override System.Boolean Equals(System.Object obj) {
            return _ColorBlend.Equals(ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public System.Boolean Equals(ClrObject obj) {
            return _ColorBlend.Equals(ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public override System.Int32 GetHashCode() {
            return _ColorBlend.GetHashCode();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public new VallaRel.Type GetType() {
            return _ColorBlend.GetType();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public VallaRel.Type GetWrappedType() {
            return base.GetType();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public System.Object Unwrap() {
            return _ColorBlend;
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public IntPtr AsPointer() {
            return _ColorBlend.AsPointer();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public ClrObject AsClrObject() {
            return _ColorBlend.AsClrObject();
        }
    }
}
