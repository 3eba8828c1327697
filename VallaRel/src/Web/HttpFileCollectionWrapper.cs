/*
 * Wraps a System.Web.HttpFileCollectionWrapper, the System.Web adapter that presents an
 * HttpFileCollection through the HttpFileCollectionBase API, and exposes the same uploaded-file
 * members as the base-class wrapper. It can be built from the adapter itself or from a VallaRel
 * HttpFileCollection, for which it creates a fresh adapter. It can also be built from a VallaRel
 * HttpFileCollectionBase, whose inner object is unwrapped first. Every member then forwards to the
 * stored adapter, wrapping results in VallaRel types and unwrapping object or ClrObject arguments
 * before passing them on.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.Specialized;
using VallaRel.IO;
using VallaRel.Runtime.Serialization;
using VallaRel.Text;
using VallaRel.Web;

namespace VallaRel.Web
{
    public class HttpFileCollectionWrapper : IClrObject
    {
        /// <summary>
        /// The stored adapter, set once by a constructor and never reassigned; none of the
        /// constructors rejects null.
        /// </summary>
        private System.Web.HttpFileCollectionWrapper _HttpFileCollectionWrapper;

        public HttpFileCollectionWrapper(System.Web.HttpFileCollectionWrapper httpFileCollectionWrapper)
        {
            this._HttpFileCollectionWrapper = httpFileCollectionWrapper;
        }

        public HttpFileCollectionWrapper(HttpFileCollection httpFileCollection)
        {
            // The only constructor that builds a new System.Web object. It casts the VallaRel
            // collection to System.Web.HttpFileCollection and wraps it in a new adapter, so two
            // wrappers made this way from one collection hold distinct adapter instances.
            this._HttpFileCollectionWrapper = new System.Web.HttpFileCollectionWrapper((System.Web.HttpFileCollection)httpFileCollection);
        }


        /// <summary>
        /// Recovers the inner object of a VallaRel HttpFileCollectionBase through ClrUtils.UnWrap,
        /// typed as System.Web.HttpFileCollectionWrapper, so this constructor targets base wrappers
        /// whose inner object is such an adapter.
        /// </summary>
        public HttpFileCollectionWrapper(HttpFileCollectionBase httpfilecollectionbase)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.HttpFileCollectionWrapper>(httpfilecollectionbase))
        {

        }
        #region Operator Overloads

        public static implicit operator HttpFileCollectionWrapper(System.Web.HttpFileCollectionWrapper httpFileCollectionWrapper)
        {
            // Null passes through as null in this operator and the three that follow.
            if (httpFileCollectionWrapper != null)
                return new HttpFileCollectionWrapper(httpFileCollectionWrapper);
            else
                return null;
        }


        public static implicit operator System.Web.HttpFileCollectionWrapper(HttpFileCollectionWrapper httpFileCollectionWrapper)
        {
            if (httpFileCollectionWrapper != null)
                return httpFileCollectionWrapper._HttpFileCollectionWrapper;
            else
                return null;
        }

        public static implicit operator HttpFileCollectionWrapper(ClrObject rObject)
        {
            if (rObject != null)
                return new HttpFileCollectionWrapper((System.Web.HttpFileCollectionWrapper)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }


        public static implicit operator ClrObject(HttpFileCollectionWrapper httpFileCollectionWrapper)
        {
            if (httpFileCollectionWrapper != null)
                return VallaRel.Common.ClrUtils.AsClrObject(httpFileCollectionWrapper._HttpFileCollectionWrapper);
            else
                return null;
        }

        #endregion

        #region Members

        #region Properties

        /// <summary>
        /// These DispId numbers belong to this class alone. Keys, SyncRoot, SyncRoot_ and both
        /// indexers are numbered differently from HttpFileCollectionBase (Keys is 3 here and 7
        /// there), while the methods from 8 onward match.
        /// </summary>
        [DispId(0)]
        public StringArray AllKeys
        {
            get { return (StringArray)this._HttpFileCollectionWrapper.AllKeys; }
        }

        [DispId(1)]
        public int Count
        {
            get { return this._HttpFileCollectionWrapper.Count; }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get { return this._HttpFileCollectionWrapper.IsSynchronized; }
        }

        [DispId(3)]
        public NameObjectCollectionBase_KeysCollection Keys
        {
            get { return (NameObjectCollectionBase_KeysCollection)this._HttpFileCollectionWrapper.Keys; }
        }

        [DispId(4)]
        public object SyncRoot
        {
            get { return this._HttpFileCollectionWrapper.SyncRoot; }
        }

        [DispId(5)]
        public ClrObject SyncRoot_
        {
            // Returns the same lock object as SyncRoot, handed out through ClrUtils.AsClrObject
            // instead of as a raw object.
            get { return VallaRel.Common.ClrUtils.AsClrObject(this._HttpFileCollectionWrapper.SyncRoot); }
        }

        [DispId(6)]
        public HttpPostedFileBase this[String name]
        {
            // The cast runs HttpPostedFileBase's implicit conversion, which returns null for a
            // null System.Web result; the int indexer and the Get overloads rely on the same path.
            get { return (HttpPostedFileBase)this._HttpFileCollectionWrapper[name]; }
        }

        [DispId(7)]
        public HttpPostedFileBase this[int index]
        {
            get { return (HttpPostedFileBase)this._HttpFileCollectionWrapper[index]; }
        }

        #endregion

        #region Methods

        [DispId(8)]
        public void CopyTo(Array dest, int index)
        {
            this._HttpFileCollectionWrapper.CopyTo((System.Array)dest, index);
        }

        [DispId(9)]
        public HttpPostedFileBase Get(int index)
        {
            return (HttpPostedFileBase)this._HttpFileCollectionWrapper.Get(index);
        }

        [DispId(10)]
        public HttpPostedFileBase Get(String name)
        {
            return (HttpPostedFileBase)this._HttpFileCollectionWrapper.Get(name);
        }

        [DispId(11)]
        public GenericIList GetMultiple(String name)
        {
            // Wraps the System.Web list of every file posted under the given name as a
            // GenericIList through ClrUtils.Wrap, without building a new list here.
            return (GenericIList)VallaRel.Common.ClrUtils.Wrap<GenericIList>(this._HttpFileCollectionWrapper.GetMultiple(name));
        }

        [DispId(12)]
        public IEnumerator GetEnumerator()
        {
            // The enumerator comes from the adapter and is wrapped as a VallaRel IEnumerator. For
            // a NameObjectCollectionBase-derived collection such as this, the enumerator yields
            // the keys rather than the posted files.
            return (IEnumerator)VallaRel.Common.ClrUtils.Wrap<IEnumerator>(this._HttpFileCollectionWrapper.GetEnumerator());
        }

        [DispId(13)]
        public String GetKey(int index)
        {
            return this._HttpFileCollectionWrapper.GetKey(index);
        }

        [DispId(14)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this._HttpFileCollectionWrapper.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(15)]
        public void OnDeserialization(object sender)
        {
            // The sender goes through ClrUtils.UnwrapObject before reaching the adapter, in both
            // overloads.
            this._HttpFileCollectionWrapper.OnDeserialization(VallaRel.Common.ClrUtils.UnwrapObject(sender));
        }

        [DispId(16)]
        public void OnDeserialization(ClrObject sender)
        {
            this._HttpFileCollectionWrapper.OnDeserialization(VallaRel.Common.ClrUtils.UnwrapObject(sender));
        }

        [DispId(17)]
        public override string ToString()
        {
            return this._HttpFileCollectionWrapper.ToString();
        }

        [DispId(18)]
        public override bool Equals(object obj)
        {
            // Equality and the hash code below are both computed by the stored adapter, with the
            // argument unwrapped first, so the results follow the adapter rather than this wrapper
            // object.
            return this._HttpFileCollectionWrapper.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(19)]
        public bool Equals(ClrObject obj)
        {
            return this._HttpFileCollectionWrapper.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(20)]
        public override int GetHashCode()
        {
            return this._HttpFileCollectionWrapper.GetHashCode();
        }

        [DispId(21)]
        public HttpFileCollectionBase AsHttpFileCollectionBase()
        {
            // Views the same adapter as HttpFileCollectionBase, the System.Web base type that
            // HttpFileCollectionWrapper derives from.
            return (HttpFileCollectionBase)VallaRel.Common.ClrUtils.Wrap<HttpFileCollectionBase>(this._HttpFileCollectionWrapper);
        }

        [DispId(22)]
        public ICollection AsICollection()
        {
            return (ICollection)VallaRel.Common.ClrUtils.Wrap<ICollection>(this._HttpFileCollectionWrapper);
        }

        [DispId(23)]
        public IEnumerable AsIEnumerable()
        {
            return (IEnumerable)VallaRel.Common.ClrUtils.Wrap<IEnumerable>(this._HttpFileCollectionWrapper);
        }

        [DispId(24)]
        public ISerializable AsISerializable()
        {
            return (ISerializable)VallaRel.Common.ClrUtils.Wrap<ISerializable>(this._HttpFileCollectionWrapper);
        }

        [DispId(25)]
        public IDeserializationCallback AsIDeserializationCallback()
        {
            return (IDeserializationCallback)VallaRel.Common.ClrUtils.Wrap<IDeserializationCallback>(this._HttpFileCollectionWrapper);
        }

        #endregion

        #region IClrObject implements

        [DispId(26)]
        public new Type GetType()
        {
            // Because of new, a call made through this class returns the adapter's runtime type,
            // while a call through an object reference reaches object.GetType and returns this
            // wrapper's type.
            return (Type)this._HttpFileCollectionWrapper.GetType();
        }

        [DispId(27)]
        public Type GetWrappedType()
        {
            // Returns the VallaRel wrapper class itself, since base.GetType is object.GetType.
            return (Type)base.GetType();
        }

        [DispId(28)]
        public object Unwrap()
        {
            return this._HttpFileCollectionWrapper;
        }

        [DispId(29)]
        public IntPtr AsPointer()
        {
            // Like AsClrObject below, this acts on the stored adapter, not on this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_HttpFileCollectionWrapper);
        }

        [DispId(30)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_HttpFileCollectionWrapper);
        }

        #endregion

        #endregion
    }
}
