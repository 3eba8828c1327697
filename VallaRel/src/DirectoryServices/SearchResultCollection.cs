/*
 * Wraps a System.DirectoryServices.SearchResultCollection, the result set of a directory search,
 * behind IClrObject. Unlike the other wrappers it has only the adopting constructor, so instances
 * come from existing framework collections, either through that constructor or through the
 * implicit conversions, which map null to null. Indexing, counting, lookup and copying forward to
 * the wrapped collection, while the enumerator and the base-class and interface views go through
 * ClrUtils.Wrap. Dispose releases the wrapped collection, and the wrapper keeps its reference to
 * it afterwards.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Remoting;

namespace VallaRel.DirectoryServices
{
    public class SearchResultCollection : IClrObject
    {
        /// <summary>
        /// Set once by the constructor and never reassigned.
        /// </summary>
        private System.DirectoryServices.SearchResultCollection _SearchResultCollection;

        /// <summary>
        /// Adopts the collection without a null check or copy, so the results, the handle and
        /// disposal all belong to the framework instance.
        /// </summary>
        public SearchResultCollection(System.DirectoryServices.SearchResultCollection searchResultCollection)
        {
            _SearchResultCollection = searchResultCollection;
        }

        public static implicit operator SearchResultCollection(System.DirectoryServices.SearchResultCollection searchResultCollection)
        {
            if (searchResultCollection != null)
            {
                return new SearchResultCollection(searchResultCollection);
            }
            return null;
        }

        public static implicit operator System.DirectoryServices.SearchResultCollection(SearchResultCollection searchResultCollection)
        {
            if (searchResultCollection != null)
            {
                return searchResultCollection._SearchResultCollection;
            }
            return null;
        }

        public static implicit operator SearchResultCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new SearchResultCollection((System.DirectoryServices.SearchResultCollection)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(SearchResultCollection searchResultCollection)
        {
            if (searchResultCollection != null)
            {
                return ClrUtils.AsClrObject(searchResultCollection._SearchResultCollection);
            }
            return null;
        }

        /// <summary>
        /// Indexes into the wrapped collection; an index outside 0 to Count - 1 makes the framework
        /// collection throw.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public SearchResult this[int index]
        {
            get
            {
                return _SearchResultCollection[index];
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int Count
        {
            get
            {
                return _SearchResultCollection.Count;
            }
        }

        /// <summary>
        /// The framework collection's native search handle, passed out unchanged as an IntPtr.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public IntPtr Handle
        {
            get
            {
                return _SearchResultCollection.Handle;
            }
        }

        /// <summary>
        /// The property names the search was asked to load, returned through conversion to
        /// StringArray.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public StringArray PropertiesLoaded
        {
            get
            {
                return _SearchResultCollection.PropertiesLoaded;
            }
        }

        /// <summary>
        /// Releases the framework collection's resources, which any other holder of the same
        /// instance shares.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void Dispose()
        {
            _SearchResultCollection.Dispose();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public IEnumerator GetEnumerator()
        {
            // Each call wraps a new framework enumerator through ClrUtils.Wrap, so separate
            // enumerations do not share a position.
            return ClrUtils.Wrap<IEnumerator>(_SearchResultCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Contains(SearchResult result)
        {
            // Contains and IndexOf look up the given result in the wrapped collection using the
            // framework's own matching.
            return _SearchResultCollection.Contains(result);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void CopyTo(SearchResultArray results, int index)
        {
            _SearchResultCollection.CopyTo(results, index);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public int IndexOf(SearchResult result)
        {
            return _SearchResultCollection.IndexOf(result);
        }

        /// <summary>
        /// Each lifetime-service call comes in two forms: the plain one returns the framework
        /// object, and the underscore form wraps the same result with ClrUtils.AsClrObject for
        /// callers that work in ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Object GetLifetimeService()
        {
            return _SearchResultCollection.GetLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_SearchResultCollection.GetLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Object InitializeLifetimeService()
        {
            return _SearchResultCollection.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_SearchResultCollection.InitializeLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            // Builds the remoting ObjRef for the wrapped framework collection, not for the
            // wrapper.
            return _SearchResultCollection.CreateObjRef(requestedType);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString()
        {
            return _SearchResultCollection.ToString();
        }

        /// <summary>
        /// Equals and GetHashCode defer to the framework collection, and arguments are first
        /// unwrapped by ClrUtils.UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(Object obj)
        {
            return _SearchResultCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return _SearchResultCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode()
        {
            return _SearchResultCollection.GetHashCode();
        }

        /// <summary>
        /// Each As... method passes the same framework collection to ClrUtils.Wrap, typed as its
        /// base class or one of its interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            return ClrUtils.Wrap<MarshalByRefObject>(_SearchResultCollection);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_SearchResultCollection);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(_SearchResultCollection);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_SearchResultCollection);
        }

        /// <summary>
        /// Hides object.GetType to report the framework collection's type; GetWrappedType returns
        /// this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public new Type GetType()
        {
            return _SearchResultCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public new Object Unwrap()
        {
            return (Object)_SearchResultCollection;
        }

        /// <summary>
        /// AsPointer and AsClrObject both work on the framework collection rather than the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SearchResultCollection);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SearchResultCollection);
        }
    }
}
