/*
 * Wraps a System.DirectoryServices.DirectoryServicesPermissionEntryCollection as a VallaRel
 * IClrObject and exposes its list operations to late-bound callers. Every operation forwards to
 * the single private inner collection. Entries cross the boundary through the implicit conversions
 * of DirectoryServicesPermissionEntry: wrappers become their inner entries on the way in, and
 * inner entries become new wrappers on the way out. The collection therefore stores inner entries,
 * never the wrappers. The As methods pass the same inner collection to ClrUtils.Wrap under its
 * base class and interface types.
 */
using System;

namespace VallaRel.DirectoryServices
{
    public class DirectoryServicesPermissionEntryCollection : IClrObject
    {
        /// <summary>
        /// The wrapped collection. Every member dereferences it, so it must be non-null for any
        /// operation to work.
        /// </summary>
        private System.DirectoryServices.DirectoryServicesPermissionEntryCollection _DirectoryServicesPermissionEntryCollection;
        /// <summary>
        /// Keeps the given collection reference, so entries added here also appear for the caller
        /// that passed it in.
        /// </summary>
        public DirectoryServicesPermissionEntryCollection(System.DirectoryServices.DirectoryServicesPermissionEntryCollection directoryServicesPermissionEntryCollection)
        {
            _DirectoryServicesPermissionEntryCollection = directoryServicesPermissionEntryCollection;
        }

        /// <summary>
        /// Asks ClrUtils.UnWrap for the DirectoryServicesPermissionEntryCollection inside the given
        /// CollectionBase wrapper, then chains to the storing constructor.
        /// </summary>
        public DirectoryServicesPermissionEntryCollection(VallaRel.Collections.CollectionBase collectionbase)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.DirectoryServicesPermissionEntryCollection>(collectionbase))
        {
        }

        /// <summary>
        /// Each conversion makes a new wrapper, so reference identity between wrappers of one
        /// collection is not kept.
        /// </summary>
        public static implicit operator DirectoryServicesPermissionEntryCollection(System.DirectoryServices.DirectoryServicesPermissionEntryCollection directoryServicesPermissionEntryCollection)
        {
            return directoryServicesPermissionEntryCollection == null
                        ? null
                        : new DirectoryServicesPermissionEntryCollection(directoryServicesPermissionEntryCollection);
        }

        /// <summary>
        /// Returns the stored inner reference itself, the form AddRange passes on when given
        /// another wrapper.
        /// </summary>
        public static implicit operator System.DirectoryServices.DirectoryServicesPermissionEntryCollection(DirectoryServicesPermissionEntryCollection directoryServicesPermissionEntryCollection)
        {
            return directoryServicesPermissionEntryCollection == null
                        ? null
                        : directoryServicesPermissionEntryCollection._DirectoryServicesPermissionEntryCollection;
        }

        /// <summary>
        /// The unwrapped value is cast to DirectoryServicesPermissionEntryCollection, so any other
        /// type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator DirectoryServicesPermissionEntryCollection(ClrObject rObject)
        {
            return rObject == null
                        ? null
                        : new DirectoryServicesPermissionEntryCollection((System.DirectoryServices.DirectoryServicesPermissionEntryCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Wraps the inner collection, not this wrapper, as the ClrObject.
        /// </summary>
        public static implicit operator ClrObject(DirectoryServicesPermissionEntryCollection directoryServicesPermissionEntryCollection)
        {
            return directoryServicesPermissionEntryCollection == null
                        ? null
                        : VallaRel.Common.ClrUtils.AsClrObject(directoryServicesPermissionEntryCollection._DirectoryServicesPermissionEntryCollection);
        }

        #region Copy

        /// <summary>
        /// Get turns the stored inner entry into a new wrapper on every read, and set stores the
        /// inner entry of the given wrapper. The inner collection rejects any index outside 0 to
        /// Count - 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DirectoryServicesPermissionEntry this[int index]
        {
            get { return _DirectoryServicesPermissionEntryCollection[index]; }
            set { _DirectoryServicesPermissionEntryCollection[index] = value; }
        }


        /// <summary>
        /// Read and written on the inner collection; this is the storage reserved, which is
        /// separate from Count.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int Capacity
        {
            get { return _DirectoryServicesPermissionEntryCollection.Capacity; }
            set { _DirectoryServicesPermissionEntryCollection.Capacity = value; }
        }


        /// <summary>
        /// The number of entries actually stored. Valid indexes run from 0 to Count - 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get { return _DirectoryServicesPermissionEntryCollection.Count; }
        }


        /// <summary>
        /// Appends the inner entry of value and returns the index it landed at. For example, with
        /// three entries already present, the result is 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Add(DirectoryServicesPermissionEntry value)
        {
            return _DirectoryServicesPermissionEntryCollection.Add(value);
        }


        /// <summary>
        /// The DirectoryServicesPermissionEntryArray reaches the inner AddRange through an implicit
        /// conversion declared on that type, because the framework array type cannot declare one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void AddRange(DirectoryServicesPermissionEntryArray value)
        {
            _DirectoryServicesPermissionEntryCollection.AddRange(value);
        }


        /// <summary>
        /// The argument is turned into its inner collection through the implicit conversion above,
        /// and the inner AddRange then appends its entries.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void AddRange(DirectoryServicesPermissionEntryCollection value)
        {
            _DirectoryServicesPermissionEntryCollection.AddRange(value);
        }


        /// <summary>
        /// Searches for the inner entry of value. A wrapper built around an entry already stored is
        /// found, because both refer to the same inner entry.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Contains(DirectoryServicesPermissionEntry value)
        {
            return _DirectoryServicesPermissionEntryCollection.Contains(value);
        }


        /// <summary>
        /// index is the starting position in the target array, not a position in this collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void CopyTo(DirectoryServicesPermissionEntryArray array, int index)
        {
            _DirectoryServicesPermissionEntryCollection.CopyTo(array, index);
        }


        /// <summary>
        /// Looks up the inner entry of value and returns -1 when it is not present.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public int IndexOf(DirectoryServicesPermissionEntry value)
        {
            return _DirectoryServicesPermissionEntryCollection.IndexOf(value);
        }


        /// <summary>
        /// Inserts the inner entry of value before position index. An index equal to Count appends
        /// at the end.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void Insert(int index, DirectoryServicesPermissionEntry value)
        {
            _DirectoryServicesPermissionEntryCollection.Insert(index, value);
        }


        /// <summary>
        /// Removes the stored inner entry that matches the inner entry of value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void Remove(DirectoryServicesPermissionEntry value)
        {
            _DirectoryServicesPermissionEntryCollection.Remove(value);
        }


        /// <summary>
        /// Empties the inner collection. Wrappers already handed out keep their own references to
        /// their entries.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void Clear()
        {
            _DirectoryServicesPermissionEntryCollection.Clear();
        }


        /// <summary>
        /// Shifts later entries down by one. For example, after RemoveAt(0) the entry that was at 1
        /// is at 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void RemoveAt(int index)
        {
            _DirectoryServicesPermissionEntryCollection.RemoveAt(index);
        }


        /// <summary>
        /// Wraps the inner collection's enumerator. The items it walks are the stored framework
        /// entries, and this method does not turn them into DirectoryServicesPermissionEntry
        /// wrappers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_DirectoryServicesPermissionEntryCollection.GetEnumerator());
        }

        #endregion Copy


        #region Object methods

        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString()
        {
            return _DirectoryServicesPermissionEntryCollection.ToString();
        }

        /// <summary>
        /// Both Equals overloads unwrap the argument and let the inner collection decide equality.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(object obj)
        {
            return _DirectoryServicesPermissionEntryCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return _DirectoryServicesPermissionEntryCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the inner collection, the same object the Equals overloads compare with.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode()
        {
            return _DirectoryServicesPermissionEntryCollection.GetHashCode();
        }

        #endregion Object methods


        #region Unwrap

        /// <summary>
        /// This and the three methods after it pass the same inner collection to ClrUtils.Wrap,
        /// each under a different base class or interface type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Collections.CollectionBase AsCollectionBase()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(_DirectoryServicesPermissionEntryCollection);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_DirectoryServicesPermissionEntryCollection);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DirectoryServicesPermissionEntryCollection);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DirectoryServicesPermissionEntryCollection);
        }

        /// <summary>
        /// Hides object.GetType with new and returns the inner collection's runtime type, while
        /// GetWrappedType returns the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public new Type GetType()
        {
            return _DirectoryServicesPermissionEntryCollection.GetType();
        }

        /// <summary>
        /// base.GetType is object.GetType on this instance, so the result is the wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored inner reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public object Unwrap()
        {
            return _DirectoryServicesPermissionEntryCollection;
        }

        [System.Runtime.InteropServices.DispId(25)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_DirectoryServicesPermissionEntryCollection);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DirectoryServicesPermissionEntryCollection);
        }

        #endregion Unwrap
    }
}
