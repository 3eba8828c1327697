/*
 * Wraps a library ReadOnlyActiveDirectorySchemaPropertyCollection as an IClrObject, forwarding
 * every read to one held library collection. Items read by index become this namespace's
 * ActiveDirectorySchemaProperty wrappers through that class's implicit operator, and arguments to
 * Contains and IndexOf convert back to the library type through the reverse operator. Implicit
 * operators here convert the collection between the wrapper, the library type and ClrObject,
 * mapping null to null, and the As methods expose interface views through ClrUtils.Wrap. The
 * wrapper caches nothing, so Count and the items always reflect the library collection.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Runtime.InteropServices;


namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class ReadOnlyActiveDirectorySchemaPropertyCollection : IClrObject
    {
        /// <summary>
        /// The held library collection, set only by the constructors and stored without a null
        /// check; every member reads from it.
        /// </summary>
        System.DirectoryServices.ActiveDirectory.ReadOnlyActiveDirectorySchemaPropertyCollection _ReadOnlyActiveDirectorySchemaPropertyCollection;

        public ReadOnlyActiveDirectorySchemaPropertyCollection(System.DirectoryServices.ActiveDirectory.ReadOnlyActiveDirectorySchemaPropertyCollection readOnlyActiveDirectorySchemaPropertyCollection)
        {
            _ReadOnlyActiveDirectorySchemaPropertyCollection = readOnlyActiveDirectorySchemaPropertyCollection;
        }

        /// <summary>
        /// Converts the ReadOnlyCollectionBase through ClrUtils.UnWrap to the library collection,
        /// then chains to the first constructor, which stores the result as it is.
        /// </summary>
        public ReadOnlyActiveDirectorySchemaPropertyCollection(ReadOnlyCollectionBase readonlycollectionbase)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ReadOnlyActiveDirectorySchemaPropertyCollection>(readonlycollectionbase))
        { }

        /// <summary>
        /// Each call makes a new wrapper around the same library collection, and null yields null.
        /// </summary>
        public static implicit operator ReadOnlyActiveDirectorySchemaPropertyCollection(System.DirectoryServices.ActiveDirectory.ReadOnlyActiveDirectorySchemaPropertyCollection readOnlyActiveDirectorySchemaPropertyCollection)
        {
            if (readOnlyActiveDirectorySchemaPropertyCollection != null)
                return new ReadOnlyActiveDirectorySchemaPropertyCollection(readOnlyActiveDirectorySchemaPropertyCollection);
            else
            return null;
        }

        public static implicit operator System.DirectoryServices.ActiveDirectory.ReadOnlyActiveDirectorySchemaPropertyCollection(ReadOnlyActiveDirectorySchemaPropertyCollection readOnlyActiveDirectorySchemaPropertyCollection)
        {
            if (readOnlyActiveDirectorySchemaPropertyCollection != null)
                return readOnlyActiveDirectorySchemaPropertyCollection._ReadOnlyActiveDirectorySchemaPropertyCollection;
            else
                return null;
        }

        /// <summary>
        /// Passes the ClrObject through ClrUtils.UnwrapObject and casts the result to the library
        /// collection type; any other type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator ReadOnlyActiveDirectorySchemaPropertyCollection(ClrObject rObject)
        {
            if (rObject != null)
                return new ReadOnlyActiveDirectorySchemaPropertyCollection((System.DirectoryServices.ActiveDirectory.ReadOnlyActiveDirectorySchemaPropertyCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
            return null;
        }

        public static implicit operator ClrObject(ReadOnlyActiveDirectorySchemaPropertyCollection readOnlyActiveDirectorySchemaPropertyCollection)
        {
            if (readOnlyActiveDirectorySchemaPropertyCollection != null)
                return VallaRel.Common.ClrUtils.AsClrObject(readOnlyActiveDirectorySchemaPropertyCollection._ReadOnlyActiveDirectorySchemaPropertyCollection);
            else
                return null;
        }


        /// <summary>
        /// The cast uses the implicit operator of ActiveDirectorySchemaProperty, so a null item
        /// stays null and every read builds a new wrapper; two reads of the same index give two
        /// wrappers around one library object.
        /// </summary>
        [DispId(0)]
        public ActiveDirectorySchemaProperty this[int index]
        {
            get
            {
                return (ActiveDirectorySchemaProperty)_ReadOnlyActiveDirectorySchemaPropertyCollection[index];
            }
        }

        [DispId(1)]
        public int Count
        {
            get
            {
                return _ReadOnlyActiveDirectorySchemaPropertyCollection.Count;
            }
        }

        /// <summary>
        /// The implicit operator of ActiveDirectorySchemaProperty returns the wrapped library
        /// object, so the library searches with that object; a null argument reaches the library as
        /// null.
        /// </summary>
        [DispId(2)]
        public bool Contains(ActiveDirectorySchemaProperty schemaProperty)
        {
            return _ReadOnlyActiveDirectorySchemaPropertyCollection.Contains((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)schemaProperty);
        }

        /// <summary>
        /// With three properties, one held at position 1 gives IndexOf 1, while an absent property
        /// gives -1.
        /// </summary>
        [DispId(3)]
        public int IndexOf(ActiveDirectorySchemaProperty schemaProperty)
        {
            return _ReadOnlyActiveDirectorySchemaPropertyCollection.IndexOf((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)schemaProperty);
        }

        /// <summary>
        /// The array is cast to a library array, and the copy starts at index in it; for example,
        /// Count 4 with index 1 fills positions 1 through 4, so the array needs at least five
        /// slots.
        /// </summary>
        [DispId(4)]
        public void CopyTo(ActiveDirectorySchemaPropertyArray properties, int index)
        {
            _ReadOnlyActiveDirectorySchemaPropertyCollection.CopyTo((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty[])properties, index);
        }

        /// <summary>
        /// Unlike the indexer, this method does not convert items to wrappers; it passes the
        /// library enumerator as it is to ClrUtils.Wrap.
        /// </summary>
        [DispId(5)]
        public IEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<IEnumerator>(_ReadOnlyActiveDirectorySchemaPropertyCollection.GetEnumerator());
        }

        [DispId(6)]
        public override string ToString()
        {
            return _ReadOnlyActiveDirectorySchemaPropertyCollection.ToString();
        }

        /// <summary>
        /// Passes obj through ClrUtils.UnwrapObject and compares the result with the held
        /// collection using the library's Equals, while GetHashCode forwards to the same
        /// collection.
        /// </summary>
        [DispId(7)]
        public override bool Equals(Object obj)
        {
            return _ReadOnlyActiveDirectorySchemaPropertyCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _ReadOnlyActiveDirectorySchemaPropertyCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _ReadOnlyActiveDirectorySchemaPropertyCollection.GetHashCode();
        }

        /// <summary>
        /// These three methods hand the held library collection to ClrUtils.Wrap, each under a
        /// different interface or base type.
        /// </summary>
        [DispId(10)]
        public ReadOnlyCollectionBase AsReadOnlyCollectionBase()
        {
            return VallaRel.Common.ClrUtils.Wrap<ReadOnlyCollectionBase>(_ReadOnlyActiveDirectorySchemaPropertyCollection);
        }

        [DispId(11)]
        public ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICollection>(_ReadOnlyActiveDirectorySchemaPropertyCollection);
        }

        [DispId(12)]
        public IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IEnumerable>(_ReadOnlyActiveDirectorySchemaPropertyCollection);
        }

        /// <summary>
        /// Hides object.GetType and reports the library collection's type, while GetWrappedType
        /// below reports the wrapper's own type through base.GetType.
        /// </summary>
        [DispId(13)]
        public Type GetType()
        {
            return _ReadOnlyActiveDirectorySchemaPropertyCollection.GetType();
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
            return _ReadOnlyActiveDirectorySchemaPropertyCollection;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ReadOnlyActiveDirectorySchemaPropertyCollection);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ReadOnlyActiveDirectorySchemaPropertyCollection);
        }

    }
}
