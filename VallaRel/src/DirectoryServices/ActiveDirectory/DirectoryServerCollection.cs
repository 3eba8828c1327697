/*
 * Wraps a framework System.DirectoryServices.ActiveDirectory.DirectoryServerCollection so that
 * VallaRel wrapper types and late-bound callers can use it. A single private field holds the
 * framework collection, and every member forwards to it. On the way in, DirectoryServer and
 * DirectoryServerArray wrappers are converted to framework types; on the way out, framework
 * servers are converted back into wrappers. Implicit operators move between the wrapper, the
 * framework type and ClrObject, and map null to null in each direction. The As... methods hand the
 * same underlying collection to ClrUtils.Wrap so it can be seen as other collection types.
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
    ///  DirectoryServerCollection
    /// </summary>
    public class DirectoryServerCollection : IClrObject
    {
        #region Private Properties

        /// <summary>
        /// Every member delegates to this framework collection. Only the constructors set it, and
        /// neither checks for null, so a wrapper built around null fails on the first member it
        /// uses.
        /// </summary>
        private global::System.DirectoryServices.ActiveDirectory.DirectoryServerCollection _DirectoryServerCollection = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the reference as given rather than a copy, so changes made through either the
        /// wrapper or the framework object are seen by both.
        /// </summary>
        public DirectoryServerCollection ( global::System.DirectoryServices.ActiveDirectory.DirectoryServerCollection directoryServerCollection)
        {
            _DirectoryServerCollection = directoryServerCollection;
        }
        
        /// <summary>
        /// Unwraps the generic collection wrapper to the framework DirectoryServerCollection
        /// through ClrUtils.UnWrap, then chains to the constructor above.
        /// </summary>
        public DirectoryServerCollection ( VallaRel.Collections.CollectionBase collectionbase ) : this ( ClrUtils.UnWrap< global::System.DirectoryServices.ActiveDirectory.DirectoryServerCollection >(collectionbase) ) {}
 
        #endregion

        #region Casting Operators

        /// <summary>
        /// A null framework collection becomes a null wrapper rather than a wrapper around null, so
        /// null checks on the wrapper side still hold.
        /// </summary>
        public static implicit operator DirectoryServerCollection (global::System.DirectoryServices.ActiveDirectory.DirectoryServerCollection directoryServerCollection)
        {
            if (directoryServerCollection != null)
                return new DirectoryServerCollection(directoryServerCollection);
            return null;
        }

        /// <summary>
        /// Gives back the held framework instance itself; a null wrapper yields null.
        /// </summary>
        public static implicit operator global::System.DirectoryServices.ActiveDirectory.DirectoryServerCollection (DirectoryServerCollection directoryServerCollection)
        {
            if (directoryServerCollection != null)
                return directoryServerCollection._DirectoryServerCollection;
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast to the framework type, so an object of any other type makes
        /// the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator DirectoryServerCollection ( ClrObject rObject )
        {
            if ((rObject) != null)
                return new DirectoryServerCollection( ( global::System.DirectoryServices.ActiveDirectory.DirectoryServerCollection ) ClrUtils.UnwrapObject( rObject ));
            return null ;
        }

        public static implicit operator ClrObject (DirectoryServerCollection directoryServerCollection)
        {
            if (directoryServerCollection != null)
                return ClrUtils.AsClrObject(directoryServerCollection._DirectoryServerCollection);
            return null;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// The DispId values fix the member numbers that COM late-bound callers see, so renumbering
        /// or reordering them breaks existing callers. The getter converts the framework element to
        /// the wrapper type; an index outside 0 to Count-1 is rejected by the framework collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DirectoryServer this[int index]
        {
            get
            {

                return (DirectoryServer)
                   _DirectoryServerCollection[index];
            }
            set
            {

                // The value is converted back to a framework DirectoryServer before it is stored,
                // so the list holds the framework object, not the wrapper.
                _DirectoryServerCollection[index] = (global::System.DirectoryServices.ActiveDirectory.DirectoryServer)value;
            }
        }

        /// <summary>
        /// Capacity is the size of the underlying storage, not the number of servers. Setting it
        /// below Count is refused by the framework collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public int Capacity
        {
            get
            {

                return _DirectoryServerCollection.Capacity;
            }
            set
            {

                _DirectoryServerCollection.Capacity = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get
            {
                return _DirectoryServerCollection.Count;
            }
        }

        /// <summary>
        /// Returns the position at which the framework collection placed the new server.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Add( DirectoryServer server  )
        {
            return 
               _DirectoryServerCollection.Add((global::System.DirectoryServices.ActiveDirectory.DirectoryServer)server);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void AddRange( DirectoryServerArray servers  )
        {
             // Converts the DirectoryServerArray wrapper to a framework DirectoryServer[] and adds
             // all of it in one call.
             _DirectoryServerCollection.AddRange((global::System.DirectoryServices.ActiveDirectory.DirectoryServer[])servers);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Contains( DirectoryServer server  )
        {
            return 
               _DirectoryServerCollection.Contains((global::System.DirectoryServices.ActiveDirectory.DirectoryServer)server);
        }

        /// <summary>
        /// index is where the first server lands in the destination, which must have room for Count
        /// elements from that point on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void CopyTo( DirectoryServerArray array , int index  )
        {
             _DirectoryServerCollection.CopyTo((global::System.DirectoryServices.ActiveDirectory.DirectoryServer[])array, index);
        }

        /// <summary>
        /// Gives the zero-based position of the server, or -1 when the framework collection does
        /// not hold it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public int IndexOf( DirectoryServer server  )
        {
            return 
               _DirectoryServerCollection.IndexOf((global::System.DirectoryServices.ActiveDirectory.DirectoryServer)server);
        }

        /// <summary>
        /// Elements at index and above shift up by one. An index equal to Count appends the server.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Insert( int index , DirectoryServer server  )
        {
             _DirectoryServerCollection.Insert( index, 
               (global::System.DirectoryServices.ActiveDirectory.DirectoryServer) server);

        }

        [System.Runtime.InteropServices.DispId(9)]
        public void Remove( DirectoryServer server  )
        {
             _DirectoryServerCollection.Remove((global::System.DirectoryServices.ActiveDirectory.DirectoryServer)server);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void Clear()
        {
           _DirectoryServerCollection.Clear();
        }

        /// <summary>
        /// Elements after index shift down by one, so earlier IndexOf results for them go stale.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void RemoveAt( int index  )
        {
            _DirectoryServerCollection.RemoveAt( index );
        }

        /// <summary>
        /// The framework enumerator is wrapped in a VallaRel IEnumerator so callers stay within the
        /// wrapper types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap < VallaRel.Collections.IEnumerator >(_DirectoryServerCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override String ToString ()
        {
            return _DirectoryServerCollection.ToString();
        }

        /// <summary>
        /// obj first goes through ClrUtils.UnwrapObject, and the wrapped collection's own Equals
        /// then judges the result. GetHashCode also comes from the wrapped collection, which keeps
        /// the two in step.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public override bool Equals( object obj )
        {
            return
             _DirectoryServerCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return
             _DirectoryServerCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public override Int32 GetHashCode()
        {
            return
            _DirectoryServerCollection.GetHashCode();
        }

        #endregion

        /// <summary>
        /// Each As... method passes this same underlying collection to ClrUtils.Wrap, typed as the
        /// requested VallaRel collection base or interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Collections.CollectionBase AsCollectionBase ()
        {
            return ClrUtils.Wrap< VallaRel.Collections.CollectionBase >(_DirectoryServerCollection);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Collections.IList AsIList ()
        {
            return ClrUtils.Wrap< VallaRel.Collections.IList >(_DirectoryServerCollection);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap< VallaRel.Collections.ICollection >(_DirectoryServerCollection);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap< VallaRel.Collections.IEnumerable >(_DirectoryServerCollection);
        }

        #region Generic Method(s)

        /// <summary>
        /// Reports the type of the wrapped framework collection, whereas GetWrappedType reports
        /// this wrapper's own runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Type GetType()
        {
            return (System.Type) _DirectoryServerCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public System.Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        #endregion

        /// <summary>
        /// Returns the held instance itself, so changes made through it show through this wrapper
        /// too.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public Object Unwrap()
        {
           return _DirectoryServerCollection;
        }

        /// <summary>
        /// The pointer is taken for the wrapped framework collection, not for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public IntPtr AsPointer ()
        {
            return ClrUtils.AsPointer ( _DirectoryServerCollection );
        }

        [System.Runtime.InteropServices.DispId(25)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject( _DirectoryServerCollection );
        }
    }
}
