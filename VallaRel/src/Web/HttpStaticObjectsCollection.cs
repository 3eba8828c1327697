/*
 * Wraps a System.Web.HttpStaticObjectsCollection, either one passed in or a new empty one, behind
 * members with fixed dispatch numbers. Implicit conversions link the wrapper with both the raw
 * collection and ClrObject, and a null source always maps to null. Members that hand back objects
 * come in pairs: a plain Object form and a ClrObject form whose name ends in an underscore. The
 * wrapping methods return interface-typed views over the same inner collection.
 */
using System;
using System.Web;
using System.Collections;
using System.Collections.Generic;
using System.Web.Management;
using System.Web.SessionState;
using System.Web.UI;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.IO;

namespace VallaRel.Web
{
    public class HttpStaticObjectsCollection : IClrObject
    {
        /// <summary>
        /// The wrapped collection; it is assigned only in the constructors, and every member reads
        /// through it.
        /// </summary>
        private System.Web.HttpStaticObjectsCollection _HttpStaticObjectsCollection;

        public HttpStaticObjectsCollection(System.Web.HttpStaticObjectsCollection httpStaticObjectsCollection)
        {
            _HttpStaticObjectsCollection = httpStaticObjectsCollection;
        }

        /// <summary>
        /// Starts from a fresh empty collection, so Count is 0 until the runtime fills it.
        /// </summary>
        public HttpStaticObjectsCollection()
        {
            _HttpStaticObjectsCollection = new System.Web.HttpStaticObjectsCollection();
        }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting one collection twice gives two
        /// distinct wrappers that share one inner collection.
        /// </summary>
        public static implicit operator HttpStaticObjectsCollection(System.Web.HttpStaticObjectsCollection httpStaticObjectsCollection)
        {
            if (httpStaticObjectsCollection != null)
            {
                return new HttpStaticObjectsCollection(httpStaticObjectsCollection);
            }
            else return null;
        }

        /// <summary>
        /// Hands back the held instance itself, so changes made through it show through the
        /// wrapper.
        /// </summary>
        public static implicit operator System.Web.HttpStaticObjectsCollection(HttpStaticObjectsCollection httpStaticObjectsCollection)
        {
            if (httpStaticObjectsCollection != null)
                return httpStaticObjectsCollection._HttpStaticObjectsCollection;
            else return null;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the unwrapped object is not a
        /// System.Web.HttpStaticObjectsCollection.
        /// </summary>
        public static implicit operator HttpStaticObjectsCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new HttpStaticObjectsCollection((System.Web.HttpStaticObjectsCollection)rObject.UnwrapObject());
            }
            else return null;
        }

        public static implicit operator ClrObject(HttpStaticObjectsCollection httpStaticObjectsCollection)
        {
            if (httpStaticObjectsCollection != null)
                return httpStaticObjectsCollection._HttpStaticObjectsCollection.AsClrObject();
            else return null;
        }

        #region Properties

        [System.Runtime.InteropServices.DispId(0)]
        public bool NeverAccessed
        {
            get { return _HttpStaticObjectsCollection.NeverAccessed; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Object this[string name]
        {
            // Read-only: the indexer has no setter, so entries cannot be replaced through the
            // wrapper.
            get { return _HttpStaticObjectsCollection[name]; }           
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get { return _HttpStaticObjectsCollection.Count; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public Object SyncRoot
        {
            get { return _HttpStaticObjectsCollection.SyncRoot; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject SyncRoot_
        {
            // This is the same lock object as SyncRoot, returned in ClrObject form for callers
            // that work only with ClrObject.
            get { return _HttpStaticObjectsCollection.SyncRoot.AsClrObject(); }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool IsReadOnly
        {
            get { return _HttpStaticObjectsCollection.IsReadOnly; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool IsSynchronized
        {
            get { return _HttpStaticObjectsCollection.IsSynchronized; }
        }

        #endregion

        #region Methods

        [System.Runtime.InteropServices.DispId(7)]
        public Object GetObject(String name)
        {
            return _HttpStaticObjectsCollection.GetObject(name);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.ClrObject GetObject_(String name)
        {
            // Same lookup as GetObject; the result is converted to ClrObject before it is
            // returned.
            return _HttpStaticObjectsCollection.GetObject(name).AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The raw enumerator is wrapped, so callers step through the collection with this
            // library's IEnumerator type.
            return _HttpStaticObjectsCollection.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void CopyTo(Array array, Int32 index)
        {
            // Fills the caller's array from position index onward with the inner collection's
            // entries.
            _HttpStaticObjectsCollection.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void Serialize(VallaRel.IO.BinaryWriter writer)
        {
            // The explicit cast turns the wrapper writer into the System.IO.BinaryWriter that the
            // inner Serialize requires.
            _HttpStaticObjectsCollection.Serialize((System.IO.BinaryWriter)writer);
        }

        #endregion

        #region Object Base Functions

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return _HttpStaticObjectsCollection.ToString();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(Object obj)
        {
            // The argument is unwrapped first, so comparing against another wrapper or against the
            // raw collection compares the inner objects.
            return _HttpStaticObjectsCollection.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj)
        {
            // Same comparison as the Object overload, for callers that hold a ClrObject.
            return _HttpStaticObjectsCollection.Equals(obj.UnwrapObject());
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            // Taken from the inner collection, which matches Equals comparing inner objects.
            return _HttpStaticObjectsCollection.GetHashCode();
        }

        #endregion

        #region Wrapping Methods

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            // A view over the same inner collection, not a copy.
            return _HttpStaticObjectsCollection.Wrap<VallaRel.Collections.ICollection>();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return _HttpStaticObjectsCollection.Wrap<VallaRel.Collections.IEnumerable>();
        }

        #endregion

        #region Common Wrap Methods

        [System.Runtime.InteropServices.DispId(18)]
        public Type GetType()
        {
            // Returns the inner collection's type; GetWrappedType returns this wrapper's own type.
            return _HttpStaticObjectsCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap()
        {
            // Gives the raw collection directly, the same instance that the implicit conversion
            // returns.
            return _HttpStaticObjectsCollection;
        }

        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_HttpStaticObjectsCollection);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_HttpStaticObjectsCollection);
        }

        #endregion
    }
}
