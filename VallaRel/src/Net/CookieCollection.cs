using System;
using VallaRel.Common;
using System.Net;

namespace VallaRel.Net
{

    /// <summary>
    /// Wraps a System.Net.CookieCollection so COM and script callers can reach it; every member
    /// forwards to the wrapped instance, and the DispId values fix the dispatch numbers those
    /// callers bind to.
    /// </summary>
    public class CookieCollection : IClrObject
    {
        #region Constructors
        private System.Net.CookieCollection _CookieCollection;

        /// <summary>
        /// Keeps the given instance as is, so changes made through this wrapper are seen by every
        /// other holder of that instance. A null argument is stored, and the first member call then
        /// throws.
        /// </summary>
        public CookieCollection(System.Net.CookieCollection cookieCollection)
        {
            _CookieCollection = cookieCollection;
        }

        public CookieCollection()
        {
            _CookieCollection = new System.Net.CookieCollection();
        }
        #endregion
        #region Operators

        /// <summary>
        /// Each conversion makes a new wrapper, so two wrappers of one collection are different
        /// objects. Equals and GetHashCode forward to the wrapped instance, which keeps such
        /// wrappers comparable.
        /// </summary>
        public static implicit operator VallaRel.Net.CookieCollection(System.Net.CookieCollection cookieCollection)
        {
            if (cookieCollection != null)
                return new VallaRel.Net.CookieCollection((System.Net.CookieCollection)cookieCollection);
            else
                return null;
        }

        /// <summary>
        /// Returns the wrapped instance itself rather than a copy.
        /// </summary>
        public static implicit operator System.Net.CookieCollection(VallaRel.Net.CookieCollection cookieCollection)
        {
            if (cookieCollection != null)
                return cookieCollection._CookieCollection;
            else
                return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not a
        /// System.Net.CookieCollection. A null ClrObject gives null instead of a wrapper around
        /// nothing.
        /// </summary>
        public static implicit operator VallaRel.Net.CookieCollection(ClrObject rObject)
        {
            if (rObject != null)
                return new VallaRel.Net.CookieCollection((System.Net.CookieCollection)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(VallaRel.Net.CookieCollection cookieCollection)
        {
            if (cookieCollection != null)
                return ClrUtils.AsClrObject(cookieCollection._CookieCollection);
            else
                return null;
        }
        #endregion


        #region --Members--
        /// <summary>
        /// Gets a value indicating whether access to the System.Net.CookieCollection is read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsReadOnly
        {
            get
            {
                return _CookieCollection.IsReadOnly;
            }
        }
        /// <summary>
        /// Searches the collection for a System.Net.Cookie with the specified index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Cookie this[int index]
        {
            get
            {
                // Cookie here is the library's wrapper type, so the returned System.Net.Cookie
                // passes through its implicit conversion.
                return _CookieCollection[index];
            }
        }

        /// <summary>
        /// Searches the collection for a System.Net.Cookie with the specified name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Cookie this[string name]
        {
            get
            {
                // For a name that is not present, the framework returns null rather than throwing.
                return _CookieCollection[name];
            }
        }

        /// <summary>
        /// Gets the number of System.Net.Cookie instances in the System.Net.CookieCollection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public int Count
        {
            get
            {
                return _CookieCollection.Count;
            }
        }

        /// <summary>
        /// Gets a value indicating whether access to the collection is synchronized (thread safe).
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsSynchronized
        {
            get
            {
                return _CookieCollection.IsSynchronized;
            }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public object SyncRoot
        {
            get
            {
                return _CookieCollection.SyncRoot;
            }
        }

        /// <summary>
        /// Gets an object that can be used to synchronize access to the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject SyncRoot_
        {
            get
            {
                // Same object as SyncRoot, but wrapped, for callers that can only hold ClrObject
                // values.
                return ClrUtils.AsClrObject(_CookieCollection.SyncRoot);
            }
        }

        /// <summary>
        /// Adds a System.Net.Cookie to the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void Add(
        VallaRel.Net.Cookie cookie)
        {
            // The wrapper argument converts to System.Net.Cookie on the way in. Adding a cookie
            // whose name, domain and path match an existing one replaces that entry instead of
            // adding a second.
            _CookieCollection.Add(cookie);
        }
        /// <summary>
        /// Adds the contents of a System.Net.CookieCollection to the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void Add(
        VallaRel.Net.CookieCollection cookies)
        {
            // The argument converts to the wrapped System.Net.CookieCollection, so its cookies are
            // merged in under the same replace-on-match rule.
            _CookieCollection.Add(cookies);
        }
        /// <summary>
        /// Copies the elements of the collection to an array of type System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void CopyTo(
        Array array,
        int index)
        {
            _CookieCollection.CopyTo(array, index);
        }
        /// <summary>
        /// Copies the elements of the collection to an array of type System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void CopyTo(
        VallaRel.Net.CookieArray array,
        int index)
        {
            // The array wrapper is cast to a System.Net.Cookie[] before the copy, so the copy goes
            // into the underlying array.
            _CookieCollection.CopyTo((System.Net.Cookie[])array, index);
        }
        /// <summary>
        /// Gets a copy of the collection as an enumerable class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_CookieCollection.GetEnumerator());
        }
        /// <summary>
        /// Returns a String that represents the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _CookieCollection.ToString();
        }
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(
        object obj)
        {
            // The argument is unwrapped first, so a wrapper of the same collection compares equal
            // to the bare collection.
            return _CookieCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current System.Object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(
        ClrObject obj)
        {
            return _CookieCollection.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return _CookieCollection.GetHashCode();
        }
        /// <summary>
        /// Returns a wrapped reference of AsICollection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return (VallaRel.Collections.ICollection)ClrUtils.Wrap<VallaRel.Collections.ICollection>(_CookieCollection);
        }
        /// <summary>
        /// Returns a wrapped reference of AsIEnumerable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return (VallaRel.Collections.IEnumerable)ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_CookieCollection);
        }
        /// <summary>
        /// Gets the Type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped type. Use GetWrappedType to get this
            // wrapper's own type.
            return _CookieCollection.GetType();
        }

        /// <summary>
        /// Gets the wrapped Type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this returns the wrapper class and not the
            // wrapped one.
            return base.GetType();
        }
        /// <summary>
        /// Gets the unwrapped object from the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap()
        {
            return _CookieCollection;
        }

        /// <summary>
        /// Gets an IntPtr that points to the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CookieCollection);
        }
        /// <summary>
        /// Gets an IClrObject that represents the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CookieCollection);
        }

        #endregion

    }
}
