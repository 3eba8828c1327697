/*
 * Wraps a System.Drawing.Drawing2D.PathData, which holds the points of a graphics path and a type
 * byte for each point, so it can cross this layer as an IClrObject or ClrObject. One native
 * instance is held and shared. The implicit operators return null for null and otherwise adopt or
 * expose that instance without copying it. Points and Types convert between native arrays and
 * PointFArray or ByteArray on every get and set.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

using VallaRel.Common;

namespace VallaRel.Drawing.Drawing2D {
    public class PathData : IClrObject {
        /// <summary>
        /// Shared native instance. The adopting constructor stores it unchecked, so a null makes
        /// the forwarding members throw.
        /// </summary>
        private System.Drawing.Drawing2D.PathData _PathData;
        public PathData(System.Drawing.Drawing2D.PathData pathData) {
            _PathData = pathData;
        }
        /// <summary>
        /// Creates a new native PathData for the caller to fill through Points and Types.
        /// </summary>
        public PathData() {
            _PathData = new System.Drawing.Drawing2D.PathData();
        }

        public static implicit operator PathData(System.Drawing.Drawing2D.PathData pathData) {
            if (pathData != null) {
                return new PathData(pathData);
            }
            return null;
        }
        public static implicit operator System.Drawing.Drawing2D.PathData(PathData pathData) {
            if (pathData != null) {
                return pathData._PathData;
            }
            return null;
        }
        public static implicit operator PathData(ClrObject rObject) {
            if (rObject != null) {
                // The unwrapped object must be a native PathData, or the cast throws
                // InvalidCastException.
                return new PathData((System.Drawing.Drawing2D.PathData)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(PathData pathData) {
            if (pathData != null) {
                return pathData._PathData.AsClrObject();
            }
            return null;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        public PointFArray Points {
            // Points and Types are read together index by index: Types[i] holds the path point
            // type flags for Points[i], so the two arrays should be kept at the same length.
            get { return (PointFArray)_PathData.Points; }
            set { _PathData.Points = (System.Drawing.PointF[])value; }
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public ByteArray Types {
            // Get and set go through the explicit ByteArray and byte[] conversions, one whole
            // array at a time.
            get { return (ByteArray)_PathData.Types; }
            set { _PathData.Types = (System.Byte[])value; }
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public override System.String ToString() {
            return _PathData.ToString();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public override System.Boolean Equals(System.Object obj) {
            return _PathData.Equals(ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public System.Boolean Equals(ClrObject obj) {
            return _PathData.Equals(ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public override System.Int32 GetHashCode() {
            return _PathData.GetHashCode();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public new VallaRel.Type GetType() {
            return _PathData.GetType();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public VallaRel.Type GetWrappedType() {
            return base.GetType();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public System.Object Unwrap() {
            return _PathData;
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public IntPtr AsPointer() {
            return _PathData.AsPointer();
        }
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public ClrObject AsClrObject() {
            return _PathData.AsClrObject();
        }
    }
}
