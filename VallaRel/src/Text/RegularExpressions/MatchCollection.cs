/*
 * Wraps a framework MatchCollection behind dispatch IDs, passing each collection member to the
 * stored instance. The indexer converts each framework match into a Match wrapper implicitly.
 * GetEnumerator and the As... methods return ClrUtils wrappers around the same collection. The
 * conversion operators move between wrapper, framework type and ClrObject, and map null to null.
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
    public class MatchCollection : IClrObject
    {
        /// <summary>
        /// Every member reads this field; it is set once by the constructor and never checked for
        /// null.
        /// </summary>
        private STR.MatchCollection _MatchCollection;
        #region System.Text.RegularExpressions.MatchCollection
        #region Properties
        [DispId(0)]
        public int Count { get { return _MatchCollection.Count; } }

        [DispId(1)]
        public object SyncRoot { get { return _MatchCollection.SyncRoot; } }

        /// <summary>
        /// Same sync root as SyncRoot, passed through ClrUtils.AsClrObject for callers that handle
        /// only ClrObject.
        /// </summary>
        [DispId(2)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_MatchCollection.SyncRoot); } }

        [DispId(3)]
        public bool IsSynchronized { get { return _MatchCollection.IsSynchronized; } }

        [DispId(4)]
        public bool IsReadOnly { get { return _MatchCollection.IsReadOnly; } }

        [DispId(5)]
        public Match this[int i] { get { return _MatchCollection[i]; } }
        #endregion
        #region Methods
        [DispId(6)]
        public void CopyTo(Array array, int arrayIndex) { _MatchCollection.CopyTo(array, arrayIndex); }

        [DispId(7)]
        public CNColl.IEnumerator GetEnumerator() { return ClrUtils.Wrap<CNColl.IEnumerator>(_MatchCollection.GetEnumerator()); }

        [DispId(8)]
        public override string ToString() { return _MatchCollection.ToString(); }

        [DispId(9)]
        public override bool Equals(object obj) { return _MatchCollection.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(10)]
        public bool Equals(ClrObject obj) { return _MatchCollection.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(11)]
        public override int GetHashCode() { return _MatchCollection.GetHashCode(); }

        [DispId(12)]
        public CNColl.ICollection AsICollection() { return ClrUtils.Wrap<CNColl.ICollection>(_MatchCollection); }

        [DispId(13)]
        public CNColl.IEnumerable AsIEnumerable() { return ClrUtils.Wrap<CNColl.IEnumerable>(_MatchCollection); }
        #endregion
        #endregion
        #region VallaRel.ClrObject
        #region Methods
        [DispId(14)]
        public Type GetType() { return _MatchCollection.GetType(); }

        [DispId(15)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(16)]
        public new object Unwrap() { return _MatchCollection; }

        [DispId(17)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_MatchCollection); }

        [DispId(18)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_MatchCollection); }
        #endregion
        #endregion
        #region Constructors
        public MatchCollection(STR.MatchCollection matchCollection) { _MatchCollection = matchCollection; }
        #endregion
        #region Operator Overloads
        /// <summary>
        /// Returned by Regex.Matches; each call yields a new wrapper around the framework
        /// collection.
        /// </summary>
        public static implicit operator MatchCollection(STR.MatchCollection matchCollection) { return (matchCollection == null) ? null : new MatchCollection(matchCollection); }

        public static implicit operator STR.MatchCollection(MatchCollection matchCollection) { return (matchCollection == null) ? null : matchCollection._MatchCollection; }
        #endregion
        #region Interface Convertion Operator-Overloads
        /// <summary>
        /// Throws InvalidCastException if the unwrapped object is neither null nor a framework
        /// MatchCollection.
        /// </summary>
        public static implicit operator MatchCollection(ClrObject rObject) { return (rObject == null) ? null : new MatchCollection((STR.MatchCollection)ClrUtils.UnwrapObject(rObject)); }

        public static implicit operator ClrObject(MatchCollection matchCollection) { return (matchCollection == null) ? null : ClrUtils.AsClrObject(matchCollection._MatchCollection); }

        #endregion
    }
}
