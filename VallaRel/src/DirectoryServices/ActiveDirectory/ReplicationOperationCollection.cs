/*
 * Wraps a framework ReplicationOperationCollection so its count, indexer, search and copy members
 * can be called through DispId-numbered methods. Elements are converted to the wrapper
 * ReplicationOperation type on the way out and back to the framework type on the way in. The
 * wrapper holds the framework collection by reference, and its members read that collection.
 * CopyTo writes, but only into a caller's array. Implicit conversions map null to null in both
 * directions and let the collection pass as a ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.DirectoryServices;
namespace VallaRel.DirectoryServices.ActiveDirectory {
    public class ReplicationOperationCollection: global::VallaRel.IClrObject  {
        /// <summary>
        /// Held by reference for the wrapper's life; Unwrap and the implicit conversion return this
        /// same instance.
        /// </summary>
        private global::System.DirectoryServices.ActiveDirectory.ReplicationOperationCollection _ReplicationOperationCollection;
        public ReplicationOperationCollection(global::System.DirectoryServices.ActiveDirectory.ReplicationOperationCollection replicationOperationCollection) {
            _ReplicationOperationCollection = replicationOperationCollection;
        }
        
        /// <summary>
        /// Recovers the framework collection from a ReadOnlyCollectionBase wrapper, then delegates
        /// to the main constructor.
        /// </summary>
        public ReplicationOperationCollection(global::VallaRel.Collections.ReadOnlyCollectionBase readonlycollectionbase):this(readonlycollectionbase.UnWrap<global::System.DirectoryServices.ActiveDirectory.ReplicationOperationCollection>()) {}
        
        public static implicit operator ReplicationOperationCollection(global::System.DirectoryServices.ActiveDirectory.ReplicationOperationCollection replicationOperationCollection) {
            return replicationOperationCollection == null ? null : new ReplicationOperationCollection(replicationOperationCollection);
        }
        
        public static implicit operator global::System.DirectoryServices.ActiveDirectory.ReplicationOperationCollection(ReplicationOperationCollection replicationOperationCollection) {
            return replicationOperationCollection == null ? null : replicationOperationCollection._ReplicationOperationCollection;
        }
        
        /// <summary>
        /// Casts the unwrapped object directly, so a ClrObject holding anything other than a
        /// framework ReplicationOperationCollection throws InvalidCastException.
        /// </summary>
        public static implicit operator ReplicationOperationCollection(global::VallaRel.ClrObject rObject) {
            return rObject == null ? null : new ReplicationOperationCollection((global::System.DirectoryServices.ActiveDirectory.ReplicationOperationCollection)rObject.UnwrapObject());
        }
        
        /// <summary>
        /// Unlike ReplicationOperationArray's conversion to ClrObject, this one wraps the inner
        /// framework collection, not the wrapper itself.
        /// </summary>
        public static implicit operator global::VallaRel.ClrObject(ReplicationOperationCollection replicationOperationCollection) {
            return replicationOperationCollection == null ? null : global::VallaRel.Common.ClrUtils.AsClrObject(replicationOperationCollection._ReplicationOperationCollection);
        }
        
        /// <summary>
        /// Converts the framework element to the wrapper type. An index outside 0 to Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(0)]
        public ReplicationOperation this[int index] {
            get {
                return (ReplicationOperation)_ReplicationOperationCollection[index];
            }
        }
        [DispId(1)]
        public int Count {
            get {
                return _ReplicationOperationCollection.Count;
            }
        }
        [DispId(2)]
        public bool Contains(global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation operation) {
            return _ReplicationOperationCollection.Contains((global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)operation);
        }
        
        [DispId(3)]
        public int IndexOf(global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation operation) {
            return _ReplicationOperationCollection.IndexOf((global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)operation);
        }
        
        /// <summary>
        /// The wrapper array converts implicitly to its own backing array, so copied operations
        /// land in storage the caller's ReplicationOperationArray still sees. The destination needs
        /// index plus Count slots; for example, four operations at index 1 need length 5.
        /// </summary>
        [DispId(4)]
        public void CopyTo(global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperationArray operations, int index) {
            _ReplicationOperationCollection.CopyTo((global::System.DirectoryServices.ActiveDirectory.ReplicationOperation[])operations, index);
        }
        
        [DispId(5)]
        public global::VallaRel.Collections.IEnumerator GetEnumerator() {
            return _ReplicationOperationCollection.GetEnumerator().Wrap<global::VallaRel.Collections.IEnumerator>();
        }
        
        [DispId(6)]
        public override string ToString() {
            return _ReplicationOperationCollection.ToString();
        }
        
        [DispId(7)]
        public override bool Equals(object obj) {
            return _ReplicationOperationCollection.Equals(obj.UnwrapObject());
        }
        
        [DispId(8)]
        public bool Equals(global::VallaRel.ClrObject obj) {
            return _ReplicationOperationCollection.Equals(obj.UnwrapObject());
        }
        
        /// <summary>
        /// The hash code comes from the inner collection, so two wrappers around the same
        /// collection hash alike.
        /// </summary>
        [DispId(9)]
        public override int GetHashCode() {
            return _ReplicationOperationCollection.GetHashCode();
        }
        
        [DispId(10)]
        public global::VallaRel.Collections.ReadOnlyCollectionBase AsReadOnlyCollectionBase() {
            return _ReplicationOperationCollection.Wrap<global::VallaRel.Collections.ReadOnlyCollectionBase>();
        }
        
        [DispId(11)]
        public global::VallaRel.Collections.ICollection AsICollection() {
            return _ReplicationOperationCollection.Wrap<global::VallaRel.Collections.ICollection>();
        }
        
        [DispId(12)]
        public global::VallaRel.Collections.IEnumerable AsIEnumerable() {
            return _ReplicationOperationCollection.Wrap<global::VallaRel.Collections.IEnumerable>();
        }
        
        /// <summary>
        /// Reports the inner collection's runtime type; GetWrappedType gives this wrapper's own
        /// type.
        /// </summary>
        [DispId(13)]
        public Type GetType() {
            return (Type)_ReplicationOperationCollection.GetType();
        }
        
        [DispId(14)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        
        [DispId(15)]
        public object Unwrap() {
            return _ReplicationOperationCollection;
        }
        
        [DispId(16)]
        public global::VallaRel.IntPtr AsPointer() {
            return global::VallaRel.Common.ClrUtils.AsPointer(_ReplicationOperationCollection);
        }
        
        [DispId(17)]
        public global::VallaRel.ClrObject AsClrObject() {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_ReplicationOperationCollection);
        }
    }
}
