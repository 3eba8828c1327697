/*
 * Presents a framework ReadOnlySiteLinkBridgeCollection to COM clients as a read-only, indexable
 * list of site link bridges. The wrapper holds only the framework collection, and indexing,
 * counting, lookups, copying and enumeration all run on it. Elements go in and come out as this
 * library's ActiveDirectorySiteLinkBridge wrappers, through type conversions. Implicit conversions
 * link the wrapper, the framework collection and ClrObject, mapping null to null. The As* methods
 * offer the same collection as ReadOnlyCollectionBase, ICollection or IEnumerable.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("023D059C-CCF4-4107-BB96-D2ECE4D65DDB")]
    [ProgId("VallaRel.DirectoryServices.ActiveDirectory.ReadOnlySiteLinkBridgeCollection")]
    public class ReadOnlySiteLinkBridgeCollection : IClrObject
    {
        /// <summary>
        /// The single source of every count, element and lookup. The wrapper caches nothing, so
        /// each result reflects the framework collection at the moment of the call.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ReadOnlySiteLinkBridgeCollection _ReadOnlySiteLinkBridgeCollection;

        public ReadOnlySiteLinkBridgeCollection(System.DirectoryServices.ActiveDirectory.ReadOnlySiteLinkBridgeCollection readOnlySiteLinkBridgeCollection)
        {
            this._ReadOnlySiteLinkBridgeCollection = readOnlySiteLinkBridgeCollection;
        }

        /// <summary>
        /// Passes the argument through ClrUtils.UnWrap for the framework collection type, then
        /// adopts the result through the constructor above.
        /// </summary>
        public ReadOnlySiteLinkBridgeCollection(ReadOnlyCollectionBase readonlycollectionbase) : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ReadOnlySiteLinkBridgeCollection>(readonlycollectionbase))
        {

        }

        public static implicit operator ReadOnlySiteLinkBridgeCollection(System.DirectoryServices.ActiveDirectory.ReadOnlySiteLinkBridgeCollection readOnlySiteLinkBridgeCollection)
        {
            if (readOnlySiteLinkBridgeCollection != null)
                return new ReadOnlySiteLinkBridgeCollection(readOnlySiteLinkBridgeCollection);
            else
                return null;
        }

        public static implicit operator System.DirectoryServices.ActiveDirectory.ReadOnlySiteLinkBridgeCollection(ReadOnlySiteLinkBridgeCollection readOnlySiteLinkBridgeCollection)
        {
            if (readOnlySiteLinkBridgeCollection != null)
                return readOnlySiteLinkBridgeCollection._ReadOnlySiteLinkBridgeCollection;
            else
                return null;
        }

        public static implicit operator ReadOnlySiteLinkBridgeCollection(ClrObject rObject)
        {
            if (rObject != null)
                return new ReadOnlySiteLinkBridgeCollection((System.DirectoryServices.ActiveDirectory.ReadOnlySiteLinkBridgeCollection)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(ReadOnlySiteLinkBridgeCollection readOnlySiteLinkBridgeCollection)
        {
            if (readOnlySiteLinkBridgeCollection != null)
                return ClrUtils.AsClrObject(readOnlySiteLinkBridgeCollection._ReadOnlySiteLinkBridgeCollection);
            else
                return null;
        }

        /// <summary>
        /// Reads the framework element at index and casts it to the wrapper bridge type. Valid
        /// indexes run from 0 to Count - 1; for example, with Count 3 only 0, 1 and 2 are accepted
        /// by the wrapped collection.
        /// </summary>
        [DispId(0)]
        public ActiveDirectorySiteLinkBridge this[int index]
        {
            get { return (ActiveDirectorySiteLinkBridge)this._ReadOnlySiteLinkBridgeCollection[index]; }
        }

        [DispId(1)]
        public int Count
        {
            get { return _ReadOnlySiteLinkBridgeCollection.Count; }
        }

        /// <summary>
        /// The wrapper bridge is converted to the framework bridge type before the lookup. A match
        /// therefore depends on the wrapped collection's comparison, not on wrapper identity.
        /// </summary>
        [DispId(2)]
        public bool Contains(ActiveDirectorySiteLinkBridge bridge)
        {
            return _ReadOnlySiteLinkBridgeCollection.Contains(bridge);
        }

        [DispId(3)]
        public int IndexOf(ActiveDirectorySiteLinkBridge bridge)
        {
            return _ReadOnlySiteLinkBridgeCollection.IndexOf(bridge);
        }

        /// <summary>
        /// Copies the elements into the framework array produced from bridges, starting at position
        /// index. The target needs at least index + Count slots; for example, Count 3 copied at
        /// index 2 needs a length of 5.
        /// </summary>
        [DispId(4)]
        public void CopyTo(ActiveDirectorySiteLinkBridgeArray bridges, int index)
        {
            _ReadOnlySiteLinkBridgeCollection.CopyTo(bridges, index);
        }

        /// <summary>
        /// The framework collection's enumerator is passed through ClrUtils.Wrap before it is
        /// returned to COM callers.
        /// </summary>
        [DispId(5)]
        public IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_ReadOnlySiteLinkBridgeCollection.GetEnumerator());
        }

        [DispId(6)]
        public override string ToString()
        {
            return _ReadOnlySiteLinkBridgeCollection.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // Passes the argument through ClrUtils.UnwrapObject and then uses the wrapped
            // collection's Equals, which GetHashCode mirrors.
            return _ReadOnlySiteLinkBridgeCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _ReadOnlySiteLinkBridgeCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _ReadOnlySiteLinkBridgeCollection.GetHashCode();
        }

        /// <summary>
        /// This method and the two below expose the one wrapped collection under its base type and
        /// its interfaces.
        /// </summary>
        [DispId(10)]
        public ReadOnlyCollectionBase AsReadOnlyCollectionBase()
        {
            return ClrUtils.Wrap<ReadOnlyCollectionBase>(_ReadOnlySiteLinkBridgeCollection);
        }

        [DispId(11)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_ReadOnlySiteLinkBridgeCollection);
        }

        [DispId(12)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_ReadOnlySiteLinkBridgeCollection);
        }

        /// <summary>
        /// The new modifier hides object.GetType for calls made through this class, so those calls
        /// report the framework collection's type rather than the wrapper's.
        /// </summary>
        [DispId(13)]
        new public Type GetType()
        {
            return _ReadOnlySiteLinkBridgeCollection.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return _ReadOnlySiteLinkBridgeCollection;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ReadOnlySiteLinkBridgeCollection);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ReadOnlySiteLinkBridgeCollection);
        }
    }
}
