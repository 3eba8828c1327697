/*
 * Wraps a System.Drawing.Drawing2D.Blend, the table of factors and positions that shapes a
 * gradient's falloff, so it can pass through this layer as an IClrObject or ClrObject. The wrapper
 * holds one native Blend. The implicit operators map null to null and otherwise share that one
 * instance rather than copying it. The two array properties convert between native float arrays
 * and SingleArray on every get and set, and the remaining members forward to the native object.
 */
using System;
using System.Drawing.Drawing2D;

using VallaRel.Common;

namespace VallaRel.Drawing.Drawing2D {
    public class Blend : IClrObject {
        /// <summary>
        /// Shared native instance. The adopting constructor stores it without checking or copying
        /// it.
        /// </summary>
        private System.Drawing.Drawing2D.Blend _Blend;
        public Blend(System.Drawing.Drawing2D.Blend blend) {
            _Blend = blend;
        }
        public Blend() {
            _Blend = new System.Drawing.Drawing2D.Blend();
        }
        /// <summary>
        /// count sizes the native Factors and Positions arrays.
        /// </summary>
        public Blend(System.Int32 count) {
            _Blend = new System.Drawing.Drawing2D.Blend(count);
        }

        public static implicit operator Blend(System.Drawing.Drawing2D.Blend blend) {
            if (blend != null) {
                return new Blend(blend);
            }
            return null;
        }
        public static implicit operator System.Drawing.Drawing2D.Blend(Blend blend) {
            if (blend != null) {
                return blend._Blend;
            }
            return null;
        }
        /// <summary>
        /// The unwrapped object must be a native Blend, or the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator Blend(ClrObject rObject) {
            if (rObject != null) {
                return new Blend((System.Drawing.Drawing2D.Blend)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(Blend blend) {
            if (blend != null) {
                return blend._Blend.AsClrObject();
            }
            return null;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public SingleArray Factors {
            get { return (SingleArray)_Blend.Factors; }
            set { _Blend.Factors = (System.Single[])value; }
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public SingleArray Positions {
            get { return (SingleArray)_Blend.Positions; }
            set { _Blend.Positions = (System.Single[])value; }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public override System.String ToString() {
            return _Blend.ToString();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public override System.Boolean Equals(System.Object obj) {
            return _Blend.Equals(ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public System.Boolean Equals(ClrObject obj) {
            return _Blend.Equals(ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public override System.Int32 GetHashCode() {
            return _Blend.GetHashCode();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public new VallaRel.Type GetType() {
            return _Blend.GetType();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public VallaRel.Type GetWrappedType() {
            return base.GetType();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public System.Object Unwrap() {
            return _Blend;
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public IntPtr AsPointer() {
            return _Blend.AsPointer();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public ClrObject AsClrObject() {
            return _Blend.AsClrObject();
        }
    }
}
