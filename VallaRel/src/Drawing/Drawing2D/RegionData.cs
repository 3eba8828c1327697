/*
 * Wraps a System.Drawing.Drawing2D.RegionData so that its byte data and object members can be
 * reached through numbered dispatch IDs. Implicit conversions move values between the wrapper, the
 * raw object and the library's ClrObject handle. A null or default input yields a null or default
 * output instead of a wrapper. Every member forwards to the single wrapped field, which is the
 * only state the members share.
 */
namespace VallaRel.Drawing.Drawing2D {

    using System.Runtime.InteropServices;
    using VallaRel.Collections;
    using VallaRel.Common;
    using RSys = System;
    using RExm = System.Drawing.Drawing2D;

    public class RegionData: IClrObject {

        /// <summary>
        /// The wrapped instance. Only the constructor sets it and every member reads it, so the
        /// wrapper holds no other state.
        /// </summary>
        private System.Drawing.Drawing2D.RegionData _RegionData;

        /// <summary>
        /// There is no null check here. Every member dereferences the field, so a wrapper built
        /// around null throws NullReferenceException on first use. The implicit operators avoid
        /// this by returning null instead of constructing.
        /// </summary>
        public RegionData(System.Drawing.Drawing2D.RegionData regionData) {
            this._RegionData = regionData;
        }
        public static implicit operator RegionData(System.Drawing.Drawing2D.RegionData regionData) {
            if (regionData != null) {
                return new RegionData(regionData);
            }
            return default(RegionData);
        }
        public static implicit operator System.Drawing.Drawing2D.RegionData(RegionData regionData) {
            if (regionData != null) {
                return regionData._RegionData;
            }
            return default(System.Drawing.Drawing2D.RegionData);
        }
        public static implicit operator RegionData(ClrObject rObject) {
            if (rObject != default(ClrObject)) {
                // The unwrapped value is cast to RegionData, so a ClrObject holding a non-null
                // object of another type throws InvalidCastException here rather than yielding a
                // wrapper.
                return new RegionData((RExm.RegionData)ClrUtils.UnwrapObject(rObject));
            }
            return default(RegionData);
        }
        public static implicit operator ClrObject(RegionData regionData) {
            if (regionData != null) {
                return ClrUtils.AsClrObject(regionData._RegionData);
            }
            return default(ClrObject);
        }

        /// <summary>
        /// DispId numbers the members from zero and is the ID that IDispatch callers bind to, so
        /// reordering or renumbering changes what those callers reach.
        /// </summary>
        [DispId(0)]
        public ByteArray Data {
            get {
                // Casts between the library's ByteArray and byte[] in both directions. The setter
                // assigns the converted value to the wrapped object's Data.
                return (ByteArray)this._RegionData.Data;
            }
            set {
                this._RegionData.Data = (byte[])value;
            }
        }
        [DispId(1)]
        public override string ToString() {
            return this._RegionData.ToString();
        }
        [DispId(2)]
        public override bool Equals(object obj) {
            // The argument goes through ClrUtils.UnwrapObject first, so the wrapped RegionData's
            // Equals decides the result against the unwrapped value. GetHashCode delegates the
            // same way, which keeps the two consistent.
            return this._RegionData.Equals((RSys.Object)ClrUtils.UnwrapObject(obj));
        }
        [DispId(3)]
        public bool Equals(ClrObject obj) {
            return this._RegionData.Equals((RSys.Object)ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public override int GetHashCode() {
            return this._RegionData.GetHashCode();
        }
        [DispId(5)]
        public Type GetType() {
            return (Type)this._RegionData.GetType();
        }
        [DispId(6)]
        public Type GetWrappedType() {
            // GetType reports the wrapped object's type, while this reports the wrapper class's
            // own type through base.GetType().
            return (Type)base.GetType();
        }
        [DispId(7)]
        public object Unwrap() {
            return this._RegionData;
        }
        [DispId(8)]
        public VallaRel.IntPtr AsPointer() {
            return ClrUtils.AsPointer(this._RegionData);
        }
        [DispId(9)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this._RegionData);
        }
    }
}
