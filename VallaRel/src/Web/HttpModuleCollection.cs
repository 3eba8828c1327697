/*
 * Exposes an ASP.NET module collection to late-bound callers through fixed dispatch IDs. It offers
 * lookup, key and count access but no members that add or remove modules. Module lookups by name
 * or index come back wrapped as IHttpModule through ClrUtils.Wrap, and the Cast region offers the
 * same collection under its base-class and interface views. The conversion operators map null to
 * null in both directions, but the constructors store their argument unchecked, so a wrapper
 * created over null throws NullReferenceException when used.
 */
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.Runtime.Caching;
using VallaRel.Runtime.Serialization;
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;

namespace VallaRel.Web
{
    public class  HttpModuleCollection : IClrObject
    {
        private System.Web.HttpModuleCollection _HttpModuleCollection;

        public HttpModuleCollection(System.Web.HttpModuleCollection httpModuleCollection) => _HttpModuleCollection = httpModuleCollection;

        #region Conversions

        /// <summary>
        /// Rebuilds this wrapper from a wrapped NameObjectCollectionBase by passing
        /// ClrUtils.UnWrap's result for the module-collection type to the main constructor.
        /// </summary>
        public  HttpModuleCollection(NameObjectCollectionBase nameobjectcollectionbase) : this(ClrUtils.UnWrap<System.Web.HttpModuleCollection>(nameobjectcollectionbase)) { }
        
        public static implicit operator HttpModuleCollection(System.Web.HttpModuleCollection httpModuleCollection) => httpModuleCollection != null ? new HttpModuleCollection(httpModuleCollection) : null;
        public static implicit operator System.Web.HttpModuleCollection(HttpModuleCollection httpModuleCollection) => httpModuleCollection?._HttpModuleCollection;
        /// <summary>
        /// Null gives null. An unwrapped object that is not a module collection throws
        /// InvalidCastException at the cast.
        /// </summary>
        public static implicit operator HttpModuleCollection(ClrObject rObject) => rObject != null ? new HttpModuleCollection((System.Web.HttpModuleCollection)ClrUtils.UnwrapObject(rObject)) : null;
        public static implicit operator ClrObject(HttpModuleCollection httpModuleCollection) => httpModuleCollection != null ? ClrUtils.AsClrObject(httpModuleCollection._HttpModuleCollection) : null;

        #endregion

        #region IClrObject
        [DispId(25)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_HttpModuleCollection);

        [DispId(26)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_HttpModuleCollection);
        #endregion

        /// <summary>
        /// The framework returns null for an unknown name; what the caller then receives depends on
        /// how Wrap treats null.
        /// </summary>
        [DispId(0)]
        public IHttpModule this[string name] => ClrUtils.Wrap<IHttpModule>(_HttpModuleCollection[name]);
        /// <summary>
        /// The index must lie between 0 and Count - 1.
        /// </summary>
        [DispId(1)]
        public IHttpModule this[int index] => ClrUtils.Wrap<IHttpModule>(_HttpModuleCollection[index]);
        [DispId(2)]
        public StringArray AllKeys => _HttpModuleCollection.AllKeys;
        [DispId(3)]
        public int Count => _HttpModuleCollection.Count;
        [DispId(4)]
        public NameObjectCollectionBase_KeysCollection Keys => _HttpModuleCollection.Keys;
        /// <summary>
        /// Copies the elements into dest starting at index, so dest needs room for Count elements
        /// from that position onward.
        /// </summary>
        [DispId(5)]
        public void CopyTo(Array dest, int index) => _HttpModuleCollection.CopyTo(dest, index);
        [DispId(6)]
        public IHttpModule Get(string name) => ClrUtils.Wrap<IHttpModule>(_HttpModuleCollection.Get(name));
        [DispId(7)]
        public IHttpModule Get(int index) => ClrUtils.Wrap<IHttpModule>(_HttpModuleCollection.Get(index));
        [DispId(8)]
        public string GetKey(int index) => _HttpModuleCollection.GetKey(index);
        /// <summary>
        /// Explicit conversions turn the wrapper arguments into framework serialization types
        /// before the base-class method runs.
        /// </summary>
        [DispId(9)]
        public void GetObjectData(SerializationInfo info, StreamingContext context) => ((System.Collections.Specialized.NameObjectCollectionBase)_HttpModuleCollection).GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        [DispId(10)]
        public void OnDeserialization(object sender) => ((System.Collections.Specialized.NameObjectCollectionBase)_HttpModuleCollection).OnDeserialization(ClrUtils.UnwrapObject(sender));
        [DispId(11)]
        public void OnDeserialization(ClrObject sender) => ((System.Collections.Specialized.NameObjectCollectionBase)_HttpModuleCollection).OnDeserialization(ClrUtils.UnwrapObject(sender));
        /// <summary>
        /// The base-class enumerator yields the module names (keys), not the modules themselves.
        /// </summary>
        [DispId(12)]
        public IEnumerator GetEnumerator() => ClrUtils.Wrap<IEnumerator>(((System.Collections.Specialized.NameObjectCollectionBase)_HttpModuleCollection).GetEnumerator());

        #region Object
        [DispId(13)]
        public override string ToString() => _HttpModuleCollection.ToString();
        /// <summary>
        /// Unwraps the argument before comparing. GetHashCode also delegates, so equality and
        /// hashing both follow the wrapped collection.
        /// </summary>
        [DispId(14)]
        public override bool Equals(object obj) => _HttpModuleCollection.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(15)]
        public bool Equals(ClrObject obj) =>  _HttpModuleCollection.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(16)]
        public override int GetHashCode() => _HttpModuleCollection.GetHashCode();
        #endregion
        
        #region Cast
        [DispId(17)]
        public NameObjectCollectionBase AsNameObjectCollectionBase() => ClrUtils.Wrap<NameObjectCollectionBase>(_HttpModuleCollection);

        [DispId(18)]
        public ICollection AsICollection() => ClrUtils.Wrap<ICollection>(_HttpModuleCollection);

        [DispId(19)]
        public IEnumerable AsIEnumerable() => ClrUtils.Wrap<IEnumerable>(_HttpModuleCollection);

        [DispId(20)]
        public ISerializable AsISerializable() => ClrUtils.Wrap<ISerializable>(_HttpModuleCollection);
        
        [DispId(21)]
        public IDeserializationCallback AsIDeserializationCallback() => ClrUtils.Wrap<IDeserializationCallback>(_HttpModuleCollection);
        #endregion
        
        #region Reflection
        [DispId(22)]
        public Type GetType() => _HttpModuleCollection.GetType();
        /// <summary>
        /// Returns the runtime type of this wrapper class; GetType returns the wrapped collection's
        /// type.
        /// </summary>
        [DispId(23)]
        public Type GetWrappedType() => base.GetType();
        [DispId(24)]
        public object Unwrap() => _HttpModuleCollection;
        #endregion

    }
}
