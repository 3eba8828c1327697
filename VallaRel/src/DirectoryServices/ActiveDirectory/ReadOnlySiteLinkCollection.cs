/*
 * Presents a framework ReadOnlySiteLinkCollection to COM clients as a read-only, indexable list of
 * site links. Each wrapper holds one framework collection and forwards the indexer, Count,
 * Contains, IndexOf, CopyTo and enumeration to it. Site links cross the boundary as this library's
 * ActiveDirectorySiteLink wrappers, through type conversions. Implicit conversions join the
 * wrapper, the framework collection and ClrObject, each mapping null to null. The As* methods hand
 * the same collection to ClrUtils.Wrap as other types.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("93FD1432-1137-4753-B056-D5A2399FB436")]
    [ProgId("VallaRel.DirectoryServices.ActiveDirectory.ReadOnlySiteLinkCollection")]
    public class ReadOnlySiteLinkCollection : IClrObject
    {
        /// <summary>
        /// Set only by the constructors. Every member that reads from it sees the framework
        /// collection's current contents, because nothing is copied or cached here.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ReadOnlySiteLinkCollection _ReadOnlySiteLinkCollection;

        public ReadOnlySiteLinkCollection(System.DirectoryServices.ActiveDirectory.ReadOnlySiteLinkCollection readOnlySiteLinkCollection)
        {
            this._ReadOnlySiteLinkCollection = readOnlySiteLinkCollection;
        }

        /// <summary>
        /// Runs the argument through ClrUtils.UnWrap for the framework collection type and adopts
        /// whatever comes back.
        /// </summary>
        public ReadOnlySiteLinkCollection(ReadOnlyCollectionBase readonlycollectionbase) : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ReadOnlySiteLinkCollection>(readonlycollectionbase))
        {

        }

        public static implicit operator ReadOnlySiteLinkCollection(System.DirectoryServices.ActiveDirectory.ReadOnlySiteLinkCollection readOnlySiteLinkCollection)
        {
            if (readOnlySiteLinkCollection != null)
                return new ReadOnlySiteLinkCollection(readOnlySiteLinkCollection);
            else
                return null;
        }

        public static implicit operator System.DirectoryServices.ActiveDirectory.ReadOnlySiteLinkCollection(ReadOnlySiteLinkCollection readOnlySiteLinkCollection)
        {
            if (readOnlySiteLinkCollection != null)
                return readOnlySiteLinkCollection._ReadOnlySiteLinkCollection;
            else
                return null;
        }

        /// <summary>
        /// Casts the unwrapped object to the framework collection type. An object of another type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator ReadOnlySiteLinkCollection(ClrObject rObject)
        {
            if (rObject != null)
                return new ReadOnlySiteLinkCollection((System.DirectoryServices.ActiveDirectory.ReadOnlySiteLinkCollection)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(ReadOnlySiteLinkCollection readOnlySiteLinkCollection)
        {
            if (readOnlySiteLinkCollection != null)
                return ClrUtils.AsClrObject(readOnlySiteLinkCollection._ReadOnlySiteLinkCollection);
            else
                return null;
        }

        /// <summary>
        /// Casts the framework site link at index to the wrapper type. Index 0 is the first element
        /// and Count - 1 is the last; the wrapped collection rejects anything outside that range.
        /// </summary>
        [DispId(0)]
        public ActiveDirectorySiteLink this[int index]
        {
            get { return (ActiveDirectorySiteLink)this._ReadOnlySiteLinkCollection[index]; }
        }

        [DispId(1)]
        public int Count
        {
            get { return _ReadOnlySiteLinkCollection.Count; }
        }

        /// <summary>
        /// The wrapper link is converted to the framework site link type before the search.
        /// Matching is therefore decided by the wrapped collection, not by whether the same wrapper
        /// object was used.
        /// </summary>
        [DispId(2)]
        public bool Contains(ActiveDirectorySiteLink link)
        {
            return _ReadOnlySiteLinkCollection.Contains(link);
        }

        [DispId(3)]
        public int IndexOf(ActiveDirectorySiteLink link)
        {
            return _ReadOnlySiteLinkCollection.IndexOf(link);
        }

        /// <summary>
        /// Writes the elements into the framework array produced from links, beginning at index.
        /// For example, 4 links copied at index 1 need an array of length 5 or more.
        /// </summary>
        [DispId(4)]
        public void CopyTo(ActiveDirectorySiteLinkArray links, int index)
        {
            _ReadOnlySiteLinkCollection.CopyTo(links, index);
        }

        /// <summary>
        /// The framework collection's enumerator is passed through ClrUtils.Wrap before it is
        /// returned.
        /// </summary>
        [DispId(5)]
        public IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_ReadOnlySiteLinkCollection.GetEnumerator());
        }

        [DispId(6)]
        public override string ToString()
        {
            return _ReadOnlySiteLinkCollection.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // Passes the argument through ClrUtils.UnwrapObject and then uses the wrapped
            // collection's Equals, matching the forwarded GetHashCode.
            return _ReadOnlySiteLinkCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _ReadOnlySiteLinkCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _ReadOnlySiteLinkCollection.GetHashCode();
        }

        [DispId(10)]
        public ReadOnlyCollectionBase AsReadOnlyCollectionBase()
        {
            return ClrUtils.Wrap<ReadOnlyCollectionBase>(_ReadOnlySiteLinkCollection);
        }

        [DispId(11)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_ReadOnlySiteLinkCollection);
        }

        [DispId(12)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_ReadOnlySiteLinkCollection);
        }

        /// <summary>
        /// The new modifier hides object.GetType for calls made through this class, so they report
        /// the framework collection's type. GetWrappedType returns the wrapper's own type through
        /// base.GetType.
        /// </summary>
        [DispId(13)]
        new public Type GetType()
        {
            return _ReadOnlySiteLinkCollection.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return _ReadOnlySiteLinkCollection;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ReadOnlySiteLinkCollection);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ReadOnlySiteLinkCollection);
        }
    }
}
