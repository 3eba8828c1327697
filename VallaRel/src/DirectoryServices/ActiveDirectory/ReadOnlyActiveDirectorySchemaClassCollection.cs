/*
 * Wraps a library ReadOnlyActiveDirectorySchemaClassCollection as an IClrObject, forwarding every
 * read to one held library collection. Items read by index are cast to this namespace's
 * ActiveDirectorySchemaClass, and items passed to Contains and IndexOf are cast back to the
 * library type before the library searches. Implicit operators convert between the wrapper, the
 * library type and ClrObject, mapping null to null, and the As methods expose interface views
 * through ClrUtils.Wrap. The wrapper adds, removes and caches nothing, so Count and the items come
 * straight from the library collection.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Runtime.InteropServices;


namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class ReadOnlyActiveDirectorySchemaClassCollection : IClrObject
    {
        /// <summary>
        /// The held library collection, set only by the constructors and stored without a null
        /// check; every member reads from it.
        /// </summary>
        System.DirectoryServices.ActiveDirectory.ReadOnlyActiveDirectorySchemaClassCollection _ReadOnlyActiveDirectorySchemaClassCollection;

        public ReadOnlyActiveDirectorySchemaClassCollection(System.DirectoryServices.ActiveDirectory.ReadOnlyActiveDirectorySchemaClassCollection readOnlyActiveDirectorySchemaClassCollection)
        {
            _ReadOnlyActiveDirectorySchemaClassCollection = readOnlyActiveDirectorySchemaClassCollection;
        }

        /// <summary>
        /// Converts the ReadOnlyCollectionBase through ClrUtils.UnWrap to the library collection,
        /// then chains to the first constructor, which stores the result as it is.
        /// </summary>
        public ReadOnlyActiveDirectorySchemaClassCollection(ReadOnlyCollectionBase readonlycollectionbase)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ReadOnlyActiveDirectorySchemaClassCollection>(readonlycollectionbase))
        { }

        /// <summary>
        /// Each call makes a new wrapper around the same library collection, and null yields null.
        /// </summary>
        public static implicit operator ReadOnlyActiveDirectorySchemaClassCollection(System.DirectoryServices.ActiveDirectory.ReadOnlyActiveDirectorySchemaClassCollection readOnlyActiveDirectorySchemaClassCollection)
        {
            if (readOnlyActiveDirectorySchemaClassCollection != null)
                return new ReadOnlyActiveDirectorySchemaClassCollection(readOnlyActiveDirectorySchemaClassCollection);
            else
            return null;
        }

        public static implicit operator System.DirectoryServices.ActiveDirectory.ReadOnlyActiveDirectorySchemaClassCollection(ReadOnlyActiveDirectorySchemaClassCollection readOnlyActiveDirectorySchemaClassCollection)
        {
            if (readOnlyActiveDirectorySchemaClassCollection != null)
                return readOnlyActiveDirectorySchemaClassCollection._ReadOnlyActiveDirectorySchemaClassCollection;
            else
                return null;
        }

        /// <summary>
        /// Passes the ClrObject through ClrUtils.UnwrapObject and casts the result to the library
        /// collection type; any other type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator ReadOnlyActiveDirectorySchemaClassCollection(ClrObject rObject)
        {
            if (rObject != null)
                return new ReadOnlyActiveDirectorySchemaClassCollection((System.DirectoryServices.ActiveDirectory.ReadOnlyActiveDirectorySchemaClassCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
            return null;
        }

        public static implicit operator ClrObject(ReadOnlyActiveDirectorySchemaClassCollection readOnlyActiveDirectorySchemaClassCollection)
        {
            if (readOnlyActiveDirectorySchemaClassCollection != null)
                return VallaRel.Common.ClrUtils.AsClrObject(readOnlyActiveDirectorySchemaClassCollection._ReadOnlyActiveDirectorySchemaClassCollection);
            else
                return null;
        }


        /// <summary>
        /// Reads the library item and casts it to this namespace's ActiveDirectorySchemaClass; per
        /// the library, an index outside 0 to Count minus 1 throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(0)]
        public ActiveDirectorySchemaClass this[int index]
        {
            get
            {
                return (ActiveDirectorySchemaClass)_ReadOnlyActiveDirectorySchemaClassCollection[index];
            }
        }

        [DispId(1)]
        public int Count
        {
            get
            {
                return _ReadOnlyActiveDirectorySchemaClassCollection.Count;
            }
        }

        /// <summary>
        /// Casts the argument to the library type before the library search; with three classes,
        /// one held at position 2 gives Contains true and IndexOf 2, while an absent class gives
        /// false and -1.
        /// </summary>
        [DispId(2)]
        public bool Contains(ActiveDirectorySchemaClass schemaClass)
        {
            return _ReadOnlyActiveDirectorySchemaClassCollection.Contains((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)schemaClass);
        }

        [DispId(3)]
        public int IndexOf(ActiveDirectorySchemaClass schemaClass)
        {
            return _ReadOnlyActiveDirectorySchemaClassCollection.IndexOf((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)schemaClass);
        }

        /// <summary>
        /// The array is cast to a library array, and the copy starts at index in it; for example,
        /// Count 3 with index 2 fills positions 2, 3 and 4, so the array needs at least five slots.
        /// </summary>
        [DispId(4)]
        public void CopyTo(ActiveDirectorySchemaClassArray classes, int index)
        {
            _ReadOnlyActiveDirectorySchemaClassCollection.CopyTo((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass[])classes, index);
        }

        /// <summary>
        /// Unlike the indexer, this method does not cast items to the wrapper type; it passes the
        /// library enumerator as it is to ClrUtils.Wrap.
        /// </summary>
        [DispId(5)]
        public IEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<IEnumerator>(_ReadOnlyActiveDirectorySchemaClassCollection.GetEnumerator());
        }

        [DispId(6)]
        public override string ToString()
        {
            return _ReadOnlyActiveDirectorySchemaClassCollection.ToString();
        }

        /// <summary>
        /// Passes obj through ClrUtils.UnwrapObject and compares the result with the held
        /// collection using the library's Equals, while GetHashCode forwards to the same
        /// collection.
        /// </summary>
        [DispId(7)]
        public override bool Equals(Object obj)
        {
            return _ReadOnlyActiveDirectorySchemaClassCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _ReadOnlyActiveDirectorySchemaClassCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _ReadOnlyActiveDirectorySchemaClassCollection.GetHashCode();
        }

        /// <summary>
        /// These three methods hand the held library collection to ClrUtils.Wrap, each under a
        /// different interface or base type.
        /// </summary>
        [DispId(10)]
        public ReadOnlyCollectionBase AsReadOnlyCollectionBase()
        {
            return VallaRel.Common.ClrUtils.Wrap<ReadOnlyCollectionBase>(_ReadOnlyActiveDirectorySchemaClassCollection);
        }

        [DispId(11)]
        public ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICollection>(_ReadOnlyActiveDirectorySchemaClassCollection);
        }

        [DispId(12)]
        public IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IEnumerable>(_ReadOnlyActiveDirectorySchemaClassCollection);
        }

        /// <summary>
        /// Hides object.GetType and reports the library collection's type, while GetWrappedType
        /// below reports the wrapper's own type through base.GetType.
        /// </summary>
        [DispId(13)]
        public Type GetType()
        {
            return _ReadOnlyActiveDirectorySchemaClassCollection.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held library reference itself, not a copy.
        /// </summary>
        [DispId(15)]
        public Object Unwrap()
        {
            return _ReadOnlyActiveDirectorySchemaClassCollection;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ReadOnlyActiveDirectorySchemaClassCollection);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ReadOnlyActiveDirectorySchemaClassCollection);
        }

    }
}
