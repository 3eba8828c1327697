/*
 * Exposes a NameObjectCollectionBase.KeysCollection to dispatch callers and forwards indexed
 * reads, Count, Get and enumeration to the held instance. The collection wrappers' Keys properties
 * reach this class through the conversions declared here. Those conversions map null to null and
 * build a new wrapper on every call. Members that take an index accept positions 0 to Count minus
 * 1. Because the key list is live, the key at a given position can change once the owning
 * collection changes. Enumerators are wrapped again on the way out, and ClrObject arguments are
 * unwrapped before use.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using VallaRel.Common;

namespace VallaRel.Collections.Specialized
{
    /// <summary>
    /// Wraps the live key list of a NameObjectCollectionBase; it reflects later additions and
    /// removals in that collection.
    /// </summary>
    public class NameObjectCollectionBase_KeysCollection : IClrObject
    {
        /// <summary>
        /// Set only by the constructor; the conversions never pass null to it, and most members
        /// dereference it.
        /// </summary>
        private System.Collections.Specialized.NameObjectCollectionBase.KeysCollection _KeysCollection;

        public NameObjectCollectionBase_KeysCollection(System.Collections.Specialized.NameObjectCollectionBase.KeysCollection nameObjectCollectionBase_KeysCollection)
        {
            _KeysCollection = nameObjectCollectionBase_KeysCollection;
        }

        /// <summary>
        /// Null gives null; otherwise a fresh wrapper is built around the same key list each time.
        /// </summary>
        public static implicit operator NameObjectCollectionBase_KeysCollection(System.Collections.Specialized.NameObjectCollectionBase.KeysCollection nameObjectCollectionBase_KeysCollection)
        {
            if (nameObjectCollectionBase_KeysCollection != null)
            {
                return new NameObjectCollectionBase_KeysCollection(nameObjectCollectionBase_KeysCollection);
            }
            else return null;
        }

        /// <summary>
        /// Returns the held key list itself, still tied to its owning collection.
        /// </summary>
        public static implicit operator System.Collections.Specialized.NameObjectCollectionBase.KeysCollection(NameObjectCollectionBase_KeysCollection nameObjectCollectionBase_KeysCollection)
        {
            if (nameObjectCollectionBase_KeysCollection != null)
                return nameObjectCollectionBase_KeysCollection._KeysCollection;
            else return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is not a
        /// KeysCollection.
        /// </summary>
        public static implicit operator NameObjectCollectionBase_KeysCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new NameObjectCollectionBase_KeysCollection((System.Collections.Specialized.NameObjectCollectionBase.KeysCollection)rObject.UnwrapObject());
            }
            else return null;
        }

        /// <summary>
        /// Uses the AsClrObject extension on the framework key list rather than this class's
        /// AsClrObject method.
        /// </summary>
        public static implicit operator ClrObject(NameObjectCollectionBase_KeysCollection nameObjectCollectionBase_KeysCollection)
        {
            if (nameObjectCollectionBase_KeysCollection != null)
                return nameObjectCollectionBase_KeysCollection._KeysCollection.AsClrObject();
            else return null;
        }

        #region Properties

        /// <summary>
        /// An index outside 0 to Count minus 1 makes the underlying collection throw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string this[int index]
        {
            get { return _KeysCollection[index]; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int Count
        {
            // Read each time, so it tracks additions to and removals from the owning collection.
            // After an entry is added, Count rises by one and the new key sits at index Count
            // minus 1.
            get { return _KeysCollection.Count; }
        }

        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(2)]
        public string Get(int index)
        {
            // Method form of the indexer, with the same index range. An index that was valid
            // before a removal in the owning collection can be out of range afterward.
            return _KeysCollection.Get(index);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public IEnumerator GetEnumerator()
        {
            // Enumerating while the owning collection changes makes the underlying enumerator
            // throw.
            return _KeysCollection.GetEnumerator().Wrap<IEnumerator>();
        }

        #endregion

        #region Object Base Functions

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            // The text comes from the framework key list, not this wrapper.
            return _KeysCollection.ToString();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped, so a wrapper around the same KeysCollection compares
            // equal.
            return _KeysCollection.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            // The ClrObject overload unwraps the same way as the Object overload, so dispatch
            // callers holding either form get the same result.
            return _KeysCollection.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            // Taken from the held key list, matching Equals, which compares that same instance.
            return _KeysCollection.GetHashCode();
        }

        #endregion

        #region Wrapping Methods

        [System.Runtime.InteropServices.DispId(8)]
        public ICollection AsICollection()
        {
            // Passes the same held key list to Wrap, so the view stays live like this wrapper.
            return _KeysCollection.Wrap<ICollection>();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public IEnumerable AsIEnumerable()
        {
            return _KeysCollection.Wrap<IEnumerable>();
        }

        #endregion

        #region Common Wrap Methods

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetType()
        {
            // Hides Object.GetType for callers bound to this class and reports the framework key
            // list's type.
            return _KeysCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own runtime type through Object.GetType, which the hiding
            // GetType above no longer reports.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            // Returns the held key list itself.
            return _KeysCollection;
        }

        [System.Runtime.InteropServices.DispId(13)]
        public IntPtr AsPointer()
        {
            // Passes the held key list, not this wrapper, to ClrUtils.
            return ClrUtils.AsPointer(_KeysCollection);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_KeysCollection);
        }

        #endregion
    }
}
