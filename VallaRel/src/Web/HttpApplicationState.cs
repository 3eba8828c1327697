/*
 * Wraps an ASP.NET application-state collection for late-bound callers, with each member carrying
 * a fixed dispatch ID and forwarding to the wrapped instance. Values going in pass through
 * ClrUtils.UnwrapObject before they are stored. Values coming out are returned raw, or converted
 * with ClrUtils.AsClrObject in the underscore-suffixed methods. Collection, key and serialization
 * views come back as wrapper types, through implicit conversions or ClrUtils.Wrap. The conversion
 * operators map null to null, but the constructors store their argument unchecked, so members
 * called on a wrapper built from null throw NullReferenceException.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.Runtime.Caching;
using VallaRel.Runtime.Serialization;
using VallaRel.Collections;

namespace VallaRel.Web
{
    public class HttpApplicationState : IClrObject
    {
        /// <summary>
        /// Every member reads or writes through this field; it is set only in the constructor and
        /// never reassigned.
        /// </summary>
        private System.Web.HttpApplicationState _HttpApplicationState;

        public HttpApplicationState(System.Web.HttpApplicationState httpApplicationState) => _HttpApplicationState = httpApplicationState;

        #region Conversions

        /// <summary>
        /// Turns a wrapped NameObjectCollectionBase back into this wrapper by handing
        /// ClrUtils.UnWrap's result for the application-state type to the main constructor.
        /// </summary>
        public HttpApplicationState(NameObjectCollectionBase nameobjectcollectionbase) : this(ClrUtils.UnWrap<System.Web.HttpApplicationState>(nameobjectcollectionbase)) { }

        public static implicit operator HttpApplicationState(System.Web.HttpApplicationState httpApplicationState) => httpApplicationState != null ? new HttpApplicationState(httpApplicationState) : null;
        public static implicit operator System.Web.HttpApplicationState(HttpApplicationState httpApplicationState) => httpApplicationState?._HttpApplicationState;
        /// <summary>
        /// A null ClrObject gives null. An unwrapped object of any other type throws
        /// InvalidCastException at the cast.
        /// </summary>
        public static implicit operator HttpApplicationState(ClrObject rObject) => rObject != null ? new HttpApplicationState((System.Web.HttpApplicationState)ClrUtils.UnwrapObject(rObject)) : null;
        public static implicit operator ClrObject(HttpApplicationState httpApplicationState) => httpApplicationState != null ? ClrUtils.AsClrObject(httpApplicationState._HttpApplicationState) : null;

        #endregion

        #region IClrObject
        [DispId(38)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_HttpApplicationState);

        [DispId(39)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_HttpApplicationState);
        #endregion

        [DispId(0)]
        public int Count => _HttpApplicationState.Count;
        [DispId(1)]
        public object this[string name] { get => _HttpApplicationState[name]; set => _HttpApplicationState[name] = ClrUtils.UnwrapObject(value); }
        [DispId(2)]
        public object this[int index] => _HttpApplicationState[index];

        [DispId(3)]
        public StringArray AllKeys => _HttpApplicationState.AllKeys;

        /// <summary>
        /// The framework's Contents refers to the same application state, so the implicit
        /// conversion gives a new wrapper over the same object, not a separate set of entries.
        /// </summary>
        [DispId(4)]
        public HttpApplicationState Contents => _HttpApplicationState.Contents;

        [DispId(5)]
        public HttpStaticObjectsCollection StaticObjects => _HttpApplicationState.StaticObjects;
        [DispId(6)]
        public NameObjectCollectionBase_KeysCollection Keys => _HttpApplicationState.Keys;

        [DispId(7)]
        public void Add(string name, object value) => _HttpApplicationState.Add(name, ClrUtils.UnwrapObject(value));
        /// <summary>
        /// Behaves exactly like the object overload; both unwrap the value before adding it.
        /// </summary>
        [DispId(8)]
        public void Add(string name, ClrObject value) => _HttpApplicationState.Add(name, ClrUtils.UnwrapObject(value));
        [DispId(9)]
        public void Set(string name, object value) => _HttpApplicationState.Set(name, ClrUtils.UnwrapObject(value));
        [DispId(10)]
        public void Set(string name, ClrObject value) => _HttpApplicationState.Set(name, ClrUtils.UnwrapObject(value));
        [DispId(11)]
        public void Remove(string name) => _HttpApplicationState.Remove(name);
        [DispId(12)]
        public void RemoveAt(int index) => _HttpApplicationState.RemoveAt(index);
        [DispId(13)]
        public void Clear() => _HttpApplicationState.Clear();
        [DispId(14)]
        public void RemoveAll() => _HttpApplicationState.RemoveAll();
        [DispId(15)]
        public object Get(string name) => _HttpApplicationState.Get(name);
        /// <summary>
        /// Performs the same lookup as Get(string) but converts the result with AsClrObject. The
        /// underscore is needed because C# cannot overload on return type alone.
        /// </summary>
        [DispId(16)]
        public ClrObject Get_(string name) => ClrUtils.AsClrObject(_HttpApplicationState.Get(name));
        [DispId(17)]
        public object Get(int index) => _HttpApplicationState.Get(index);
        [DispId(18)]
        public ClrObject Get_(int index) => ClrUtils.AsClrObject(_HttpApplicationState.Get(index));
        [DispId(19)]
        public string GetKey(int index) => _HttpApplicationState.GetKey(index);
        /// <summary>
        /// Every Lock must be paired with UnLock; otherwise other requests that write application
        /// state stay blocked.
        /// </summary>
        [DispId(20)]
        public void Lock() => _HttpApplicationState.Lock();
        [DispId(21)]
        public void UnLock() => _HttpApplicationState.UnLock();
        /// <summary>
        /// Explicit conversions turn the wrapper serialization arguments into framework types
        /// before the call reaches the collection's NameObjectCollectionBase implementation.
        /// </summary>
        [DispId(22)]
        public void GetObjectData(SerializationInfo info, StreamingContext context) => ((System.Collections.Specialized.NameObjectCollectionBase)_HttpApplicationState).GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        [DispId(23)]
        public void OnDeserialization(object sender) => ((System.Collections.Specialized.NameObjectCollectionBase)_HttpApplicationState).OnDeserialization(ClrUtils.UnwrapObject(sender));
        [DispId(24)]
        public void OnDeserialization(ClrObject sender) => ((System.Collections.Specialized.NameObjectCollectionBase)_HttpApplicationState).OnDeserialization(ClrUtils.UnwrapObject(sender));
        /// <summary>
        /// The base-class enumerator yields key strings, not stored values, and is returned wrapped
        /// as IEnumerator.
        /// </summary>
        [DispId(25)]
        public IEnumerator GetEnumerator() => ClrUtils.Wrap<IEnumerator>(((System.Collections.Specialized.NameObjectCollectionBase)_HttpApplicationState).GetEnumerator());
        
        #region Object
        [DispId(26)]
        public override string ToString() => _HttpApplicationState.ToString();
        [DispId(27)]
        public override bool Equals(object obj) => _HttpApplicationState.Equals(ClrUtils.UnwrapObject(obj));
        /// <summary>
        /// Unwraps the argument the same way as the object overload, so both compare against the
        /// same underlying value.
        /// </summary>
        [DispId(28)]
        public bool Equals(ClrObject obj) =>  _HttpApplicationState.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(29)]
        public override int GetHashCode() => _HttpApplicationState.GetHashCode();
        #endregion
        
        #region Cast
        [DispId(30)]
        public NameObjectCollectionBase AsNameObjectCollectionBase() => ClrUtils.Wrap<NameObjectCollectionBase>(_HttpApplicationState);

        [DispId(31)]
        public ICollection AsICollection() => ClrUtils.Wrap<ICollection>(_HttpApplicationState);

        [DispId(32)]
        public IEnumerable AsIEnumerable() => ClrUtils.Wrap<IEnumerable>(_HttpApplicationState);

        [DispId(33)]
        public ISerializable AsISerializable() => ClrUtils.Wrap<ISerializable>(_HttpApplicationState);

        [DispId(34)]
        public IDeserializationCallback AsIDeserializationCallback() => ClrUtils.Wrap<IDeserializationCallback>(_HttpApplicationState);

        #endregion
        
        #region Reflection
        [DispId(35)]
        public Type GetType() => _HttpApplicationState.GetType();
        /// <summary>
        /// Returns the runtime type of this wrapper class; GetType returns the wrapped object's
        /// type.
        /// </summary>
        [DispId(36)]
        public Type GetWrappedType() => base.GetType();
        [DispId(37)]
        public object Unwrap() => _HttpApplicationState;
        #endregion

    }
}
