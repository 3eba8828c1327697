/*
 * Wraps the prefix set of a System.Net.HttpListener for COM callers. Count, membership, add,
 * remove, clear, copy and enumeration are forwarded straight to the framework collection held in
 * one readonly field. Edits made here change that shared collection, not a copy, so they affect
 * the listener that owns it. The implicit operators map null to null and otherwise wrap the same
 * object, and AsIEnumerable offers a second view of it.
 */
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.Net
{
    [GuidAttribute("CD3AEA21-9F27-4F63-A968-9D1DE22518B2")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class HttpListenerPrefixCollection : IClrObject
    {
        /// <summary>
        /// The constructor stores a null collection without a check, and later calls that
        /// dereference it then throw NullReferenceException.
        /// </summary>
        private readonly System.Net.HttpListenerPrefixCollection _HttpListenerPrefixCollection = null;

        public HttpListenerPrefixCollection(System.Net.HttpListenerPrefixCollection httpListenerPrefixCollection)
        {
            this._HttpListenerPrefixCollection = httpListenerPrefixCollection;
        }

        public static implicit operator HttpListenerPrefixCollection(System.Net.HttpListenerPrefixCollection httpListenerPrefixCollection)
        {
            if (httpListenerPrefixCollection != null)
            {
                return new HttpListenerPrefixCollection(httpListenerPrefixCollection);
            }

            return null;
        }

        public static implicit operator System.Net.HttpListenerPrefixCollection(HttpListenerPrefixCollection httpListenerPrefixCollection)
        {
            if (httpListenerPrefixCollection != null)
            {
                return httpListenerPrefixCollection._HttpListenerPrefixCollection;
            }

            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding another type throws
        /// InvalidCastException. One that unwraps to null yields a wrapper over null.
        /// </summary>
        public static implicit operator HttpListenerPrefixCollection(ClrObject rObject)
        {
            if (rObject != null)
            { return new HttpListenerPrefixCollection((System.Net.HttpListenerPrefixCollection)ClrUtils.UnwrapObject(rObject)); }

            return null;
        }

        public static implicit operator ClrObject(HttpListenerPrefixCollection httpListenerPrefixCollection)
        {
            if (httpListenerPrefixCollection != null)
            {
                return ClrUtils.AsClrObject(httpListenerPrefixCollection._HttpListenerPrefixCollection);
            }

            return null;
        }

        [DispId(0)]
        public int Count { get { return this._HttpListenerPrefixCollection.Count; } }
        [DispId(1)]
        public bool IsSynchronized { get { return this._HttpListenerPrefixCollection.IsSynchronized; } }
        [DispId(2)]
        public bool IsReadOnly { get { return this._HttpListenerPrefixCollection.IsReadOnly; } }

        /// <summary>
        /// Both CopyTo overloads write the prefixes into the target starting at offset. The target
        /// needs room for Count elements from there, or the framework call throws.
        /// </summary>
        [DispId(3)]
        public void CopyTo(Array array, int offset)
        {
            this._HttpListenerPrefixCollection.CopyTo((System.Array)array, offset);
        }

        [DispId(4)]
        public void CopyTo(StringArray array, int offset)
        {
            this._HttpListenerPrefixCollection.CopyTo((System.String[])array, offset);
        }

        /// <summary>
        /// The framework Add rejects a prefix that does not end with a slash. If the owning
        /// listener is already started, the new prefix takes effect immediately.
        /// </summary>
        [DispId(5)]
        public void Add(string uriPrefix)
        {
            this._HttpListenerPrefixCollection.Add(uriPrefix);
        }

        [DispId(6)]
        public bool Contains(string uriPrefix)
        {
            return this._HttpListenerPrefixCollection.Contains(uriPrefix);
        }

        [DispId(7)]
        public GenericIEnumerator GetEnumerator()
        {
            return ClrUtils.Wrap<GenericIEnumerator>(this._HttpListenerPrefixCollection.GetEnumerator());
        }

        /// <summary>
        /// Returns false when the prefix is not in the collection, rather than throwing.
        /// </summary>
        [DispId(8)]
        public bool Remove(string uriPrefix)
        {
            return this._HttpListenerPrefixCollection.Remove(uriPrefix);
        }

        /// <summary>
        /// Empties the shared collection, so the owning listener loses all of its prefixes, not
        /// just this wrapper's view.
        /// </summary>
        [DispId(9)]
        public void Clear()
        {
            this._HttpListenerPrefixCollection.Clear();
        }

        #region Object overrides

        [DispId(10)]
        public override string ToString()
        {
            return this._HttpListenerPrefixCollection.ToString();
        }

        /// <summary>
        /// Equality and GetHashCode delegate to the wrapped collection, with obj unwrapped first,
        /// so they follow the framework object rather than wrapper identity.
        /// </summary>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            return this._HttpListenerPrefixCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return this._HttpListenerPrefixCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return this._HttpListenerPrefixCollection.GetHashCode();
        }

        #endregion


        #region As X Methods

        /// <summary>
        /// Exposes the same collection through the non-generic IEnumerable wrapper for callers that
        /// accept only that interface. Edits made through either view are seen by both.
        /// </summary>
        [DispId(14)]
        public IEnumerable AsIEnumerable()
        {
            return ClrUtils.Wrap<IEnumerable>(this._HttpListenerPrefixCollection);
        }

        #endregion

        #region

        /// <summary>
        /// New hides object.GetType only for calls through this static type or by dispatch, and
        /// GetWrappedType returns the wrapper's own type.
        /// </summary>
        [DispId(15)]
        public new Type GetType()
        {
            return this._HttpListenerPrefixCollection.GetType();
        }

        [DispId(16)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        #endregion

        #region IClrObject

        [DispId(17)]
        public object Unwrap()
        {
            return this._HttpListenerPrefixCollection;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._HttpListenerPrefixCollection);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._HttpListenerPrefixCollection);
        }

        #endregion
    }
}
