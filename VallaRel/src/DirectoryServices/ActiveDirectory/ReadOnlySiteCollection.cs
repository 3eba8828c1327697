/*
 * Wraps a framework ReadOnlySiteCollection so that VallaRel wrapper types and late-bound callers
 * can use it. One private field holds the framework collection, and each member forwards to it.
 * ActiveDirectorySite wrappers are converted to framework sites for lookups, and framework sites
 * are converted back into wrappers for the indexer. No member of this wrapper changes the
 * collection's contents. Implicit operators move between the wrapper, the framework type and
 * ClrObject, returning null for null input.
 */
#region Imported namespaces

using System;
using System.Runtime.InteropServices;
using System.Collections;

using VallaRel.Common;

#endregion

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    /// <summary>
    ///  ReadOnlySiteCollection
    /// </summary>
    public class ReadOnlySiteCollection : IClrObject
    {
        #region Private Properties

        /// <summary>
        /// The framework site collection all members read from. Nothing checks it for null, so a
        /// wrapper built around null fails on first access.
        /// </summary>
        private global::System.DirectoryServices.ActiveDirectory.ReadOnlySiteCollection _ReadOnlySiteCollection = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Holds the given reference directly, so the wrapper shows later changes the framework
        /// makes to the collection.
        /// </summary>
        public ReadOnlySiteCollection ( global::System.DirectoryServices.ActiveDirectory.ReadOnlySiteCollection readOnlySiteCollection)
        {
            _ReadOnlySiteCollection = readOnlySiteCollection;
        }
        
        /// <summary>
        /// Uses ClrUtils.UnWrap to recover the framework ReadOnlySiteCollection from a VallaRel
        /// ReadOnlyCollectionBase, then chains to the constructor above.
        /// </summary>
        public ReadOnlySiteCollection ( VallaRel.Collections.ReadOnlyCollectionBase readonlycollectionbase ) : this ( ClrUtils.UnWrap< global::System.DirectoryServices.ActiveDirectory.ReadOnlySiteCollection >(readonlycollectionbase) ) {}
 
        #endregion

        #region Casting Operators

        /// <summary>
        /// Maps a null framework collection to a null wrapper instead of wrapping null.
        /// </summary>
        public static implicit operator ReadOnlySiteCollection (global::System.DirectoryServices.ActiveDirectory.ReadOnlySiteCollection readOnlySiteCollection)
        {
            if (readOnlySiteCollection != null)
                return new ReadOnlySiteCollection(readOnlySiteCollection);
            return null;
        }

        public static implicit operator global::System.DirectoryServices.ActiveDirectory.ReadOnlySiteCollection (ReadOnlySiteCollection readOnlySiteCollection)
        {
            if (readOnlySiteCollection != null)
                return readOnlySiteCollection._ReadOnlySiteCollection;
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to ReadOnlySiteCollection, so anything of another type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator ReadOnlySiteCollection ( ClrObject rObject )
        {
            if ((rObject) != null)
                return new ReadOnlySiteCollection( ( global::System.DirectoryServices.ActiveDirectory.ReadOnlySiteCollection ) ClrUtils.UnwrapObject( rObject ));
            return null ;
        }

        public static implicit operator ClrObject (ReadOnlySiteCollection readOnlySiteCollection)
        {
            if (readOnlySiteCollection != null)
                return ClrUtils.AsClrObject(readOnlySiteCollection._ReadOnlySiteCollection);
            return null;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// The DispId numbers are this class's own and must stay stable for late-bound callers. The
        /// indexer is get-only; the framework collection rejects an index outside 0 to Count-1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public ActiveDirectorySite this[int index]
        {
            get
            {

                return (ActiveDirectorySite)
                   _ReadOnlySiteCollection[index];
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int Count
        {
            get
            {
                return _ReadOnlySiteCollection.Count;
            }
        }

        /// <summary>
        /// The site wrapper is converted to the framework ActiveDirectorySite before the lookup, so
        /// matching follows the framework collection's rules.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool Contains( ActiveDirectorySite site  )
        {
            return 
               _ReadOnlySiteCollection.Contains((global::System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)site);
        }

        /// <summary>
        /// Gives the zero-based position, or -1 when the site is not present.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int IndexOf( ActiveDirectorySite site  )
        {
            return 
               _ReadOnlySiteCollection.IndexOf((global::System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)site);
        }

        /// <summary>
        /// The ActiveDirectorySiteArray wrapper becomes a framework ActiveDirectorySite[]. index is
        /// the first destination slot, and the array needs room for Count sites from there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void CopyTo( ActiveDirectorySiteArray sites , int index  )
        {
             _ReadOnlySiteCollection.CopyTo((global::System.DirectoryServices.ActiveDirectory.ActiveDirectorySite[])sites, index);
        }

        /// <summary>
        /// Returns the framework enumerator wrapped as a VallaRel IEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap < VallaRel.Collections.IEnumerator >(_ReadOnlySiteCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override String ToString ()
        {
            return _ReadOnlySiteCollection.ToString();
        }

        /// <summary>
        /// Compares the unwrapped form of obj using the wrapped collection's Equals. GetHashCode
        /// below also comes from that collection, so the two agree.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals( object obj )
        {
            return
             _ReadOnlySiteCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return
             _ReadOnlySiteCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override Int32 GetHashCode()
        {
            return
            _ReadOnlySiteCollection.GetHashCode();
        }

        #endregion

        /// <summary>
        /// These methods pass this same framework collection to ClrUtils.Wrap under different
        /// VallaRel collection types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Collections.ReadOnlyCollectionBase AsReadOnlyCollectionBase ()
        {
            return ClrUtils.Wrap< VallaRel.Collections.ReadOnlyCollectionBase >(_ReadOnlySiteCollection);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap< VallaRel.Collections.ICollection >(_ReadOnlySiteCollection);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap< VallaRel.Collections.IEnumerable >(_ReadOnlySiteCollection);
        }

        #region Generic Method(s)

        /// <summary>
        /// Returns the wrapped collection's type; GetWrappedType returns the wrapper's own runtime
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Type GetType()
        {
            return (System.Type) _ReadOnlySiteCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public System.Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        #endregion

        /// <summary>
        /// Hands out the held framework instance itself, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Object Unwrap()
        {
           return _ReadOnlySiteCollection;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer ()
        {
            return ClrUtils.AsPointer ( _ReadOnlySiteCollection );
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject( _ReadOnlySiteCollection );
        }
    }
}
