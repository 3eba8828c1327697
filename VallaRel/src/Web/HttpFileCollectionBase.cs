/*
 * Wraps a System.Web.HttpFileCollectionBase so that callers working with VallaRel types, ClrObject
 * handles or COM late binding can read uploaded files from it. Every member forwards to the single
 * stored instance. Results are turned into VallaRel wrappers through a cast or a ClrUtils.Wrap
 * call, and object or ClrObject arguments go through ClrUtils.UnwrapObject on the way in. The
 * implicit operators let the wrapper, the System.Web object and a ClrObject stand in for one
 * another, and the DispId numbers fix the member identifiers that late-bound callers use.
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
    public class HttpFileCollectionBase : IClrObject
    {
        /// <summary>
        /// The wrapped instance that every member reads; nothing here checks it for null, so a
        /// wrapper built directly around null throws on the first forwarded call.
        /// </summary>
        private System.Web.HttpFileCollectionBase _HttpFileCollectionBase;

        public HttpFileCollectionBase(System.Web.HttpFileCollectionBase httpFileCollectionBase)
        {
            this._HttpFileCollectionBase = httpFileCollectionBase;
        }

        /// <summary>
        /// Recovers the System.Web object from the VallaRel NameObjectCollectionBase view through
        /// ClrUtils.UnWrap, then stores it through the first constructor.
        /// </summary>
        public HttpFileCollectionBase(NameObjectCollectionBase nameobjectcollectionbase)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.HttpFileCollectionBase>(nameobjectcollectionbase))
        {

        }

        #region Operator Overloads

        public static implicit operator HttpFileCollectionBase(System.Web.HttpFileCollectionBase httpFileCollectionBase)
        {
            // Null maps to null here and in the three operators below, so a null never becomes a
            // wrapper around null.
            if (httpFileCollectionBase != null)
                return new HttpFileCollectionBase(httpFileCollectionBase);
            else
                return null;
        }


        public static implicit operator System.Web.HttpFileCollectionBase(HttpFileCollectionBase httpFileCollectionBase)
        {
            if (httpFileCollectionBase != null)
                return httpFileCollectionBase._HttpFileCollectionBase;
            else
                return null;
        }

        public static implicit operator HttpFileCollectionBase(ClrObject rObject)
        {
            if (rObject != null)
                return new HttpFileCollectionBase((System.Web.HttpFileCollectionBase)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }


        public static implicit operator ClrObject(HttpFileCollectionBase httpFileCollectionBase)
        {
            if (httpFileCollectionBase != null)
                return VallaRel.Common.ClrUtils.AsClrObject(httpFileCollectionBase._HttpFileCollectionBase);
            else
                return null;
        }

        #endregion

        #region Members

        #region Properties

        /// <summary>
        /// DispId values are the identifiers late-bound COM callers bind to, and renumbering them
        /// changes which member such a caller reaches. HttpFileCollectionWrapper numbers its
        /// properties in a different order, for example Keys is 7 here and 3 there.
        /// </summary>
        [DispId(0)]
        public StringArray AllKeys
        {
            get { return (StringArray)this._HttpFileCollectionBase.AllKeys; }
        }

        [DispId(1)]
        public int Count
        {
            get { return this._HttpFileCollectionBase.Count; }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get { return this._HttpFileCollectionBase.IsSynchronized; }
        }

        [DispId(3)]
        public object SyncRoot
        {
            get { return this._HttpFileCollectionBase.SyncRoot; }
        }

        /// <summary>
        /// Returns the same lock object as SyncRoot, but passed through ClrUtils.AsClrObject
        /// instead of as a raw object.
        /// </summary>
        [DispId(4)]
        public ClrObject SyncRoot_
        {
            get { return VallaRel.Common.ClrUtils.AsClrObject(this._HttpFileCollectionBase.SyncRoot); }
        }

        [DispId(5)]
        public HttpPostedFileBase this[String name]
        {
            // The cast runs HttpPostedFileBase's implicit conversion, so a null System.Web result
            // comes back as null rather than as an empty wrapper. The int indexer and both Get
            // overloads take the same path.
            get { return (HttpPostedFileBase)this._HttpFileCollectionBase[name]; }
        }

        [DispId(6)]
        public HttpPostedFileBase this[int index]
        {
            get { return (HttpPostedFileBase)this._HttpFileCollectionBase[index]; }
        }

        [DispId(7)]
        public NameObjectCollectionBase_KeysCollection Keys
        {
            get { return (NameObjectCollectionBase_KeysCollection)this._HttpFileCollectionBase.Keys; }
        }

        #endregion

        #region Methods

        [DispId(8)]
        public void CopyTo(Array dest, int index)
        {
            this._HttpFileCollectionBase.CopyTo((System.Array)dest, index);
        }

        [DispId(9)]
        public HttpPostedFileBase Get(int index)
        {
            return (HttpPostedFileBase)this._HttpFileCollectionBase.Get(index);
        }

        [DispId(10)]
        public HttpPostedFileBase Get(String name)
        {
            return (HttpPostedFileBase)this._HttpFileCollectionBase.Get(name);
        }

        [DispId(11)]
        public GenericIList GetMultiple(String name)
        {
            // System.Web returns a list of every file posted under one field name, and that list
            // is handed to ClrUtils.Wrap<GenericIList> rather than being copied item by item here.
            return (GenericIList)VallaRel.Common.ClrUtils.Wrap<GenericIList>(this._HttpFileCollectionBase.GetMultiple(name));
        }

        [DispId(12)]
        public IEnumerator GetEnumerator()
        {
            return (IEnumerator)VallaRel.Common.ClrUtils.Wrap<IEnumerator>(this._HttpFileCollectionBase.GetEnumerator());
        }

        [DispId(13)]
        public String GetKey(int index)
        {
            return this._HttpFileCollectionBase.GetKey(index);
        }

        [DispId(14)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            this._HttpFileCollectionBase.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(15)]
        public void OnDeserialization(object sender)
        {
            // Both OnDeserialization overloads pass the sender through ClrUtils.UnwrapObject
            // before it reaches System.Web.
            this._HttpFileCollectionBase.OnDeserialization(VallaRel.Common.ClrUtils.UnwrapObject(sender));
        }

        [DispId(16)]
        public void OnDeserialization(ClrObject sender)
        {
            this._HttpFileCollectionBase.OnDeserialization(VallaRel.Common.ClrUtils.UnwrapObject(sender));
        }

        [DispId(17)]
        public override string ToString()
        {
            return this._HttpFileCollectionBase.ToString();
        }

        [DispId(18)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject, and the wrapped object's Equals
            // does the comparison. GetHashCode also forwards, so equality and hashing both follow
            // the wrapped instance rather than this wrapper's identity.
            return this._HttpFileCollectionBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(19)]
        public bool Equals(ClrObject obj)
        {
            return this._HttpFileCollectionBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(20)]
        public override int GetHashCode()
        {
            return this._HttpFileCollectionBase.GetHashCode();
        }

        [DispId(21)]
        public NameObjectCollectionBase AsNameObjectCollectionBase()
        {
            // Each As method hands the same stored instance to ClrUtils.Wrap under another base
            // type or interface, and none of them creates a new System.Web object.
            return (NameObjectCollectionBase)VallaRel.Common.ClrUtils.Wrap<NameObjectCollectionBase>(this._HttpFileCollectionBase);
        }

        [DispId(22)]
        public ICollection AsICollection()
        {
            return (ICollection)VallaRel.Common.ClrUtils.Wrap<ICollection>(this._HttpFileCollectionBase);
        }

        [DispId(23)]
        public IEnumerable AsIEnumerable()
        {
            return (IEnumerable)VallaRel.Common.ClrUtils.Wrap<IEnumerable>(this._HttpFileCollectionBase);
        }

        [DispId(24)]
        public ISerializable AsISerializable()
        {
            return (ISerializable)VallaRel.Common.ClrUtils.Wrap<ISerializable>(this._HttpFileCollectionBase);
        }

        [DispId(25)]
        public IDeserializationCallback AsIDeserializationCallback()
        {
            return (IDeserializationCallback)VallaRel.Common.ClrUtils.Wrap<IDeserializationCallback>(this._HttpFileCollectionBase);
        }

        #endregion

        #region IClrObject implements

        /// <summary>
        /// Because this hides object.GetType with new, a call made through this class returns the
        /// runtime type of the wrapped System.Web object. A call through an object reference still
        /// gets the wrapper's own type.
        /// </summary>
        [DispId(26)]
        public new Type GetType()
        {
            return (Type)this._HttpFileCollectionBase.GetType();
        }

        [DispId(27)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType, so this returns the VallaRel wrapper class, the
            // reverse of GetType above.
            return (Type)base.GetType();
        }

        [DispId(28)]
        public object Unwrap()
        {
            return this._HttpFileCollectionBase;
        }

        [DispId(29)]
        public IntPtr AsPointer()
        {
            // Like AsClrObject below, this acts on the stored System.Web instance, not on the
            // wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_HttpFileCollectionBase);
        }

        [DispId(30)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_HttpFileCollectionBase);
        }

        #endregion

        #endregion
    }
}
