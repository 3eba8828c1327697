/*
 * Wraps a System.ServiceModel.Dispatcher.XPathMessageFilterTable<T> in a ClrObject and exposes its
 * members under fixed DispId slots, so callers can use the table without knowing T at compile
 * time. Every member forwards to the wrapped instance by passing the member name, a type array
 * built with ClrUtils.CreateTypeArray that spells out the target signature, and the arguments. The
 * stored type argument T is combined with MessageFilter, KeyValuePair<,>, ICollection<> and by-ref
 * types to form those signatures. Out-parameter members pass one argument array and read the
 * written value back from it after the call.
 */
namespace VallaRel.ServiceModel.Dispatcher {
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using VallaRel;
    using VallaRel.Common;
    using VallaRel.Collections.Generic;
    using VallaRel.ServiceModel.Channels;
    using VallaRel.ServiceModel.Dispatcher;
    using VallaRel.Xml.XPath;
    using System.ServiceModel.Dispatcher;
    using VallaRel.Xml;

    /// <summary>
    /// Holds two pieces of state set together by every constructor: the wrapped table and its value
    /// type argument; no member changes either afterwards.
    /// </summary>
    public class GenericXPathMessageFilterTable: IClrObject {
        /// <summary>
        /// Wrapped XPathMessageFilterTable&lt;T&gt;, the target of every forwarded call; the
        /// implicit conversion to ClrObject hands it out directly.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Value type argument T of the wrapped table; signatures that take or return a table value
        /// are built from it, such as Add(MessageFilter, T) or TryGetValue(MessageFilter, out T).
        /// </summary>
        private Type _t;

        /// <summary>
        /// Shared validation path for wrapping an existing object; paramName is used only in
        /// exception messages, so callers report which argument was bad.
        /// </summary>
        internal GenericXPathMessageFilterTable(object genericObject, string paramName) {
            // Must come before GetType, which cannot be called on a null reference.
            if (genericObject == null) {
                throw new System.ArgumentNullException(paramName);
            }

            // Checks run from cheapest to most specific: a non-generic object is rejected before
            // ValidateGenericType is asked whether its generic definition matches
            // XPathMessageFilterTable<>.
            System.Type t = genericObject.GetType();
            if (!t.IsGenericType) {
                throw new System.ApplicationException ( paramName + " is not a generic type");
            }

            // A generic object of another definition, for example a List<int>, passes the
            // IsGenericType check but fails here and raises ApplicationException naming paramName.
            if (ClrUtils.ValidateGenericType(t, typeof(System.ServiceModel.Dispatcher.XPathMessageFilterTable<>))) {
                _instance = ClrUtils.AsClrObject(genericObject);
                // XPathMessageFilterTable<> has a single type parameter, so index 0 is the value
                // type; for XPathMessageFilterTable<string> this stores typeof(string).
                _t = t.GetGenericArguments()[0];
            } else {
                throw new System.ApplicationException (paramName + " object is not of generic type 'System.ServiceModel.Dispatcher.XPathMessageFilterTable<>'");
            }
        }

        /// <summary>
        /// Each typed overload unwraps its argument with ClrUtils.UnwrapObject and passes its own
        /// parameter name on, so errors name "enumerable", "dictionary" and so on. The object still
        /// has to be an XPathMessageFilterTable&lt;&gt; underneath; the interface wrapper type
        /// alone does not satisfy the check.
        /// </summary>
        public GenericXPathMessageFilterTable(object genericObject): this(ClrUtils.UnwrapObject(genericObject), "genericObject") {
        }

        public GenericXPathMessageFilterTable(GenericIMessageFilterTable messagefiltertable): this(ClrUtils.UnwrapObject(messagefiltertable), "messagefiltertable") {
        }

        public GenericXPathMessageFilterTable(GenericIDictionary dictionary): this(ClrUtils.UnwrapObject(dictionary), "dictionary") {
        }

        public GenericXPathMessageFilterTable(GenericICollection collection): this(ClrUtils.UnwrapObject(collection), "collection") {
        }

        public GenericXPathMessageFilterTable(GenericIEnumerable enumerable): this(ClrUtils.UnwrapObject(enumerable), "enumerable") {
        }

        /// <summary>
        /// Creates a new empty table for value type t through CreateGenericXPathMessageFilterTable
        /// instead of wrapping an existing one, so no generic-type validation runs.
        /// </summary>
        public GenericXPathMessageFilterTable(Type t) {
            CreateGenericXPathMessageFilterTable(t);
        }

        /// <summary>
        /// Same as the one-argument form, but capacity travels through the params array and chooses
        /// the constructor that takes an argument.
        /// </summary>
        public GenericXPathMessageFilterTable(Type t, int capacity) {
            CreateGenericXPathMessageFilterTable(t, capacity);
        }

        /// <summary>
        /// Maps null to null instead of throwing. A non-null ClrObject goes through the same
        /// validation as the public constructors, with "CorObject" as the reported parameter name.
        /// </summary>
        public static implicit operator GenericXPathMessageFilterTable(ClrObject rObject) {
            return (rObject != null)
                ? new GenericXPathMessageFilterTable(ClrUtils.UnwrapObject(rObject), "CorObject")
                : (GenericXPathMessageFilterTable) null;
        }

        /// <summary>
        /// Returns the inner wrapped instance, not a copy; null in gives null out.
        /// </summary>
        public static implicit operator ClrObject(GenericXPathMessageFilterTable genericObj) {
            return genericObj?._instance;
        }

        [DispId(0)]
        public Type T {
            get { return _t; }
        }

        /// <summary>
        /// The signature lists only MessageFilter because it names the index parameter; the filter
        /// travels in its own argument array, separate from the property value.
        /// </summary>
        [DispId(1)]
        public object this[MessageFilter filter] {
            get { return _instance.GetPropertyValue<object>("Item", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.MessageFilter)), (object)new object[] { filter }); }
            set { _instance.SetPropertyValue("Item", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.MessageFilter)), value, new object[] { filter }); }
        }

        [DispId(2)]
        public int Count {
            get { return _instance.GetPropertyValue<int>("Count"); }
        }

        [DispId(3)]
        public bool IsReadOnly {
            get { return _instance.GetPropertyValue<bool>("IsReadOnly"); }
        }

        [DispId(4)]
        public GenericICollection Keys {
            get { return _instance.GetPropertyValue<GenericICollection>("Keys"); }
        }

        /// <summary>
        /// Reads and writes the table's NodeQuota property by name only, with no type array,
        /// because the property has no index parameters.
        /// </summary>
        [DispId(5)]
        public int NodeQuota {
            get { return _instance.GetPropertyValue<int>("NodeQuota"); }
            set { _instance.SetPropertyValue("NodeQuota", value); }
        }

        [DispId(6)]
        public GenericICollection Values {
            get { return _instance.GetPropertyValue<GenericICollection>("Values"); }
        }

        /// <summary>
        /// Closes XPathMessageFilterTable&lt;&gt; over t and creates it with
        /// Activator.CreateInstance. With t = typeof(string) and args = {10}, this builds an
        /// XPathMessageFilterTable&lt;string&gt; through its one-argument constructor and stores
        /// typeof(string) in _t.
        /// </summary>
        private void CreateGenericXPathMessageFilterTable(Type t, params object[] args) {
            System.Type classType = typeof(System.ServiceModel.Dispatcher.XPathMessageFilterTable<>).MakeGenericType(t);
            // An empty args array selects the parameterless constructor; any arguments go to
            // Activator, which picks a constructor matching them.
            _instance = (args.Length != 0)
                ? new ClrObject(System.Activator.CreateInstance(classType, args))
                : new ClrObject(System.Activator.CreateInstance(classType));
            _t = t;
        }

        /// <summary>
        /// The object and ClrObject overloads of Add build the same signature from _t. They differ
        /// only in the static type of data, so script callers can pass either a plain value or a
        /// wrapped one.
        /// </summary>
        [DispId(7)]
        public void Add(ServiceModel.Dispatcher.MessageFilter filter, object data) {
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.MessageFilter), _t), filter, data);
        }

        [DispId(8)]
        public void Add(ServiceModel.Dispatcher.MessageFilter filter, ClrObject data) {
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.MessageFilter), _t), filter, data);
        }

        /// <summary>
        /// The pair's value type comes from item.T1 rather than _t, so the
        /// KeyValuePair&lt;MessageFilter, V&gt; signature follows whatever V the pair was built
        /// with.
        /// </summary>
        [DispId(9)]
        public void Add(GenericKeyValuePair item) {
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(typeof(KeyValuePair<,>).MakeGenericType(typeof(System.ServiceModel.Dispatcher.MessageFilter), (Type)item.T1)), item);
        }

        /// <summary>
        /// Targets the Add overload keyed on XPathMessageFilter, distinct from the MessageFilter
        /// overload above, because the type array names XPathMessageFilter.
        /// </summary>
        [DispId(10)]
        public void Add(ServiceModel.Dispatcher.XPathMessageFilter filter, object data) {
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.XPathMessageFilter), _t), filter, data);
        }

        [DispId(11)]
        public void Add(ServiceModel.Dispatcher.XPathMessageFilter filter, ClrObject data) {
            _instance.InvokeMethod("Add", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.XPathMessageFilter), _t), filter, data);
        }

        [DispId(12)]
        public void Clear() {
            _instance.InvokeMethod("Clear");
        }

        [DispId(13)]
        public bool Contains(GenericKeyValuePair item) {
            return _instance.InvokeMethod<bool>("Contains", ClrUtils.CreateTypeArray(typeof(KeyValuePair<,>).MakeGenericType(typeof(System.ServiceModel.Dispatcher.MessageFilter), (Type)item.T1)), item);
        }

        [DispId(14)]
        public bool ContainsKey(ServiceModel.Dispatcher.MessageFilter filter) {
            return _instance.InvokeMethod<bool>("ContainsKey", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.MessageFilter)), filter);
        }

        /// <summary>
        /// The destination must match KeyValuePair&lt;MessageFilter, T&gt;[] for the current _t;
        /// the signature is built as that array type plus an int start index.
        /// </summary>
        [DispId(15)]
        public void CopyTo(GenericArray array, int arrayIndex) {
            _instance.InvokeMethod("CopyTo", ClrUtils.CreateTypeArray(typeof(KeyValuePair<,>).MakeGenericType(typeof(System.ServiceModel.Dispatcher.MessageFilter), _t).MakeArrayType(), typeof(int)), array, arrayIndex);
        }

        [DispId(16)]
        public GenericIEnumerator GetEnumerator() {
            return _instance.InvokeMethod<GenericIEnumerator>("GetEnumerator");
        }

        /// <summary>
        /// Each GetMatchingValue overload seeds data with a default, packs input and data into one
        /// array, and calls the by-ref overload whose second parameter is T passed by reference.
        /// </summary>
        [DispId(17)]
        public bool GetMatchingValue(Message message, out object data) {
            data = ClrUtils.GetDefault<object>();
            // The same array is handed to InvokeMethod as the whole argument list, so the value
            // written to the out parameter is read back from slot 1 afterwards. A fresh array
            // built inline would lose it.
            object[] parameters = new object[]{message, data};
            bool success = _instance.InvokeMethod<bool>("GetMatchingValue", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.Message), _t.MakeByRefType()), parameters);
            // The returned bool decides whether this slot holds a match; on false it holds
            // whatever the wrapped call left there, starting from the default set above.
            data = parameters[1];
            return success;
        }

        /// <summary>
        /// Differs from the object overload only in wrapping the result with ClrUtils.AsClrObject
        /// before returning it.
        /// </summary>
        [DispId(18)]
        public bool GetMatchingValue(Message message, out ClrObject data) {
            data = ClrUtils.GetDefault<ClrObject>();
            object[] parameters = new object[]{message, data};
            bool success = _instance.InvokeMethod<bool>("GetMatchingValue", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.Message), _t.MakeByRefType()), parameters);
            data = ClrUtils.AsClrObject(parameters[1]);
            return success;
        }

        [DispId(19)]
        public bool GetMatchingValue(MessageBuffer messageBuffer, out object data) {
            data = ClrUtils.GetDefault<object>();
            object[] parameters = new object[]{messageBuffer, data};
            bool success = _instance.InvokeMethod<bool>("GetMatchingValue", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.MessageBuffer), _t.MakeByRefType()), parameters);
            data = parameters[1];
            return success;
        }

        [DispId(20)]
        public bool GetMatchingValue(MessageBuffer messageBuffer, out ClrObject data) {
            data = ClrUtils.GetDefault<ClrObject>();
            object[] parameters = new object[]{messageBuffer, data};
            bool success = _instance.InvokeMethod<bool>("GetMatchingValue", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.MessageBuffer), _t.MakeByRefType()), parameters);
            data = ClrUtils.AsClrObject(parameters[1]);
            return success;
        }

        [DispId(21)]
        public bool GetMatchingValue(ServiceModel.Dispatcher.SeekableXPathNavigator navigator, out object data) {
            data = ClrUtils.GetDefault<object>();
            object[] parameters = new object[]{navigator, data};
            bool success = _instance.InvokeMethod<bool>("GetMatchingValue", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.SeekableXPathNavigator), _t.MakeByRefType()), parameters);
            data = parameters[1];
            return success;
        }

        [DispId(22)]
        public bool GetMatchingValue(ServiceModel.Dispatcher.SeekableXPathNavigator navigator, out ClrObject data) {
            data = ClrUtils.GetDefault<ClrObject>();
            object[] parameters = new object[]{navigator, data};
            bool success = _instance.InvokeMethod<bool>("GetMatchingValue", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.SeekableXPathNavigator), _t.MakeByRefType()), parameters);
            data = ClrUtils.AsClrObject(parameters[1]);
            return success;
        }

        [DispId(23)]
        public bool GetMatchingValue(XPathNavigator navigator, out object data) {
            data = ClrUtils.GetDefault<object>();
            object[] parameters = new object[]{navigator, data};
            bool success = _instance.InvokeMethod<bool>("GetMatchingValue", ClrUtils.CreateTypeArray(typeof(System.Xml.XPath.XPathNavigator), _t.MakeByRefType()), parameters);
            data = parameters[1];
            return success;
        }

        [DispId(24)]
        public bool GetMatchingValue(XPathNavigator navigator, out ClrObject data) {
            data = ClrUtils.GetDefault<ClrObject>();
            object[] parameters = new object[]{navigator, data};
            bool success = _instance.InvokeMethod<bool>("GetMatchingValue", ClrUtils.CreateTypeArray(typeof(System.Xml.XPath.XPathNavigator), _t.MakeByRefType()), parameters);
            data = ClrUtils.AsClrObject(parameters[1]);
            return success;
        }

        /// <summary>
        /// Each GetMatchingFilter overload keys the by-ref parameter as MessageFilter regardless of
        /// _t, since the out value is a filter, not a table value.
        /// </summary>
        [DispId(25)]
        public bool GetMatchingFilter(Message message, out MessageFilter filter) {
            filter = ClrUtils.GetDefault<MessageFilter>();
            object[] parameters = new object[]{message, filter};
            bool success = _instance.InvokeMethod<bool>("GetMatchingFilter", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.Message), typeof(System.ServiceModel.Dispatcher.MessageFilter).MakeByRefType()), parameters);
            // Converts the raw filter left in slot 1 into this library's MessageFilter wrapper
            // through ClrUtils.Wrap.
            filter = ClrUtils.Wrap<MessageFilter>(parameters[1]);
            return success;
        }

        [DispId(26)]
        public bool GetMatchingFilter(MessageBuffer messageBuffer, out MessageFilter filter) {
            filter = ClrUtils.GetDefault<MessageFilter>();
            object[] parameters = new object[]{messageBuffer, filter};
            bool success = _instance.InvokeMethod<bool>("GetMatchingFilter", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.MessageBuffer), typeof(System.ServiceModel.Dispatcher.MessageFilter).MakeByRefType()), parameters);
            filter = ClrUtils.Wrap<MessageFilter>(parameters[1]);
            return success;
        }

        [DispId(27)]
        public bool GetMatchingFilter(ServiceModel.Dispatcher.SeekableXPathNavigator navigator, out MessageFilter filter) {
            filter = ClrUtils.GetDefault<MessageFilter>();
            object[] parameters = new object[]{navigator, filter};
            bool success = _instance.InvokeMethod<bool>("GetMatchingFilter", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.SeekableXPathNavigator), typeof(System.ServiceModel.Dispatcher.MessageFilter).MakeByRefType()), parameters);
            filter = ClrUtils.Wrap<MessageFilter>(parameters[1]);
            return success;
        }

        [DispId(28)]
        public bool GetMatchingFilter(XPathNavigator navigator, out MessageFilter filter) {
            filter = ClrUtils.GetDefault<MessageFilter>();
            object[] parameters = new object[]{navigator, filter};
            bool success = _instance.InvokeMethod<bool>("GetMatchingFilter", ClrUtils.CreateTypeArray(typeof(System.Xml.XPath.XPathNavigator), typeof(System.ServiceModel.Dispatcher.MessageFilter).MakeByRefType()), parameters);
            filter = ClrUtils.Wrap<MessageFilter>(parameters[1]);
            return success;
        }

        /// <summary>
        /// The results collection is filled by the wrapped call itself; only the bool result comes
        /// back through the return value. The signature always uses
        /// ICollection&lt;MessageFilter&gt;.
        /// </summary>
        [DispId(29)]
        public bool GetMatchingFilters(Message message, GenericICollection results) {
            return _instance.InvokeMethod<bool>("GetMatchingFilters", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.Message), typeof(ICollection<>).MakeGenericType(typeof(System.ServiceModel.Dispatcher.MessageFilter))), message, results);
        }

        [DispId(30)]
        public bool GetMatchingFilters(MessageBuffer messageBuffer, GenericICollection results) {
            return _instance.InvokeMethod<bool>("GetMatchingFilters", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.MessageBuffer), typeof(ICollection<>).MakeGenericType(typeof(System.ServiceModel.Dispatcher.MessageFilter))), messageBuffer, results);
        }

        [DispId(31)]
        public bool GetMatchingFilters(ServiceModel.Dispatcher.SeekableXPathNavigator navigator, GenericICollection results) {
            return _instance.InvokeMethod<bool>("GetMatchingFilters", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.SeekableXPathNavigator), typeof(ICollection<>).MakeGenericType(typeof(System.ServiceModel.Dispatcher.MessageFilter))), navigator, results);
        }

        [DispId(32)]
        public bool GetMatchingFilters(XPathNavigator navigator, GenericICollection results) {
            return _instance.InvokeMethod<bool>("GetMatchingFilters", ClrUtils.CreateTypeArray(typeof(System.Xml.XPath.XPathNavigator), typeof(ICollection<>).MakeGenericType(typeof(System.ServiceModel.Dispatcher.MessageFilter))), navigator, results);
        }

        /// <summary>
        /// Unlike the filter variants, the collection's element type is taken from results.T, so a
        /// collection of wrapped values with T string yields the signature (Message,
        /// ICollection&lt;string&gt;).
        /// </summary>
        [DispId(33)]
        public bool GetMatchingValues(Message message, GenericICollection results) {
            return _instance.InvokeMethod<bool>("GetMatchingValues", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.Message), typeof(ICollection<>).MakeGenericType(results.T)), message, results);
        }

        [DispId(34)]
        public bool GetMatchingValues(MessageBuffer messageBuffer, GenericICollection results) {
            return _instance.InvokeMethod<bool>("GetMatchingValues", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.MessageBuffer), typeof(ICollection<>).MakeGenericType(results.T)), messageBuffer, results);
        }

        [DispId(35)]
        public bool GetMatchingValues(ServiceModel.Dispatcher.SeekableXPathNavigator navigator, GenericICollection results) {
            return _instance.InvokeMethod<bool>("GetMatchingValues", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.SeekableXPathNavigator), typeof(ICollection<>).MakeGenericType(results.T)), navigator, results);
        }

        [DispId(36)]
        public bool GetMatchingValues(XPathNavigator navigator, GenericICollection results) {
            return _instance.InvokeMethod<bool>("GetMatchingValues", ClrUtils.CreateTypeArray(typeof(System.Xml.XPath.XPathNavigator), typeof(ICollection<>).MakeGenericType(results.T)), navigator, results);
        }

        /// <summary>
        /// Removes by key through the MessageFilter overload; the overload below taking
        /// XPathMessageFilter selects a separate signature.
        /// </summary>
        [DispId(37)]
        public bool Remove(ServiceModel.Dispatcher.MessageFilter filter) {
            return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.MessageFilter)), filter);
        }

        /// <summary>
        /// As in the pair form of Add, the value type comes from item.T1 and not from _t.
        /// </summary>
        [DispId(38)]
        public bool Remove(GenericKeyValuePair item) {
            return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(typeof(KeyValuePair<,>).MakeGenericType(typeof(System.ServiceModel.Dispatcher.MessageFilter), (Type)item.T1)), item);
        }

        [DispId(39)]
        public bool Remove(ServiceModel.Dispatcher.XPathMessageFilter filter) {
            return _instance.InvokeMethod<bool>("Remove", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.XPathMessageFilter)), filter);
        }

        /// <summary>
        /// Forwards with no type array because the wrapped method takes no parameters.
        /// </summary>
        [DispId(40)]
        public void TrimToSize() {
            _instance.InvokeMethod("TrimToSize");
        }

        /// <summary>
        /// Uses the same shared-array pattern as GetMatchingValue: the filter is the key, and the
        /// found value is read back from slot 1 after the call.
        /// </summary>
        [DispId(41)]
        public bool TryGetValue(ServiceModel.Dispatcher.MessageFilter filter, out object data) {
            data = ClrUtils.GetDefault<object>();
            object[] parameters = new object[]{filter, data};
            bool success = _instance.InvokeMethod<bool>("TryGetValue", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.MessageFilter), _t.MakeByRefType()), parameters);
            data = parameters[1];
            return success;
        }

        /// <summary>
        /// Same lookup as the object overload, with the found value wrapped through
        /// ClrUtils.AsClrObject.
        /// </summary>
        [DispId(42)]
        public bool TryGetValue(ServiceModel.Dispatcher.MessageFilter filter, out ClrObject data) {
            data = ClrUtils.GetDefault<ClrObject>();
            object[] parameters = new object[]{filter, data};
            bool success = _instance.InvokeMethod<bool>("TryGetValue", ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Dispatcher.MessageFilter), _t.MakeByRefType()), parameters);
            data = ClrUtils.AsClrObject(parameters[1]);
            return success;
        }

        [DispId(43)]
        public override string ToString() {
            return _instance.InvokeMethod<string>("ToString");
        }

        /// <summary>
        /// Compares through the wrapped table's Equals(object). obj is forwarded as given, so the
        /// result depends on what the wrapped Equals does with a wrapper versus a raw object.
        /// </summary>
        [DispId(44)]
        public override bool Equals(object obj) {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(45)]
        public bool Equals(ClrObject obj) {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        /// <summary>
        /// Hash code comes from the wrapped table, so it stays consistent with the forwarded
        /// Equals.
        /// </summary>
        [DispId(46)]
        public override int GetHashCode() {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        /// <summary>
        /// Hides object.GetType with new, so the result depends on the static type used at the
        /// call: through a GenericXPathMessageFilterTable reference this returns
        /// _instance.GetType().
        /// </summary>
        [DispId(47)]
        public new Type GetType() {
            return _instance.GetType();
        }

        /// <summary>
        /// Each As* method re-wraps the same underlying table through ClrUtils.Wrap under another
        /// interface view; no new table is created.
        /// </summary>
        [DispId(48)]
        public GenericIMessageFilterTable AsGenericIMessageFilterTable() {
            return ClrUtils.Wrap<GenericIMessageFilterTable>(Unwrap());
        }

        [DispId(49)]
        public GenericIDictionary AsGenericIDictionary() {
            return ClrUtils.Wrap<GenericIDictionary>(Unwrap());
        }

        [DispId(50)]
        public GenericICollection AsGenericICollection() {
            return ClrUtils.Wrap<GenericICollection>(Unwrap());
        }

        [DispId(51)]
        public GenericIEnumerable AsGenericIEnumerable() {
            return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
        }

        [DispId(52)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(Unwrap());
        }

        /// <summary>
        /// base.GetType() calls System.Object.GetType and so returns the runtime type of this
        /// wrapper object, not of the table it wraps.
        /// </summary>
        [DispId(53)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        /// <summary>
        /// Returns the underlying table object from the ClrObject; the As* conversions above feed
        /// this result into ClrUtils.Wrap.
        /// </summary>
        [DispId(54)]
        public object Unwrap() {
            return _instance.Unwrap();
        }

        /// <summary>
        /// Forwards to the wrapped ClrObject and returns its VallaRel.IntPtr form unchanged.
        /// </summary>
        [DispId(55)]
        public VallaRel.IntPtr AsPointer() {
            return _instance.AsPointer();
        }

        /// <summary>
        /// Forwards to the ClrObject's own AsClrObject, unlike the implicit conversion above, which
        /// returns _instance directly.
        /// </summary>
        [DispId(56)]
        public ClrObject AsClrObject() {
            return _instance.AsClrObject();
        }
    }
}
