/*
 * Exposes a System.ComponentModel.Design.Data.DataSourceGroup read-only behind DispId-tagged
 * members, each forwarding to the single wrapped instance set by the constructor. Implicit
 * operators move between the wrapper, the raw group and ClrObject, and each maps null to null.
 * Equality, hashing and type queries all defer to the wrapped group.
 */
#region

using System;
using System.ComponentModel.Design.Data;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Drawing;

#endregion

namespace VallaRel.ComponentModel.Design.Data {
    public class DataSourceGroup : IClrObject {
        private System.ComponentModel.Design.Data.DataSourceGroup _DataSourceGroup;

        /// <summary>
        /// The argument is not checked for null, so a null group only surfaces later as a
        /// NullReferenceException from a member.
        /// </summary>
        public DataSourceGroup(System.ComponentModel.Design.Data.DataSourceGroup dataSourceGroup) {
            _DataSourceGroup = dataSourceGroup;
        }

        [DispId(0)]
        public string Name {
            get => _DataSourceGroup.Name;
        }

        [DispId(1)]
        public Bitmap Image {
            get => (Bitmap) _DataSourceGroup.Image;
        }

        [DispId(2)]
        public DataSourceDescriptorCollection DataSources {
            // Each read converts the group's current collection through the implicit operator in
            // DataSourceDescriptorCollection. That gives a new wrapper around the same live
            // collection, or null if the group returns none.
            get => (DataSourceDescriptorCollection) _DataSourceGroup.DataSources;
        }

        [DispId(3)]
        public bool IsDefault {
            get => _DataSourceGroup.IsDefault;
        }

        public static implicit operator DataSourceGroup(System.ComponentModel.Design.Data.DataSourceGroup dataSourceGroup) {
            return dataSourceGroup != null ? new DataSourceGroup(dataSourceGroup) : null;
        }

        public static implicit operator System.ComponentModel.Design.Data.DataSourceGroup(DataSourceGroup dataSourceGroup) {
            return dataSourceGroup != null ? dataSourceGroup._DataSourceGroup : null;
        }

        public static implicit operator DataSourceGroup(ClrObject rObject) {
            // The explicit cast throws InvalidCastException when the unwrapped object is not a
            // DataSourceGroup.
            return rObject != null ? new DataSourceGroup((System.ComponentModel.Design.Data.DataSourceGroup) ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(DataSourceGroup dataSourceGroup) {
            return dataSourceGroup != null ? dataSourceGroup._DataSourceGroup.AsClrObject() : null;
        }

        [DispId(4)]
        public override string ToString() {
            return _DataSourceGroup.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj) {
            return _DataSourceGroup.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj) {
            return _DataSourceGroup.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode() {
            return _DataSourceGroup.GetHashCode();
        }

        [DispId(8)]
        public new Type GetType() {
            // Reports the wrapped group's runtime type, while GetWrappedType returns this
            // wrapper's own type through base.GetType.
            return _DataSourceGroup.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap() {
            // Returns the live inner group rather than a copy of it.
            return _DataSourceGroup;
        }

        [DispId(11)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_DataSourceGroup);
        }

        [DispId(12)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_DataSourceGroup);
        }
    }
}
