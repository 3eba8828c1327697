/*
 * Wraps a System.ComponentModel.Design.Data.DataSourceDescriptorCollection in a class whose
 * members carry DispId attributes, so callers work through fixed dispatch ids. Every operation is
 * forwarded to the single wrapped instance held in one private field. Implicit operators convert
 * between the wrapper, the wrapped collection and ClrObject, and each one turns null into null
 * rather than building an empty wrapper. Unwrap and the As* methods hand the same inner collection
 * back out in raw or other wrapped forms, so changes made through any of them also show up through
 * this wrapper.
 */
#region

using System;
using System.ComponentModel.Design.Data;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;

#endregion

namespace VallaRel.ComponentModel.Design.Data {
    public class DataSourceDescriptorCollection : IClrObject {
        /// <summary>
        /// This field is the only state, and every member reads or writes it without a null check.
        /// A wrapper built from null therefore throws NullReferenceException on its first use.
        /// </summary>
        private System.ComponentModel.Design.Data.DataSourceDescriptorCollection
            _DataSourceDescriptorCollection;

        public DataSourceDescriptorCollection(
            System.ComponentModel.Design.Data.DataSourceDescriptorCollection dataSourceDescriptorCollection) {
            _DataSourceDescriptorCollection = dataSourceDescriptorCollection;
        }

        /// <summary>
        /// Starts with a new, empty collection that only this wrapper refers to.
        /// </summary>
        public DataSourceDescriptorCollection() {
            _DataSourceDescriptorCollection = new System.ComponentModel.Design.Data.DataSourceDescriptorCollection();
        }

        /// <summary>
        /// Chains to the main constructor, so whatever ClrUtils.UnWrap yields for collectionbase
        /// becomes the wrapped instance.
        /// </summary>
        public DataSourceDescriptorCollection(CollectionBase collectionbase) : this(
            ClrUtils.UnWrap<System.ComponentModel.Design.Data.DataSourceDescriptorCollection>(collectionbase)) {}

        [DispId(0)]
        public DataSourceDescriptor this[int index] {
            // The index must lie from 0 to Count - 1, and the wrapped collection raises the
            // out-of-range error itself.
            get => (DataSourceDescriptor) _DataSourceDescriptorCollection[index];
            set => _DataSourceDescriptorCollection[index] = value;
        }

        [DispId(1)]
        public int Capacity {
            get => _DataSourceDescriptorCollection.Capacity;
            // The wrapped CollectionBase rejects a capacity below Count with
            // ArgumentOutOfRangeException.
            set => _DataSourceDescriptorCollection.Capacity = value;
        }

        [DispId(2)]
        public int Count {
            get => _DataSourceDescriptorCollection.Count;
        }

        public static implicit operator DataSourceDescriptorCollection(
            System.ComponentModel.Design.Data.DataSourceDescriptorCollection dataSourceDescriptorCollection) {
            return dataSourceDescriptorCollection != null
                ? new DataSourceDescriptorCollection(dataSourceDescriptorCollection)
                : null;
        }

        public static implicit operator System.ComponentModel.Design.Data.DataSourceDescriptorCollection(
            DataSourceDescriptorCollection dataSourceDescriptorCollection) {
            return dataSourceDescriptorCollection != null
                ? dataSourceDescriptorCollection._DataSourceDescriptorCollection
                : null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the unwrapped object is of some other
        /// type.
        /// </summary>
        public static implicit operator DataSourceDescriptorCollection(ClrObject rObject) {
            return rObject != null
                ? new DataSourceDescriptorCollection(
                    (System.ComponentModel.Design.Data.DataSourceDescriptorCollection) ClrUtils.UnwrapObject(rObject))
                : null;
        }

        public static implicit operator ClrObject(DataSourceDescriptorCollection dataSourceDescriptorCollection) {
            return dataSourceDescriptorCollection != null
                ? dataSourceDescriptorCollection._DataSourceDescriptorCollection.AsClrObject()
                : null;
        }

        [DispId(3)]
        public int Add(DataSourceDescriptor value) {
            // Returns the position the item took, which equals the old Count because items are
            // appended.
            return _DataSourceDescriptorCollection.Add(value);
        }

        [DispId(4)]
        public int IndexOf(DataSourceDescriptor value) {
            return _DataSourceDescriptorCollection.IndexOf(value);
        }

        [DispId(5)]
        public void Insert(int index, DataSourceDescriptor value) {
            _DataSourceDescriptorCollection.Insert(index, value);
        }

        [DispId(6)]
        public bool Contains(DataSourceDescriptor value) {
            return _DataSourceDescriptorCollection.Contains(value);
        }

        [DispId(7)]
        public void CopyTo(DataSourceDescriptorArray array, int index) {
            _DataSourceDescriptorCollection.CopyTo(array, index);
        }

        [DispId(8)]
        public void Remove(DataSourceDescriptor value) {
            _DataSourceDescriptorCollection.Remove(value);
        }

        [DispId(9)]
        public void Clear() {
            _DataSourceDescriptorCollection.Clear();
        }

        [DispId(10)]
        public void RemoveAt(int index) {
            _DataSourceDescriptorCollection.RemoveAt(index);
        }

        [DispId(11)]
        public IEnumerator GetEnumerator() {
            return _DataSourceDescriptorCollection.GetEnumerator().Wrap<IEnumerator>();
        }

        [DispId(12)]
        public override string ToString() {
            return _DataSourceDescriptorCollection.ToString();
        }

        [DispId(13)]
        public override bool Equals(object obj) {
            // The argument goes through ClrUtils.UnwrapObject first, so the wrapped collection's
            // own Equals compares against whatever that call yields rather than against obj
            // itself.
            return _DataSourceDescriptorCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj) {
            return _DataSourceDescriptorCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode() {
            // The hash comes from the wrapped collection, which matches Equals because Equals also
            // defers to it.
            return _DataSourceDescriptorCollection.GetHashCode();
        }

        [DispId(16)]
        public CollectionBase AsCollectionBase() {
            return _DataSourceDescriptorCollection.Wrap<CollectionBase>();
        }

        [DispId(17)]
        public IList AsIList() {
            return _DataSourceDescriptorCollection.Wrap<IList>();
        }

        [DispId(18)]
        public ICollection AsICollection() {
            return _DataSourceDescriptorCollection.Wrap<ICollection>();
        }

        [DispId(19)]
        public IEnumerable AsIEnumerable() {
            return _DataSourceDescriptorCollection.Wrap<IEnumerable>();
        }

        [DispId(20)]
        public new Type GetType() {
            // Hides object.GetType and reports the wrapped collection's runtime type, while
            // GetWrappedType below returns this wrapper class's own type.
            return _DataSourceDescriptorCollection.GetType();
        }

        [DispId(21)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [DispId(22)]
        public object Unwrap() {
            // Returns the live inner instance, so changes made through it show up in this wrapper.
            return _DataSourceDescriptorCollection;
        }

        [DispId(23)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_DataSourceDescriptorCollection);
        }

        [DispId(24)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_DataSourceDescriptorCollection);
        }
    }
}
