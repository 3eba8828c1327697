/*
 * Wraps a framework ReadOnlyDirectoryServerCollection so that VallaRel wrapper types and
 * late-bound callers can use it. The private field holds the framework collection, and each member
 * forwards to it. For lookups, DirectoryServer wrappers are turned into framework servers; for the
 * indexer, framework servers are turned back into wrappers. No member here adds, removes or
 * replaces an element, so the contents are whatever the framework collection holds. Implicit
 * operators convert between the wrapper, the framework type and ClrObject, with null mapping to
 * null.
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
    ///  ReadOnlyDirectoryServerCollection
    /// </summary>
    public class ReadOnlyDirectoryServerCollection : IClrObject
    {
        #region Private Properties

        /// <summary>
        /// The framework collection behind every member. No constructor checks it for null, so a
        /// wrapper around null fails on first use.
        /// </summary>
        private global::System.DirectoryServices.ActiveDirectory.ReadOnlyDirectoryServerCollection _ReadOnlyDirectoryServerCollection = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Keeps the given reference rather than a copy, so the wrapper always reflects the
        /// framework object's current contents.
        /// </summary>
        public ReadOnlyDirectoryServerCollection ( global::System.DirectoryServices.ActiveDirectory.ReadOnlyDirectoryServerCollection readOnlyDirectoryServerCollection)
        {
            _ReadOnlyDirectoryServerCollection = readOnlyDirectoryServerCollection;
        }
        
        /// <summary>
        /// Unwraps a VallaRel ReadOnlyCollectionBase to the framework
        /// ReadOnlyDirectoryServerCollection with ClrUtils.UnWrap before chaining to the
        /// constructor above.
        /// </summary>
        public ReadOnlyDirectoryServerCollection ( VallaRel.Collections.ReadOnlyCollectionBase readonlycollectionbase ) : this ( ClrUtils.UnWrap< global::System.DirectoryServices.ActiveDirectory.ReadOnlyDirectoryServerCollection >(readonlycollectionbase) ) {}
 
        #endregion

        #region Casting Operators

        /// <summary>
        /// Null in gives null out, so callers never receive a wrapper that holds nothing.
        /// </summary>
        public static implicit operator ReadOnlyDirectoryServerCollection (global::System.DirectoryServices.ActiveDirectory.ReadOnlyDirectoryServerCollection readOnlyDirectoryServerCollection)
        {
            if (readOnlyDirectoryServerCollection != null)
                return new ReadOnlyDirectoryServerCollection(readOnlyDirectoryServerCollection);
            return null;
        }

        public static implicit operator global::System.DirectoryServices.ActiveDirectory.ReadOnlyDirectoryServerCollection (ReadOnlyDirectoryServerCollection readOnlyDirectoryServerCollection)
        {
            if (readOnlyDirectoryServerCollection != null)
                return readOnlyDirectoryServerCollection._ReadOnlyDirectoryServerCollection;
            return null;
        }

        /// <summary>
        /// Whatever ClrUtils.UnwrapObject returns is cast to the framework type; an object of
        /// another type throws InvalidCastException here.
        /// </summary>
        public static implicit operator ReadOnlyDirectoryServerCollection ( ClrObject rObject )
        {
            if ((rObject) != null)
                return new ReadOnlyDirectoryServerCollection( ( global::System.DirectoryServices.ActiveDirectory.ReadOnlyDirectoryServerCollection ) ClrUtils.UnwrapObject( rObject ));
            return null ;
        }

        public static implicit operator ClrObject (ReadOnlyDirectoryServerCollection readOnlyDirectoryServerCollection)
        {
            if (readOnlyDirectoryServerCollection != null)
                return ClrUtils.AsClrObject(readOnlyDirectoryServerCollection._ReadOnlyDirectoryServerCollection);
            return null;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// The DispId numbers belong to this class alone and start again at 0, so they must stay
        /// fixed for late-bound callers. The indexer has a getter only, and an index outside 0 to
        /// Count-1 is rejected by the framework collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DirectoryServer this[int index]
        {
            get
            {

                return (DirectoryServer)
                   _ReadOnlyDirectoryServerCollection[index];
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int Count
        {
            get
            {
                return _ReadOnlyDirectoryServerCollection.Count;
            }
        }

        /// <summary>
        /// The wrapper is converted to a framework DirectoryServer first, so the framework
        /// collection alone decides what counts as a match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public bool Contains( DirectoryServer directoryServer  )
        {
            return 
               _ReadOnlyDirectoryServerCollection.Contains((global::System.DirectoryServices.ActiveDirectory.DirectoryServer)directoryServer);
        }

        /// <summary>
        /// Returns the zero-based position, or -1 when the server is absent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int IndexOf( DirectoryServer directoryServer  )
        {
            return 
               _ReadOnlyDirectoryServerCollection.IndexOf((global::System.DirectoryServices.ActiveDirectory.DirectoryServer)directoryServer);
        }

        /// <summary>
        /// index is the starting slot in the destination array, which must have room for Count
        /// servers from there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void CopyTo( DirectoryServerArray directoryServers , int index  )
        {
             _ReadOnlyDirectoryServerCollection.CopyTo((global::System.DirectoryServices.ActiveDirectory.DirectoryServer[])directoryServers, index);
        }

        /// <summary>
        /// Wraps the framework enumerator in a VallaRel IEnumerator so callers never handle the
        /// framework enumerator directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap < VallaRel.Collections.IEnumerator >(_ReadOnlyDirectoryServerCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override String ToString ()
        {
            return _ReadOnlyDirectoryServerCollection.ToString();
        }

        /// <summary>
        /// obj is unwrapped through ClrUtils.UnwrapObject before the wrapped collection's own
        /// Equals is applied. GetHashCode below uses the same object, so equal results hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals( object obj )
        {
            return
             _ReadOnlyDirectoryServerCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return
             _ReadOnlyDirectoryServerCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override Int32 GetHashCode()
        {
            return
            _ReadOnlyDirectoryServerCollection.GetHashCode();
        }

        #endregion

        /// <summary>
        /// Each As... method hands this same framework collection to ClrUtils.Wrap, exposing it
        /// under the named VallaRel type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Collections.ReadOnlyCollectionBase AsReadOnlyCollectionBase ()
        {
            return ClrUtils.Wrap< VallaRel.Collections.ReadOnlyCollectionBase >(_ReadOnlyDirectoryServerCollection);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap< VallaRel.Collections.ICollection >(_ReadOnlyDirectoryServerCollection);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap< VallaRel.Collections.IEnumerable >(_ReadOnlyDirectoryServerCollection);
        }

        #region Generic Method(s)

        /// <summary>
        /// Describes the wrapped framework collection's type; GetWrappedType below describes this
        /// wrapper's runtime type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Type GetType()
        {
            return (System.Type) _ReadOnlyDirectoryServerCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public System.Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        #endregion

        /// <summary>
        /// Returns the very instance held in the field, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Object Unwrap()
        {
           return _ReadOnlyDirectoryServerCollection;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer ()
        {
            return ClrUtils.AsPointer ( _ReadOnlyDirectoryServerCollection );
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject( _ReadOnlyDirectoryServerCollection );
        }
    }
}
