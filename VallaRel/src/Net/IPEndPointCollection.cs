/*
 * Wraps a System.Net.IPEndPointCollection so that its list operations can be reached through
 * DispId-numbered members. IPEndPointHelper exposes the port limits of System.Net.IPEndPoint. Each
 * member forwards to the single held collection, casting endpoint values between the unqualified
 * IPEndPoint and System.Net.IPEndPoint. The implicit conversions keep the same collection instance
 * instead of copying it, and null converts to null in each direction.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;

using VallaRel.Common;

namespace VallaRel.Net
{
    public class IPEndPointCollection : IClrObject
    {
        /// <summary>
        /// The implicit conversion back to System.Net.IPEndPointCollection returns this same
        /// instance, so edits through either reference affect both.
        /// </summary>
        private System.Net.IPEndPointCollection _IPEndPointCollection;

        public IPEndPointCollection(System.Net.IPEndPointCollection iPEndPointCollection) { _IPEndPointCollection = iPEndPointCollection; }
        /// <summary>
        /// Only the parameterless constructor creates a fresh, empty collection; the others adopt
        /// an existing one.
        /// </summary>
        public IPEndPointCollection() { _IPEndPointCollection = new System.Net.IPEndPointCollection(); }

        /// <summary>
        /// Unwraps the generic collection through ClrUtils.UnWrap and chains to the first
        /// constructor, so the wrapper shares that collection.
        /// </summary>
        public IPEndPointCollection(GenericCollection collection) : this(ClrUtils.UnWrap<System.Net.IPEndPointCollection>(collection)) { }

        public static implicit operator IPEndPointCollection(System.Net.IPEndPointCollection iPEndPointCollection)
        {
            if (iPEndPointCollection != null)
                return new IPEndPointCollection(iPEndPointCollection);

            return null;
        }
        public static implicit operator System.Net.IPEndPointCollection(IPEndPointCollection iPEndPointCollection)
        {
            if (iPEndPointCollection != null)
                return iPEndPointCollection._IPEndPointCollection;

            return null;
        }
        public static implicit operator IPEndPointCollection(ClrObject rObject)
        {
            if (rObject != null)
                return new IPEndPointCollection((System.Net.IPEndPointCollection)ClrUtils.UnwrapObject(rObject));

            return null;
        }
        /// <summary>
        /// Unlike the IPEndPointArray conversion, this passes the inner collection, not the
        /// wrapper, to ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(IPEndPointCollection iPEndPointCollection)
        {
            if (iPEndPointCollection != null)
                return ClrUtils.AsClrObject(iPEndPointCollection._IPEndPointCollection);

            return null;
        }

        #region Properties

        [DispId(0)]
        public int Count { get { return _IPEndPointCollection.Count; } }

        [DispId(1)]
        public IPEndPoint this[int index]
        {
            // Both accessors cast between the two IPEndPoint types; index must lie in 0 to Count -
            // 1.
            get { return (IPEndPoint)_IPEndPointCollection[index]; }
            set { _IPEndPointCollection[index] = (System.Net.IPEndPoint)value; }
        }

        #endregion Properties

        #region Interface

        [DispId(2)]
        public void Add(IPEndPoint item) { _IPEndPointCollection.Add((System.Net.IPEndPoint)item); }

        [DispId(3)]
        public void Clear() { _IPEndPointCollection.Clear(); }

        /// <summary>
        /// The implicit conversion hands over the IPEndPointArray's live array, so the elements
        /// land in that wrapper's storage starting at index. The array needs room for Count
        /// elements from there.
        /// </summary>
        [DispId(4)]
        public void CopyTo(IPEndPointArray array, int index) { _IPEndPointCollection.CopyTo((System.Net.IPEndPoint[])array, index); }

        [DispId(5)]
        public bool Contains(IPEndPoint item) { return _IPEndPointCollection.Contains((System.Net.IPEndPoint)item); }

        [DispId(6)]
        public GenericIEnumerator GetEnumerator() { return ClrUtils.Wrap<GenericIEnumerator>(_IPEndPointCollection.GetEnumerator()); }

        [DispId(7)]
        public int IndexOf(IPEndPoint item) { return _IPEndPointCollection.IndexOf((System.Net.IPEndPoint)item); }

        [DispId(8)]
        public void Insert(int index, IPEndPoint item) { _IPEndPointCollection.Insert(index, (System.Net.IPEndPoint)item); }

        [DispId(9)]
        public bool Remove(IPEndPoint item) { return _IPEndPointCollection.Remove((System.Net.IPEndPoint)item); }

        [DispId(10)]
        public void RemoveAt(int index) { _IPEndPointCollection.RemoveAt(index); }

        #endregion Interface

        #region Wrapped Methods

        [DispId(11)]
        public override string ToString() { return _IPEndPointCollection.ToString(); }

        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject before it reaches the wrapped
        /// collection's Equals, so the comparison is made against the unwrapped value. GetHashCode
        /// delegates to the same collection.
        /// </summary>
        [DispId(12)]
        public override bool Equals(object obj) { return _IPEndPointCollection.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(13)]
        public bool Equals(ClrObject obj) { return _IPEndPointCollection.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(14)]
        public override int GetHashCode() { return _IPEndPointCollection.GetHashCode(); }

        [DispId(15)]
        public GenericCollection AsGenericCollection() { return ClrUtils.Wrap<GenericCollection>(_IPEndPointCollection); }

        [DispId(16)]
        public IEnumerable AsIEnumerable() { return ClrUtils.Wrap<IEnumerable>(_IPEndPointCollection); }
        [DispId(17)]
        public IList AsIList() { return ClrUtils.Wrap<IList>(_IPEndPointCollection); }
        [DispId(18)]
        public ICollection AsICollection() { return ClrUtils.Wrap<ICollection>(_IPEndPointCollection); }

        #endregion Wrapped Methods

        #region Public Functions

        /// <summary>
        /// GetType returns the wrapped collection's type, while GetWrappedType returns the
        /// wrapper's own type through object.GetType.
        /// </summary>
        [DispId(19)]
        public Type GetType() { return (Type)_IPEndPointCollection.GetType(); }
        [DispId(20)]
        public Type GetWrappedType() { return (Type)base.GetType(); }
        [DispId(21)]
        public object Unwrap() { return _IPEndPointCollection; }
        [DispId(22)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_IPEndPointCollection); }
        [DispId(23)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_IPEndPointCollection); }

        #endregion Public Functions
    }

    /// <summary>
    /// MinPort and MaxPort are static on System.Net.IPEndPoint and are surfaced here as instance
    /// properties giving 0 and 65535.
    /// </summary>
    public class IPEndPointHelper
    {
        [DispId(0)]
        public int MinPort { get { return System.Net.IPEndPoint.MinPort; } }

        [DispId(1)]
        public int MaxPort { get { return System.Net.IPEndPoint.MaxPort; } }
    }
}
