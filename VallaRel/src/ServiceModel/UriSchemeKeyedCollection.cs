/*
 * Presents a System.ServiceModel.UriSchemeKeyedCollection, the library's list of Uri addresses
 * keyed by their scheme, through a wrapper whose members call the held collection's own members
 * directly. Implicit conversions move between the wrapper, the library type and ClrObject, and
 * each maps null to null. Uri values cross between CNClrUri and System.Uri through conversions.
 * The As... methods pass the same collection to the generic keyed-collection wrapper and the
 * non-generic collection wrappers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ServiceModel;
using ModelUri = System.Uri;
using CNClrUri = VallaRel.Uri;
using CNClrUriArray = VallaRel.UriArray;
using CNClrGenericIEnumerator = VallaRel.Collections.Generic.GenericIEnumerator;
using CNClrGenericSynchronizedKeyedCollection = VallaRel.Collections.Generic.GenericSynchronizedKeyedCollection;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;

namespace VallaRel.ServiceModel
{
    public class UriSchemeKeyedCollection : IClrObject
    {
        #region Private member variables
        /// <summary>
        /// The library collection being wrapped; Unwrap and the conversion to the library type
        /// return this same reference.
        /// </summary>
        System.ServiceModel.UriSchemeKeyedCollection _UriSchemeKeyedCollection;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="UriSchemeKeyedCollection" /> class.
        /// </summary>
        public UriSchemeKeyedCollection(System.ServiceModel.UriSchemeKeyedCollection uriSchemeKeyedCollection)
        {
            // The wrapper keeps no state beyond this field.
            _UriSchemeKeyedCollection = uriSchemeKeyedCollection;
        }

        public UriSchemeKeyedCollection(CNClrUriArray addresses)
        {
            // The address array is converted to the library's Uri array, and the library
            // constructor adds each address keyed by its scheme.
            _UriSchemeKeyedCollection = new System.ServiceModel.UriSchemeKeyedCollection(addresses);
        }

        /// <summary>
        /// Recovers the library collection held by the generic keyed-collection wrapper through
        /// ClrUtils.UnWrap and stores it.
        /// </summary>
        public UriSchemeKeyedCollection(CNClrGenericSynchronizedKeyedCollection synchronizedkeyedcollection)
            : this(ClrUtils.UnWrap<System.ServiceModel.UriSchemeKeyedCollection>(synchronizedkeyedcollection))
        {
        }
        #endregion

        #region Casting operators
        /// <summary>
        /// Performs an implicit conversion from <see cref="System.ServiceModel.UriSchemeKeyedCollection"/> to <see cref="VallaRel.ServiceModel.UriSchemeKeyedCollection"/>.
        /// </summary>
        /// <param name="uriSchemeKeyedCollection">The URI scheme keyed collection.</param>
        /// <returns>
        /// The resulting <see cref="UriSchemeKeyedCollection" /> object.
        /// </returns>
        public static implicit operator UriSchemeKeyedCollection(System.ServiceModel.UriSchemeKeyedCollection uriSchemeKeyedCollection)
        {
            return uriSchemeKeyedCollection != null ? new UriSchemeKeyedCollection(uriSchemeKeyedCollection) : (UriSchemeKeyedCollection)null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.ServiceModel.UriSchemeKeyedCollection"/> to <see cref="System.ServiceModel.UriSchemeKeyedCollection"/>.
        /// </summary>
        /// <param name="uriSchemeKeyedCollection">The URI scheme keyed collection.</param>
        /// <returns>
        /// The resulting <see cref="System.ServiceModel.UriSchemeKeyedCollection" /> object.
        /// </returns>
        public static implicit operator System.ServiceModel.UriSchemeKeyedCollection(UriSchemeKeyedCollection uriSchemeKeyedCollection)
        {
            return uriSchemeKeyedCollection != null ? uriSchemeKeyedCollection._UriSchemeKeyedCollection : (System.ServiceModel.UriSchemeKeyedCollection)null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="ClrObject"/> to <see cref="UriSchemeKeyedCollection"/>.
        /// </summary>
        /// <param name="rObject">The URI scheme keyed collection.</param>
        /// <returns>
        /// The resulting <see cref="UriSchemeKeyedCollection" /> object.
        /// </returns>
        public static implicit operator UriSchemeKeyedCollection(ClrObject rObject)
        {
            // The unwrapped object is cast to the library type, so a ClrObject holding any other
            // type throws InvalidCastException.
            return rObject != (ClrObject)null ? new UriSchemeKeyedCollection((System.ServiceModel.UriSchemeKeyedCollection)ClrUtils.UnwrapObject(rObject)) : (UriSchemeKeyedCollection)null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="UriSchemeKeyedCollection"/> to <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="uriSchemeKeyedCollection">The URI scheme keyed collection.</param>
        /// <returns>
        /// The resulting <see cref="ClrObject" /> object.
        /// </returns>
        public static implicit operator ClrObject(UriSchemeKeyedCollection uriSchemeKeyedCollection)
        {
            return uriSchemeKeyedCollection != null ? ClrUtils.AsClrObject(uriSchemeKeyedCollection._UriSchemeKeyedCollection) : null;
        }
        #endregion

        #region Public methods
        [DispId(0)]
        public CNClrUri this[string key]
        {
            // The key is a URI scheme such as "http", not an address; the Uri found converts to
            // CNClrUri on return.
            get { return _UriSchemeKeyedCollection[key]; }
        }

        [DispId(1)]
        public int Count
        {
            get { return _UriSchemeKeyedCollection.Count; }
        }

        [DispId(2)]
        public object SyncRoot
        {
            // SyncRoot is the object the library collection locks on; SyncRoot_ returns it as a
            // ClrObject.
            get { return _UriSchemeKeyedCollection.SyncRoot; }
        }

        [DispId(3)]
        public ClrObject SyncRoot_
        {
            get { return ClrUtils.AsClrObject(_UriSchemeKeyedCollection.SyncRoot); }
        }

        [DispId(4)]
        public CNClrUri this[int index]
        {
            // Positional access, distinct from the scheme-keyed indexer above.
            get { return _UriSchemeKeyedCollection[index]; }
            // The new CNClrUri converts to System.Uri, and the library keys the replacement by its
            // scheme.
            set { _UriSchemeKeyedCollection[index] = value; }
        }

        [DispId(5)]
        public bool Contains(string key)
        {
            // Tests for an address with this scheme; testing for a given address is the
            // Contains(CNClrUri) overload.
            return _UriSchemeKeyedCollection.Contains(key);
        }

        [DispId(6)]
        public bool Remove(string key)
        {
            // Removes the address whose scheme equals key; removing a given address goes through
            // Remove(CNClrUri).
            return _UriSchemeKeyedCollection.Remove(key);
        }

        [DispId(7)]
        public void Add(CNClrUri item)
        {
            // The address is keyed by its scheme, so adding a second address with a scheme already
            // present throws.
            _UriSchemeKeyedCollection.Add(item);
        }

        [DispId(8)]
        public void Clear()
        {
            _UriSchemeKeyedCollection.Clear();
        }

        [DispId(9)]
        public void CopyTo(CNClrUriArray array, int index)
        {
            // The wrapper array converts to a Uri array for the call; index is the position in
            // that array where copying starts.
            _UriSchemeKeyedCollection.CopyTo(array, index);
        }

        [DispId(10)]
        public bool Contains(CNClrUri item)
        {
            // The cast to System.Uri makes the item overload Contains(Uri) the one called, not the
            // keyed Contains(string).
            return _UriSchemeKeyedCollection.Contains((ModelUri)item);
        }

        [DispId(11)]
        public CNClrGenericIEnumerator GetEnumerator()
        {
            // The library's IEnumerator<Uri> is wrapped as a GenericIEnumerator.
            return ClrUtils.Wrap<CNClrGenericIEnumerator>(_UriSchemeKeyedCollection.GetEnumerator());
        }

        [DispId(12)]
        public int IndexOf(CNClrUri item)
        {
            // Gives the position of the address in the list, or -1 when it is absent.
            return _UriSchemeKeyedCollection.IndexOf(item);
        }

        [DispId(13)]
        public void Insert(int index, CNClrUri item)
        {
            // Places the address at index; as with Add, it is keyed by its scheme.
            _UriSchemeKeyedCollection.Insert(index, item);
        }

        [DispId(14)]
        public bool Remove(CNClrUri item)
        {
            // As in Contains, the cast selects Remove(Uri), removal of that address, over
            // Remove(string).
            return _UriSchemeKeyedCollection.Remove((ModelUri)item);

        }

        [DispId(15)]
        public void RemoveAt(int index)
        {
            _UriSchemeKeyedCollection.RemoveAt(index);
        }

        [DispId(16)]
        public override string ToString()
        {
            return _UriSchemeKeyedCollection.ToString();
        }

        [DispId(17)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so passing another wrapper compares against the library
            // object it holds.
            return _UriSchemeKeyedCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(18)]
        public bool Equals(ClrObject obj)
        {
            return _UriSchemeKeyedCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(19)]
        public override int GetHashCode()
        {
            return _UriSchemeKeyedCollection.GetHashCode();
        }

        [DispId(20)]
        public VallaRel.Collections.Generic.GenericSynchronizedKeyedCollection AsGenericSynchronizedKeyedCollection()
        {
            // The library type is not generic itself; GenericSynchronizedKeyedCollection accepts
            // it through its base SynchronizedKeyedCollection<string, Uri>.
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericSynchronizedKeyedCollection>(_UriSchemeKeyedCollection);
        }

        [DispId(21)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_UriSchemeKeyedCollection);
        }

        [DispId(22)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_UriSchemeKeyedCollection);
        }

        [DispId(23)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_UriSchemeKeyedCollection);
        }
        #endregion

        #region IClrObject Members
        [DispId(24)]
        public new Type GetType()
        {
            // Returns the library collection's type; GetWrappedType returns this wrapper's type.
            return _UriSchemeKeyedCollection.GetType();
        }

        [DispId(25)]
        public Type GetWrappedType()
        {
            // base.GetType() skips the new GetType above and returns the run-time type of this
            // wrapper object.
            return base.GetType();
        }

        [DispId(26)]
        public object Unwrap()
        {
            return _UriSchemeKeyedCollection;
        }

        [DispId(27)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_UriSchemeKeyedCollection);
        }

        [DispId(28)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UriSchemeKeyedCollection);
        }
        #endregion
    }
}
