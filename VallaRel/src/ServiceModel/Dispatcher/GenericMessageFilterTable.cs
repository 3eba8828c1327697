/*
 * Wraps a System.ServiceModel.Dispatcher.MessageFilterTable<T> whose T is only known at run time,
 * holding it as a ClrObject and forwarding each member by name through InvokeMethod,
 * GetPropertyValue and SetPropertyValue. A table comes either from an existing object, which must
 * pass the generic-type checks, or is created fresh with MakeGenericType and Activator. The
 * recorded type argument _t goes into the explicit parameter type arrays that pick the right
 * overload, including by-ref types for out parameters. Out parameters are emulated with an object
 * array whose second slot is read back after the call, and the As... methods rewrap the same
 * underlying object as another interface wrapper.
 */
using VallaRel;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ServiceModel.Dispatcher;
using VallaRel.ServiceModel.Channels;
using System.CodeDom;
using System.Reflection;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Dispatcher
{
    #region MessageFilterTable
    public class GenericMessageFilterTable : IClrObject
    {
        #region Variables
        /// <summary>
        /// The wrapped table; every member dereferences it, so each constructor path must set it
        /// before any other member is used.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// The table's T, set in both construction paths and used to build parameter type arrays.
        /// </summary>
        private Type _t;
        #endregion
        #region Constructors
        /// <summary>
        /// Checks run in order: null throws ArgumentNullException, a non-generic runtime type
        /// throws ApplicationException, and a generic type that ClrUtils.ValidateGenericType
        /// rejects against MessageFilterTable&lt;&gt; throws ApplicationException too. paramName is
        /// used only in these messages.
        /// </summary>
        internal GenericMessageFilterTable(object genericObject, string paramName)
        {
            if (genericObject == null)
            { throw new ArgumentNullException(paramName); }
            System.Type type = genericObject.GetType();
            if (!type.IsGenericType)
            { throw new ApplicationException(paramName + " is not a generic type"); }
            if (!ClrUtils.ValidateGenericType(type, typeof(System.ServiceModel.Dispatcher.MessageFilterTable<>)))
            { throw new ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.Dispatcher.MessageFilterTable<>'"); }
            _instance = ClrUtils.AsClrObject(genericObject);
            // Takes the first generic argument of the object's own runtime type, so a
            // MessageFilterTable<int> yields typeof(int).
            _t = (Type)type.GetGenericArguments()[0];
        }
        /// <summary>
        /// Each public wrapping constructor passes its argument through ClrUtils.UnwrapObject first
        /// and names its own parameter, so validation errors name the argument that was given.
        /// </summary>
        public GenericMessageFilterTable(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") { }
        public GenericMessageFilterTable(GenericIMessageFilterTable messagefiltertable) : this(ClrUtils.UnwrapObject(messagefiltertable), "messagefiltertable") { }
        public GenericMessageFilterTable(GenericIDictionary dictionary) : this(ClrUtils.UnwrapObject(dictionary), "dictionary") { }
        public GenericMessageFilterTable(GenericICollection collection) : this(ClrUtils.UnwrapObject(collection), "collection") { }
        public GenericMessageFilterTable(GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), "enumerable") { }
        /// <summary>
        /// Builds a new empty table of MessageFilterTable&lt;t&gt; through the parameterless
        /// constructor.
        /// </summary>
        public GenericMessageFilterTable(Type t) { CreateGenericMessageFilterTable(t); }
        /// <summary>
        /// Because args is non-empty here, Activator is given defaultPriority and picks the table's
        /// int constructor.
        /// </summary>
        public GenericMessageFilterTable(Type t, int defaultPriority) { CreateGenericMessageFilterTable(t, defaultPriority); }
        /// <summary>
        /// A null ClrObject converts to null rather than throwing; "CorObject" only appears in
        /// validation error messages.
        /// </summary>
        public static implicit operator GenericMessageFilterTable(ClrObject rObject) { return (rObject != null) ? new GenericMessageFilterTable(ClrUtils.UnwrapObject(rObject), "CorObject") : null; }
        /// <summary>
        /// Returns the held _instance rather than building a new ClrObject.
        /// </summary>
        public static implicit operator ClrObject(GenericMessageFilterTable genericObj) { return (genericObj != null) ? genericObj._instance : null; }
        #endregion
        #region Properties
        [DispId(0x0)] public Type T { get { return _t; } }
        /// <summary>
        /// The type array pins the Item overload taking a MessageFilter; the setter passes the
        /// value first and the index arguments after it.
        /// </summary>
        [DispId(0x1)] public object this[MessageFilter filter] { get { return _instance.GetPropertyValue<object>("Item", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.MessageFilter)), (object)new object[] { filter }); } set { _instance.SetPropertyValue("Item", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.MessageFilter)), value, (ObjectArray)new object[] { filter }); } }
        [DispId(0x2)] public int Count { get { return _instance.GetPropertyValue<int>("Count"); } }
        [DispId(0x3)] public int DefaultPriority { get { return _instance.GetPropertyValue<int>("DefaultPriority"); } set { _instance.SetPropertyValue("DefaultPriority", value); } }
        [DispId(0x4)] public bool IsReadOnly { get { return _instance.GetPropertyValue<bool>("IsReadOnly"); } }
        [DispId(0x5)] public GenericICollection Keys { get { return _instance.GetPropertyValue<GenericICollection>("Keys"); } }
        [DispId(0x6)] public GenericICollection Values { get { return _instance.GetPropertyValue<GenericICollection>("Values"); } }
        #endregion
        #region Methods
        /// <summary>
        /// With no extra args the parameterless constructor runs; otherwise Activator matches the
        /// arguments, e.g. (typeof(string), 5) builds MessageFilterTable&lt;string&gt; with 5 as
        /// its argument. _t is set only after creation, so it stays unset if Activator throws.
        /// </summary>
        private void CreateGenericMessageFilterTable(Type t, params object[] args)
        {
            System.Type mft = typeof(System.ServiceModel.Dispatcher.MessageFilterTable<>).MakeGenericType(t);
            if (args.Length > 0) { _instance = new ClrObject(System.Activator.CreateInstance(mft, args)); }
            else { _instance = new ClrObject(System.Activator.CreateInstance(mft)); }
            _t = t;
        }
        /// <summary>
        /// The second lookup type is _t, so the call resolves Add(MessageFilter, T); the ClrObject
        /// overload sends the same type array.
        /// </summary>
        [DispId(0x7)] public void Add(MessageFilter filter, object data) { _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.MessageFilter), _t), filter, data); }
        [DispId(0x8)] public void Add(MessageFilter filter, ClrObject data) { _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.MessageFilter), _t), filter, data); }
        /// <summary>
        /// Adding typeof(int) selects the Add overload that also takes a priority.
        /// </summary>
        [DispId(0x9)] public void Add(MessageFilter filter, object data, int priority) { _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.MessageFilter), _t, typeof(int)), filter, data, priority); }
        [DispId(0xA)] public void Add(MessageFilter filter, ClrObject data, int priority) { _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.MessageFilter), _t, typeof(int)), filter, data, priority); }
        /// <summary>
        /// The KeyValuePair type is built from item.T1, e.g. an item with T1 of int gives
        /// KeyValuePair&lt;MessageFilter, int&gt;.
        /// </summary>
        [DispId(0xB)] public void Add(GenericKeyValuePair item) { _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(typeof(KeyValuePair<,>).MakeGenericType(typeof(System.ServiceModel.Dispatcher.MessageFilter), item.T1)), item); }
        [DispId(0xC)] public void Clear() { _instance.InvokeMethod("Clear"); }
        /// <summary>
        /// Contains builds its KeyValuePair type from item.T1 in the same way as Add.
        /// </summary>
        [DispId(0xD)] public bool Contains(GenericKeyValuePair item) { return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(typeof(KeyValuePair<,>).MakeGenericType(typeof(System.ServiceModel.Dispatcher.MessageFilter), item.T1)), item); }
        [DispId(0xE)] public bool ContainsKey(MessageFilter filter) { return _instance.InvokeMethod<bool>("ContainsKey", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.MessageFilter)), filter); }
        /// <summary>
        /// The destination type is an array of KeyValuePair&lt;MessageFilter, _t&gt; followed by an
        /// int start index.
        /// </summary>
        [DispId(0xF)] public void CopyTo(GenericArray array, int arrayIndex) { _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(typeof(KeyValuePair<,>).MakeGenericType(typeof(System.ServiceModel.Dispatcher.MessageFilter), _t).MakeArrayType(), typeof(int)), array, arrayIndex); }
        [DispId(0x10)] public GenericIEnumerator GetEnumerator() { return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator"); }
        /// <summary>
        /// Resolves GetPriority by its single MessageFilter parameter.
        /// </summary>
        [DispId(0x11)] public int GetPriority(MessageFilter filter) { return _instance.InvokeMethod<int>("GetPriority", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.MessageFilter)), filter); }
        /// <summary>
        /// Slot 1 of parameters is seeded with the default and described as _t by-ref so the out-T
        /// overload matches; data is whatever parameters[1] holds once InvokeMethod returns, and
        /// the bool is the table's own result.
        /// </summary>
        [DispId(0x12)] public bool GetMatchingValue(Message message, out object data) { data = ClrUtils.GetDefault<object>(); var parameters = new object[] { message, data }; bool result = _instance.InvokeMethod<bool>("GetMatchingValue", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.Message), _t.MakeByRefType()), parameters); data = parameters[1]; return result; }
        /// <summary>
        /// Same by-ref pattern, but the value read back from parameters[1] is passed through
        /// ClrUtils.AsClrObject before being returned.
        /// </summary>
        [DispId(0x13)] public bool GetMatchingValue(Message message, out ClrObject data) { data = ClrUtils.GetDefault<ClrObject>(); var parameters = new object[] { message, data }; bool result = _instance.InvokeMethod<bool>("GetMatchingValue", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.Message), _t.MakeByRefType()), parameters); data = ClrUtils.AsClrObject(parameters[1]); return result; }
        /// <summary>
        /// Identical to the Message form except the first parameter type is MessageBuffer.
        /// </summary>
        [DispId(0x14)] public bool GetMatchingValue(MessageBuffer buffer, out object data) { data = ClrUtils.GetDefault<object>(); var parameters = new object[] { buffer, data }; bool result = _instance.InvokeMethod<bool>("GetMatchingValue", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.MessageBuffer), _t.MakeByRefType()), parameters); data = parameters[1]; return result; }
        [DispId(0x15)] public bool GetMatchingValue(MessageBuffer buffer, out ClrObject data) { data = ClrUtils.GetDefault<ClrObject>(); var parameters = new object[] { buffer, data }; bool result = _instance.InvokeMethod<bool>("GetMatchingValue", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.MessageBuffer), _t.MakeByRefType()), parameters); data = ClrUtils.AsClrObject(parameters[1]); return result; }
        /// <summary>
        /// The collection type is ICollection&lt;results.T&gt;, so it follows the results wrapper's
        /// element type rather than _t.
        /// </summary>
        [DispId(0x16)] public bool GetMatchingValues(Message message, GenericICollection results) { return _instance.InvokeMethod<bool>("GetMatchingValues", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.Message), typeof(ICollection<>).MakeGenericType(results.T)), message, results); }
        [DispId(0x17)] public bool GetMatchingValues(MessageBuffer buffer, GenericICollection results) { return _instance.InvokeMethod<bool>("GetMatchingValues", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.MessageBuffer), typeof(ICollection<>).MakeGenericType(results.T)), buffer, results); }
        /// <summary>
        /// The out parameter type is MessageFilter by-ref whatever _t is, and the value read back
        /// is passed through ClrUtils.Wrap&lt;MessageFilter&gt;.
        /// </summary>
        [DispId(0x18)] public bool GetMatchingFilter(Message message, out MessageFilter filter) { filter = ClrUtils.GetDefault<MessageFilter>(); var parameters = new object[] { message, filter }; bool result = _instance.InvokeMethod<bool>("GetMatchingFilter", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.Message), typeof(System.ServiceModel.Dispatcher.MessageFilter).MakeByRefType()), parameters); filter = ClrUtils.Wrap<MessageFilter>(parameters[1]); return result; }
        [DispId(0x19)] public bool GetMatchingFilter(MessageBuffer buffer, out MessageFilter filter) { filter = ClrUtils.GetDefault<MessageFilter>(); var parameters = new object[] { buffer, filter }; bool result = _instance.InvokeMethod<bool>("GetMatchingFilter", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.MessageBuffer), typeof(System.ServiceModel.Dispatcher.MessageFilter).MakeByRefType()), parameters); filter = ClrUtils.Wrap<MessageFilter>(parameters[1]); return result; }
        /// <summary>
        /// The results collection is described as ICollection&lt;MessageFilter&gt;, independent of
        /// results' own element type.
        /// </summary>
        [DispId(0x1A)] public bool GetMatchingFilters(Message message, GenericICollection results) { return _instance.InvokeMethod<bool>("GetMatchingFilters", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.Message), typeof(ICollection<>).MakeGenericType(typeof(System.ServiceModel.Dispatcher.MessageFilter))), message, results); }
        [DispId(0x1B)] public bool GetMatchingFilters(MessageBuffer buffer, GenericICollection results) { return _instance.InvokeMethod<bool>("GetMatchingFilters", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.MessageBuffer), typeof(ICollection<>).MakeGenericType(typeof(System.ServiceModel.Dispatcher.MessageFilter))), buffer, results); }
        /// <summary>
        /// Resolves the Remove overload taking a MessageFilter key, distinct from the KeyValuePair
        /// overload below.
        /// </summary>
        [DispId(0x1C)] public bool Remove(MessageFilter filter) { return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.MessageFilter)), filter); }
        /// <summary>
        /// Like Add and Contains, the KeyValuePair type comes from item.T1.
        /// </summary>
        [DispId(0x1D)] public bool Remove(GenericKeyValuePair item) { return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(typeof(KeyValuePair<,>).MakeGenericType(typeof(System.ServiceModel.Dispatcher.MessageFilter), item.T1)), item); }
        /// <summary>
        /// Uses the same slot-1 by-ref pattern as GetMatchingValue, with MessageFilter as the first
        /// parameter type.
        /// </summary>
        [DispId(0x1E)] public bool TryGetValue(MessageFilter filter, out object data) { data = ClrUtils.GetDefault<object>(); var parameters = new object[] { filter, data }; bool result = _instance.InvokeMethod<bool>("TryGetValue", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.MessageFilter), _t.MakeByRefType()), parameters); data = parameters[1]; return result; }
        [DispId(0x1F)] public bool TryGetValue(MessageFilter filter, out ClrObject data) { data = ClrUtils.GetDefault<ClrObject>(); var parameters = new object[] { filter, data }; bool result = _instance.InvokeMethod<bool>("TryGetValue", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.MessageFilter), _t.MakeByRefType()), parameters); data = ClrUtils.AsClrObject(parameters[1]); return result; }
        [DispId(0x20)] public override string ToString() { return _instance.InvokeMethod<string>("ToString"); }
        /// <summary>
        /// obj is forwarded as given to the table's Equals(object).
        /// </summary>
        [DispId(0x21)] public override bool Equals(object obj) { return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj); }
        [DispId(0x22)] public bool Equals(ClrObject obj) { return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj); }
        [DispId(0x23)] public override int GetHashCode() { return _instance.InvokeMethod<int>("GetHashCode"); }
        /// <summary>
        /// Hides object.GetType and reports the type obtained from _instance; GetWrappedType below
        /// gives this wrapper's own type through base.GetType.
        /// </summary>
        [DispId(0x24)] public Type GetType() { return _instance.GetType(); }
        /// <summary>
        /// Each As... method wraps the object returned by Unwrap, so the new wrapper is built over
        /// that same underlying object.
        /// </summary>
        [DispId(0x25)] public GenericIMessageFilterTable AsGenericIMessageFilterTable() { return ClrUtils.Wrap<GenericIMessageFilterTable>(Unwrap()); }
        [DispId(0x26)] public GenericIDictionary AsGenericIDictionary() { return ClrUtils.Wrap<GenericIDictionary>(Unwrap()); }
        [DispId(0x27)] public GenericICollection AsGenericICollection() { return ClrUtils.Wrap<GenericICollection>(Unwrap()); }
        [DispId(0x28)] public GenericIEnumerable AsGenericIEnumerable() { return ClrUtils.Wrap<GenericIEnumerable>(Unwrap()); }
        [DispId(0x29)] public IEnumerable AsIEnumerable() { return ClrUtils.Wrap<IEnumerable>(Unwrap()); }
        [DispId(0x2A)] public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Returns whatever _instance.Unwrap yields, which the As... conversions above depend on.
        /// </summary>
        [DispId(0x2B)] public object Unwrap() { return _instance.Unwrap(); }
        [DispId(0x2C)] public IntPtr AsPointer() { return _instance.AsPointer(); }
        [DispId(0x2D)] public ClrObject AsClrObject() { return _instance.AsClrObject(); }
        #endregion
    }
    #endregion
}
