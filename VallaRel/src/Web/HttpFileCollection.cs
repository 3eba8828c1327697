/*
 * Wraps a single System.Web.HttpFileCollection, the uploaded files of a request, for callers that
 * use dispatch IDs or ClrObject. A wrapper is built only around an existing collection, given
 * directly or recovered from a NameObjectCollectionBase wrapper, so there is no way here to create
 * an empty one. Members forward to that one collection and return files converted to
 * HttpPostedFile through that class's implicit operator. GetMultiple returns every file posted
 * under one field name. Implicit operators map null to null and allocate a new wrapper on each
 * inbound conversion.
 */
using System;
using System.Collections.Specialized;

using VallaRel.Common;

namespace VallaRel.Web
{
    public class HttpFileCollection : IClrObject
    {
        /// <summary>
        /// Holds the request's collection by reference. Every member reads that same collection.
        /// </summary>
        private System.Web.HttpFileCollection _HttpFileCollection;

        /// <summary>
        /// There is no null check, so a null argument leaves every member throwing
        /// NullReferenceException.
        /// </summary>
        public HttpFileCollection(System.Web.HttpFileCollection httpFileCollection)
        {
            this._HttpFileCollection = httpFileCollection;
        }

        /// <summary>
        /// Pulls the concrete file collection out of a NameObjectCollectionBase wrapper and chains
        /// to the constructor that takes it.
        /// </summary>
        public HttpFileCollection(Collections.Specialized.NameObjectCollectionBase nameobjectcollectionbase) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.HttpFileCollection>(nameobjectcollectionbase))
        {
        }

        public static implicit operator HttpFileCollection(System.Web.HttpFileCollection httpFileCollection)
        {
            if (httpFileCollection != null)
                return new HttpFileCollection(httpFileCollection);
            return null;
        }

        public static implicit operator System.Web.HttpFileCollection(HttpFileCollection httpFileCollection)
        {
            if (httpFileCollection != null)
                return httpFileCollection._HttpFileCollection;
            return null;
        }

        public static implicit operator HttpFileCollection(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new HttpFileCollection((System.Web.HttpFileCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(HttpFileCollection httpFileCollection)
        {
            if (httpFileCollection != null)
                return VallaRel.Common.ClrUtils.AsClrObject(httpFileCollection._HttpFileCollection);
            return null;
        }

        /// <summary>
        /// DispIds are the identifiers late-bound callers bind to, so keep existing numbers stable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public HttpPostedFile this[string name]
        {
            // Returns the first file posted under that field name. Use GetMultiple when one field
            // carries several files.
            get => (HttpPostedFile)this._HttpFileCollection[name];
        }

        [System.Runtime.InteropServices.DispId(1)]
        public HttpPostedFile this[int index]
        {
            // index must be in 0..Count-1.
            get => (HttpPostedFile)this._HttpFileCollection[index];
        }

        [System.Runtime.InteropServices.DispId(2)]
        public StringArray AllKeys
        {
            // Holds form field names, one per file. A field that posted three files appears three
            // times.
            get => (StringArray)this._HttpFileCollection.AllKeys;
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int Count
        {
            get => this._HttpFileCollection.Count;
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Collections.Specialized.NameObjectCollectionBase_KeysCollection Keys
        {
            get => (Collections.Specialized.NameObjectCollectionBase_KeysCollection)this._HttpFileCollection.Keys;
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void CopyTo(Array dest, int index)
        {
            // dest needs room for Count items from index onward, or the underlying copy throws.
            this._HttpFileCollection.CopyTo((System.Array)dest, index);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public HttpPostedFile Get(string name)
        {
            // Same first-match lookup as the string indexer.
            return (HttpPostedFile)this._HttpFileCollection.Get(name);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Collections.Generic.GenericIList GetMultiple(string name)
        {
            // Returns all files for the field, not just the first. For a field with two uploads,
            // the list holds both while Get(name) returns one.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(this._HttpFileCollection.GetMultiple(name));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public HttpPostedFile Get(int index)
        {
            return (HttpPostedFile)this._HttpFileCollection.Get(index);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public string GetKey(int index)
        {
            // Returns the field name at position index, which pairs with Get(index).
            return this._HttpFileCollection.GetKey(index);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            this._HttpFileCollection.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void OnDeserialization(object sender)
        {
            // sender goes through ClrUtils.UnwrapObject before it reaches the wrapped collection's
            // deserialization callback.
            this._HttpFileCollection.OnDeserialization(VallaRel.Common.ClrUtils.UnwrapObject(sender));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void OnDeserialization(ClrObject sender)
        {
            this._HttpFileCollection.OnDeserialization(VallaRel.Common.ClrUtils.UnwrapObject(sender));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // NameObjectCollectionBase enumerates keys, so iteration yields field names, not
            // HttpPostedFile objects.
            return ClrUtils.Wrap<Collections.IEnumerator>(this._HttpFileCollection.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString()
        {
            return this._HttpFileCollection.ToString();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped through ClrUtils.UnwrapObject before the wrapped collection
            // compares it with itself.
            return this._HttpFileCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return this._HttpFileCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode()
        {
            return this._HttpFileCollection.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.Collections.Specialized.NameObjectCollectionBase AsNameObjectCollectionBase()
        {
            // Shows the same collection as the NameObjectCollectionBase wrapper type, which the
            // second constructor accepts back.
            return VallaRel.Common.ClrUtils.Wrap<Collections.Specialized.NameObjectCollectionBase>(this._HttpFileCollection);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<Collections.ICollection>(this._HttpFileCollection);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<Collections.IEnumerable>(this._HttpFileCollection);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<Runtime.Serialization.ISerializable>(this._HttpFileCollection);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
        {
            return VallaRel.Common.ClrUtils.Wrap<Runtime.Serialization.IDeserializationCallback>(this._HttpFileCollection);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public Type GetType()
        {
            // Reports the wrapped collection's runtime type and hides object.GetType on the
            // wrapper.
            return (Type)this._HttpFileCollection.GetType();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public Type GetWrappedType()
        {
            // base.GetType() gives this wrapper class's type, not the wrapped collection's.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public object Unwrap()
        {
            return this._HttpFileCollection;
        }

        [System.Runtime.InteropServices.DispId(26)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._HttpFileCollection);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._HttpFileCollection);
        }
    }
}
