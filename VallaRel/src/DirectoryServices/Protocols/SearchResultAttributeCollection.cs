/*
 * Wraps a System.DirectoryServices.Protocols.SearchResultAttributeCollection so it can be handled
 * as an IClrObject and converted to and from ClrObject. One private field holds the wrapped
 * collection, and the members forward to it. Results that are collections, enumerators or other
 * views are passed through ClrUtils.Wrap before being returned. The implicit operators convert in
 * both directions between this wrapper, the underlying collection and ClrObject, and each one maps
 * null to null.
 */
using System;
using System.DirectoryServices.Protocols;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
    public class SearchResultAttributeCollection : IClrObject
    {
        /// <summary>
        /// Set only by the constructors, which do not check their argument, so it can hold null;
        /// members that dereference it then throw NullReferenceException.
        /// </summary>
        private System.DirectoryServices.Protocols.SearchResultAttributeCollection _SearchResultAttributeCollection;

        public SearchResultAttributeCollection(System.DirectoryServices.Protocols.SearchResultAttributeCollection searchResultAttributeCollection) => _SearchResultAttributeCollection = searchResultAttributeCollection;
        /// <summary>
        /// Recovers the underlying collection from a DictionaryBase through ClrUtils.UnWrap, then
        /// chains to the primary constructor.
        /// </summary>
        public SearchResultAttributeCollection(DictionaryBase dictionarybase) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.SearchResultAttributeCollection>(dictionarybase)) { }

        /// <summary>
        /// A null collection converts to null rather than to a wrapper around null, so a missing
        /// collection stays missing after conversion.
        /// </summary>
        public static implicit operator SearchResultAttributeCollection(System.DirectoryServices.Protocols.SearchResultAttributeCollection searchResultAttributeCollection)
        {
            if (searchResultAttributeCollection != null)
            {
                return new SearchResultAttributeCollection(searchResultAttributeCollection);
            }

            return null;
        }

        /// <summary>
        /// Hands back the exact instance held in the field; no copy is made, so changes through
        /// either reference affect the same collection.
        /// </summary>
        public static implicit operator System.DirectoryServices.Protocols.SearchResultAttributeCollection(SearchResultAttributeCollection searchResultAttributeCollection)
        {
            if (searchResultAttributeCollection != null)
            {
                return searchResultAttributeCollection._SearchResultAttributeCollection;
            }

            return null;
        }

        /// <summary>
        /// The object from ClrUtils.UnwrapObject is cast explicitly, so an object of any other type
        /// raises InvalidCastException, while a null result yields a wrapper around null.
        /// </summary>
        public static implicit operator SearchResultAttributeCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SearchResultAttributeCollection((System.DirectoryServices.Protocols.SearchResultAttributeCollection)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(SearchResultAttributeCollection searchResultAttributeCollection)
        {
            if (searchResultAttributeCollection != null)
            {
                return ClrUtils.AsClrObject(searchResultAttributeCollection._SearchResultAttributeCollection);
            }

            return null;
        }

        /// <summary>
        /// Each DispId fixes the dispatch identifier that late-bound callers use; renumbering a
        /// member changes which member such a caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DirectoryAttribute this[string attributeName] => (DirectoryAttribute)_SearchResultAttributeCollection[attributeName];

        [System.Runtime.InteropServices.DispId(1)]
        public ICollection AttributeNames => ClrUtils.Wrap<ICollection>(_SearchResultAttributeCollection.AttributeNames);

        [System.Runtime.InteropServices.DispId(2)]
        public ICollection Values => ClrUtils.Wrap<ICollection>(_SearchResultAttributeCollection.Values);

        [System.Runtime.InteropServices.DispId(3)]
        public int Count => _SearchResultAttributeCollection.Count;

        [System.Runtime.InteropServices.DispId(4)]
        public bool Contains(String attributeName) => _SearchResultAttributeCollection.Contains(attributeName);

        /// <summary>
        /// Writes the attributes into the array starting at index; a destination too short to hold
        /// Count items from index onward makes the underlying CopyTo throw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void CopyTo(DirectoryAttributeArray array, int index) => _SearchResultAttributeCollection.CopyTo(array, index);

        [System.Runtime.InteropServices.DispId(6)]
        public void CopyTo(Array array, int index) => _SearchResultAttributeCollection.CopyTo(array, index);

        [System.Runtime.InteropServices.DispId(7)]
        public void Clear() => _SearchResultAttributeCollection.Clear();

        [System.Runtime.InteropServices.DispId(8)]
        public IDictionaryEnumerator GetEnumerator() => ClrUtils.Wrap<IDictionaryEnumerator>(_SearchResultAttributeCollection.GetEnumerator());

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString() => _SearchResultAttributeCollection.ToString();

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject and is then compared by the wrapped
        /// collection's own Equals; GetHashCode also comes from the wrapped collection, which keeps
        /// the two consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(Object obj) => _SearchResultAttributeCollection.Equals(ClrUtils.UnwrapObject(obj));

        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject obj) => _SearchResultAttributeCollection.Equals(ClrUtils.UnwrapObject(obj));

        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode() => _SearchResultAttributeCollection.GetHashCode();

        [System.Runtime.InteropServices.DispId(13)]
        public DictionaryBase AsDictionaryBase() => ClrUtils.Wrap<DictionaryBase>(_SearchResultAttributeCollection);

        [System.Runtime.InteropServices.DispId(14)]
        public IDictionary AsIDictionary() => ClrUtils.Wrap<IDictionary>(_SearchResultAttributeCollection);

        [System.Runtime.InteropServices.DispId(15)]
        public ICollection AsICollection() => ClrUtils.Wrap<ICollection>(_SearchResultAttributeCollection);

        [System.Runtime.InteropServices.DispId(16)]
        public IEnumerable AsIEnumerable() => ClrUtils.Wrap<IEnumerable>(_SearchResultAttributeCollection);

        /// <summary>
        /// Hides object.GetType with new, so this reports the wrapped collection's type; a call
        /// made through an object reference still reaches object.GetType and gets this wrapper's
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType() => _SearchResultAttributeCollection.GetType();

        /// <summary>
        /// base.GetType gives the runtime type of this wrapper class, not of the wrapped
        /// collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType() => base.GetType();

        [System.Runtime.InteropServices.DispId(19)]
        public Object Unwrap() => _SearchResultAttributeCollection;

        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_SearchResultAttributeCollection);

        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_SearchResultAttributeCollection);
    }
}
