/*
 * Wraps a framework GroupCollection behind dispatch IDs and passes each collection member to the
 * stored instance. Indexers hand back Group wrappers through Group's implicit conversion.
 * GetEnumerator, AsICollection and AsIEnumerable return ClrUtils wrappers around the same
 * collection. Conversion operators move between wrapper, framework type and ClrObject, and map
 * null to null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CNColl = VallaRel.Collections;
using System.Runtime.InteropServices;
using STR = System.Text.RegularExpressions;
using COR = System.Collections;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using Error = VallaRel.Diagnostics.Debug;

namespace VallaRel.Text.RegularExpressions
{
    public class GroupCollection : IClrObject
    {
        /// <summary>
        /// The single wrapped collection; every member below reads it, and the constructor stores
        /// it without a null check.
        /// </summary>
        private STR.GroupCollection _GroupCollection;
        #region System.Text.RegularExpressions.GroupCollection
        #region Properties
        [DispId(0)]
        public object SyncRoot { get { return _GroupCollection.SyncRoot; } }

        /// <summary>
        /// Exposes the same sync root as SyncRoot, but passed through ClrUtils.AsClrObject, so
        /// callers that only handle ClrObject can still lock on it.
        /// </summary>
        [DispId(1)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_GroupCollection.SyncRoot); } }

        [DispId(2)]
        public bool IsSynchronized { get { return _GroupCollection.IsSynchronized; } }

        [DispId(3)]
        public bool IsReadOnly { get { return _GroupCollection.IsReadOnly; } }

        [DispId(4)]
        public int Count { get { return _GroupCollection.Count; } }

        /// <summary>
        /// The framework collection returns a group whose Success is false for a number with no
        /// group, rather than throwing. For example, index 5 on a pattern with two groups yields an
        /// unsuccessful group, and its wrapper reports Success false.
        /// </summary>
        [DispId(5)]
        public Group this[int groupnum] { get { return _GroupCollection[groupnum]; } }

        /// <summary>
        /// As with the number indexer, a name that no group in the pattern has yields a failed
        /// group, not null and not an exception.
        /// </summary>
        [DispId(6)]
        public Group this[string groupname] { get { return _GroupCollection[groupname]; } }
        #endregion
        #region Methods
        [DispId(7)]
        public void CopyTo(Array array, int arrayIndex) { _GroupCollection.CopyTo(array, arrayIndex); }

        [DispId(8)]
        public CNColl.IEnumerator GetEnumerator() { return ClrUtils.Wrap<CNColl.IEnumerator>(_GroupCollection.GetEnumerator()); }

        [DispId(9)]
        public override string ToString() { return _GroupCollection.ToString(); }

        [DispId(10)]
        public override bool Equals(object obj) { return _GroupCollection.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(11)]
        public bool Equals(ClrObject obj) { return _GroupCollection.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(12)]
        public override int GetHashCode() { return _GroupCollection.GetHashCode(); }

        [DispId(13)]
        public CNColl.ICollection AsICollection() { return ClrUtils.Wrap<CNColl.ICollection>(_GroupCollection); }

        [DispId(14)]
        public CNColl.IEnumerable AsIEnumerable() { return ClrUtils.Wrap<CNColl.IEnumerable>(_GroupCollection); }
        #endregion
        #endregion
        #region VallaRel.ClrObject
        #region Methods
        [DispId(15)]
        public Type GetType() { return _GroupCollection.GetType(); }

        [DispId(16)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(17)]
        public new object Unwrap() { return _GroupCollection; }

        [DispId(18)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_GroupCollection); }

        [DispId(19)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_GroupCollection); }
        #endregion
        #endregion
        #region Constructors
        public GroupCollection(STR.GroupCollection groupCollection) { _GroupCollection = groupCollection; }
        #endregion
        #region Operator Overloads
        /// <summary>
        /// Used by Match.Groups; a new wrapper is created on every call, so reading Groups twice
        /// gives two distinct but Equal wrappers.
        /// </summary>
        public static implicit operator GroupCollection(STR.GroupCollection groupCollection) { return (groupCollection == null) ? null : new GroupCollection(groupCollection); }

        public static implicit operator STR.GroupCollection(GroupCollection groupCollection) { return (groupCollection == null) ? null : groupCollection._GroupCollection; }
        #endregion
        #region Interface Convertion Operator-Overloads
        /// <summary>
        /// The cast throws InvalidCastException if the unwrapped object is neither null nor a
        /// framework GroupCollection.
        /// </summary>
        public static implicit operator GroupCollection(ClrObject rObject) { return (rObject == null) ? null : new GroupCollection((STR.GroupCollection)ClrUtils.UnwrapObject(rObject)); }

        public static implicit operator ClrObject(GroupCollection groupCollection) { return (groupCollection == null) ? null : ClrUtils.AsClrObject(groupCollection._GroupCollection); }

        #endregion
    }
}
