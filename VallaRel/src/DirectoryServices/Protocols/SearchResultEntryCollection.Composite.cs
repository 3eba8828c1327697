/*
 * Wraps a System.DirectoryServices.Protocols.SearchResultEntryCollection so it can be handled as
 * an IClrObject and converted to and from ClrObject. The members forward to the wrapped collection
 * held in one private field. Enumerators and other views pass through ClrUtils.Wrap before being
 * returned. The implicit operators convert between this wrapper, the underlying collection and
 * ClrObject, and each one maps null to null.
 */
using System;
using System.DirectoryServices.Protocols;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
    public class SearchResultEntryCollection : IClrObject
    {
        /// <summary>
        /// Set only by the constructors, which accept null; members that dereference it then throw
        /// NullReferenceException.
        /// </summary>
        private System.DirectoryServices.Protocols.SearchResultEntryCollection _SearchResultEntryCollection;

        public SearchResultEntryCollection(System.DirectoryServices.Protocols.SearchResultEntryCollection searchResultEntryCollection) => _SearchResultEntryCollection = searchResultEntryCollection;
        /// <summary>
        /// Recovers the underlying collection from a ReadOnlyCollectionBase through ClrUtils.UnWrap
        /// before chaining to the primary constructor.
        /// </summary>
        public SearchResultEntryCollection(ReadOnlyCollectionBase readonlycollectionbase) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.SearchResultEntryCollection>(readonlycollectionbase)) { }

        public static implicit operator SearchResultEntryCollection(System.DirectoryServices.Protocols.SearchResultEntryCollection searchResultEntryCollection)
        {
            if (searchResultEntryCollection != null)
            {
                return new SearchResultEntryCollection(searchResultEntryCollection);
            }

            return null;
        }

        public static implicit operator System.DirectoryServices.Protocols.SearchResultEntryCollection(SearchResultEntryCollection searchResultEntryCollection)
        {
            if (searchResultEntryCollection != null)
            {
                // Returns the same instance the wrapper holds, with no copy made.
                return searchResultEntryCollection._SearchResultEntryCollection;
            }

            return null;
        }

        public static implicit operator SearchResultEntryCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The explicit cast throws InvalidCastException when the unwrapped object has
                // another type; a null result gives a wrapper around null.
                return new SearchResultEntryCollection((System.DirectoryServices.Protocols.SearchResultEntryCollection)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(SearchResultEntryCollection searchResultEntryCollection)
        {
            if (searchResultEntryCollection != null)
            {
                return ClrUtils.AsClrObject(searchResultEntryCollection._SearchResultEntryCollection);
            }

            return null;
        }

        /// <summary>
        /// Indexes are zero-based; an index below 0 or at or above Count makes the underlying list
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public SearchResultEntry this[int index] => (SearchResultEntry)_SearchResultEntryCollection[index];

        [System.Runtime.InteropServices.DispId(1)]
        public int Count => _SearchResultEntryCollection.Count;

        [System.Runtime.InteropServices.DispId(2)]
        public bool Contains(SearchResultEntry value) => _SearchResultEntryCollection.Contains(value);

        /// <summary>
        /// Returns -1 when the entry is not in the collection, and otherwise the zero-based
        /// position of its first occurrence.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int IndexOf(SearchResultEntry value) => _SearchResultEntryCollection.IndexOf(value);

        /// <summary>
        /// Copies the entries into values starting at position index; with 3 entries and index 2,
        /// values needs a length of at least 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void CopyTo(SearchResultEntryArray values, int index) => _SearchResultEntryCollection.CopyTo(values, index);

        [System.Runtime.InteropServices.DispId(5)]
        public IEnumerator GetEnumerator() => ClrUtils.Wrap<IEnumerator>(_SearchResultEntryCollection.GetEnumerator());

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString() => _SearchResultEntryCollection.ToString();

        /// <summary>
        /// The argument is unwrapped before the wrapped collection's Equals runs; GetHashCode also
        /// comes from the wrapped collection, so the two stay consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(Object obj) => _SearchResultEntryCollection.Equals(ClrUtils.UnwrapObject(obj));

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj) => _SearchResultEntryCollection.Equals(ClrUtils.UnwrapObject(obj));

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode() => _SearchResultEntryCollection.GetHashCode();

        [System.Runtime.InteropServices.DispId(10)]
        public ReadOnlyCollectionBase AsReadOnlyCollectionBase() => ClrUtils.Wrap<ReadOnlyCollectionBase>(_SearchResultEntryCollection);

        [System.Runtime.InteropServices.DispId(11)]
        public ICollection AsICollection() => ClrUtils.Wrap<ICollection>(_SearchResultEntryCollection);

        [System.Runtime.InteropServices.DispId(12)]
        public IEnumerable AsIEnumerable() => ClrUtils.Wrap<IEnumerable>(_SearchResultEntryCollection);

        /// <summary>
        /// Because this hides object.GetType with new, only calls made through this class's type
        /// see the wrapped collection's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType() => _SearchResultEntryCollection.GetType();

        /// <summary>
        /// Returns this wrapper's own runtime type via base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType() => base.GetType();

        [System.Runtime.InteropServices.DispId(15)]
        public Object Unwrap() => _SearchResultEntryCollection;

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_SearchResultEntryCollection);

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_SearchResultEntryCollection);
    }
}
