/*
 * Wraps a single System.Web.HttpCookieCollection for callers that reach it by dispatch ID or
 * through ClrObject. A constructor takes an existing collection, creates an empty one, or recovers
 * one from a NameObjectCollectionBase wrapper. All members then forward to that one collection, so
 * adds and removes made here change the collection seen by anyone else holding it. Cookies pass in
 * and out converted between HttpCookie and System.Web.HttpCookie. Implicit operators map null to
 * null both ways and allocate a new wrapper on each inbound conversion.
 */
using System;
using System.Collections.Specialized;

using VallaRel.Common;

namespace VallaRel.Web
{
    public class HttpCookieCollection : IClrObject
    {
        /// <summary>
        /// Holds the collection by reference as passed in, with no copy, so every member acts on
        /// the same cookies.
        /// </summary>
        private System.Web.HttpCookieCollection _HttpCookieCollection;

        /// <summary>
        /// There is no null check, so a null argument leaves every member throwing
        /// NullReferenceException.
        /// </summary>
        public HttpCookieCollection(System.Web.HttpCookieCollection httpCookieCollection)
        {
            this._HttpCookieCollection = httpCookieCollection;
        }

        public HttpCookieCollection()
        {
            // Starts empty, with Count 0.
            this._HttpCookieCollection = new System.Web.HttpCookieCollection();
        }

        /// <summary>
        /// Pulls the concrete cookie collection out of a NameObjectCollectionBase wrapper and
        /// chains to the constructor that takes it, so AsNameObjectCollectionBase output can be
        /// turned back into this type.
        /// </summary>
        public HttpCookieCollection(Collections.Specialized.NameObjectCollectionBase nameobjectcollectionbase) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.HttpCookieCollection>(nameobjectcollectionbase))
        {
        }

        public static implicit operator HttpCookieCollection(System.Web.HttpCookieCollection httpCookieCollection)
        {
            if (httpCookieCollection != null)
                return new HttpCookieCollection(httpCookieCollection);
            return null;
        }

        public static implicit operator System.Web.HttpCookieCollection(HttpCookieCollection httpCookieCollection)
        {
            if (httpCookieCollection != null)
                return httpCookieCollection._HttpCookieCollection;
            return null;
        }

        public static implicit operator HttpCookieCollection(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new HttpCookieCollection((System.Web.HttpCookieCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(HttpCookieCollection httpCookieCollection)
        {
            if (httpCookieCollection != null)
                return VallaRel.Common.ClrUtils.AsClrObject(httpCookieCollection._HttpCookieCollection);
            return null;
        }

        /// <summary>
        /// These DispIds are what late-bound callers bind to, so keep existing numbers when adding
        /// members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public HttpCookie this[string name]
        {
            // The underlying lookup finds the first cookie with that name. Later cookies added
            // under the same name through Add are reachable only by index.
            get => (HttpCookie)this._HttpCookieCollection[name];
        }

        [System.Runtime.InteropServices.DispId(1)]
        public HttpCookie this[int index]
        {
            // index must be in 0..Count-1. Positions follow the order in which cookies were added.
            get => (HttpCookie)this._HttpCookieCollection[index];
        }

        [System.Runtime.InteropServices.DispId(2)]
        public StringArray AllKeys
        {
            // Can list a name more than once after repeated Add calls with that name.
            get => (StringArray)this._HttpCookieCollection.AllKeys;
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int Count
        {
            get => this._HttpCookieCollection.Count;
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Collections.Specialized.NameObjectCollectionBase_KeysCollection Keys
        {
            get => (Collections.Specialized.NameObjectCollectionBase_KeysCollection)this._HttpCookieCollection.Keys;
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void Add(HttpCookie cookie)
        {
            // Appends without replacing. Adding two cookies named "id" gives Count 2, and "id"
            // appears twice in AllKeys.
            this._HttpCookieCollection.Add((System.Web.HttpCookie)cookie);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void CopyTo(Array dest, int index)
        {
            // dest needs room for Count items from index onward, or the underlying copy throws.
            this._HttpCookieCollection.CopyTo((System.Array)dest, index);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public void Set(HttpCookie cookie)
        {
            // Replaces the first cookie with the same name, or adds it if none exists. Two Set
            // calls with name "id" leave one entry, unlike Add.
            this._HttpCookieCollection.Set((System.Web.HttpCookie)cookie);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public void Remove(String name)
        {
            // Removes every cookie stored under that name, not just the first.
            this._HttpCookieCollection.Remove(name);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void Clear()
        {
            this._HttpCookieCollection.Clear();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public HttpCookie Get(string name)
        {
            // Same first-match lookup as the string indexer.
            return (HttpCookie)this._HttpCookieCollection.Get(name);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public HttpCookie Get(int index)
        {
            return (HttpCookie)this._HttpCookieCollection.Get(index);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public string GetKey(int index)
        {
            // Returns the name at position index, so GetKey(i) pairs with Get(i) for the same
            // cookie.
            return this._HttpCookieCollection.GetKey(index);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            this._HttpCookieCollection.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void OnDeserialization(object sender)
        {
            // sender goes through ClrUtils.UnwrapObject before it reaches the wrapped collection's
            // deserialization callback.
            this._HttpCookieCollection.OnDeserialization(VallaRel.Common.ClrUtils.UnwrapObject(sender));
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void OnDeserialization(ClrObject sender)
        {
            this._HttpCookieCollection.OnDeserialization(VallaRel.Common.ClrUtils.UnwrapObject(sender));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // NameObjectCollectionBase enumerates keys, so iteration yields cookie names, not
            // cookies. Use Get(i) or an indexer to reach the HttpCookie objects.
            return ClrUtils.Wrap<Collections.IEnumerator>(this._HttpCookieCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(17)]
        public override string ToString()
        {
            return this._HttpCookieCollection.ToString();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped through ClrUtils.UnwrapObject before the wrapped collection
            // compares it with itself.
            return this._HttpCookieCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(19)]
        public bool Equals(ClrObject obj)
        {
            return this._HttpCookieCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(20)]
        public override int GetHashCode()
        {
            return this._HttpCookieCollection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Collections.Specialized.NameObjectCollectionBase AsNameObjectCollectionBase()
        {
            // Shows the same collection as the NameObjectCollectionBase wrapper type, which the
            // third constructor accepts back.
            return VallaRel.Common.ClrUtils.Wrap<Collections.Specialized.NameObjectCollectionBase>(this._HttpCookieCollection);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<Collections.ICollection>(this._HttpCookieCollection);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<Collections.IEnumerable>(this._HttpCookieCollection);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<Runtime.Serialization.ISerializable>(this._HttpCookieCollection);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
        {
            return VallaRel.Common.ClrUtils.Wrap<Runtime.Serialization.IDeserializationCallback>(this._HttpCookieCollection);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public Type GetType()
        {
            // Reports the wrapped collection's runtime type and hides object.GetType on the
            // wrapper.
            return (Type)this._HttpCookieCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(27)]
        public Type GetWrappedType()
        {
            // base.GetType() gives this wrapper class's type, not the wrapped collection's.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(28)]
        public object Unwrap()
        {
            return this._HttpCookieCollection;
        }

        [System.Runtime.InteropServices.DispId(29)]
        public IntPtr AsPointer()
        {
            // Takes the pointer for the wrapped collection, not for this wrapper.
            return ClrUtils.AsPointer(this._HttpCookieCollection);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._HttpCookieCollection);
        }
    }
}
