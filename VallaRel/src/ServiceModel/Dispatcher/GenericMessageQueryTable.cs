/*
 * Exposes a System.ServiceModel.Dispatcher.MessageQueryTable<T> through a wrapper whose members
 * forward by name to the wrapped table. A wrapper either adopts an existing object, after checking
 * that it is a closed MessageQueryTable<>, or creates a new table from a given type argument. Both
 * paths set the ClrObject handle and the stored type argument that later calls rely on. Each
 * forwarded call passes an explicit array of parameter types so the right overload is found, and
 * several of those arrays are built from the stored type argument. Conversions to and from
 * ClrObject let the wrapper pass through code that knows only the generic handle.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using VallaRel.Common;
using ClrUtils = VallaRel.Common.ClrUtils;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Dispatcher {
	public class GenericMessageQueryTable : IClrObject {
		/// <summary>
		/// Handle to the wrapped table; every member goes through it, so a constructor must set it
		/// before anything else is called.
		/// </summary>
		ClrObject _instance;
		/// <summary>
		/// The table's type argument, such as typeof(string) for MessageQueryTable&lt;string&gt;.
		/// It comes from the first generic argument or from the Type constructor, and Add, CopyTo
		/// and TryGetValue build their parameter types from it.
		/// </summary>
		Type _t;
		/// <summary>
		/// The checks run in order: null, then generic, then generic definition. Each failure names
		/// paramName so the caller's own argument shows in the message, and the fields are assigned
		/// only after all checks pass.
		/// </summary>
		internal GenericMessageQueryTable(object genericObject, string paramName) {
			if (genericObject == null)
				throw new ArgumentNullException(paramName);

			System.Type t = genericObject.GetType();
			if (!t.IsGenericType)
				throw new ApplicationException(paramName + " is not a generic type");
			if (!ClrUtils.ValidateGenericType(t, typeof(System.ServiceModel.Dispatcher.MessageQueryTable<>)))
				throw new ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.Dispatcher.MessageQueryTable<>'");

			_instance = ClrUtils.AsClrObject(genericObject);
			_t = (Type)t.GetGenericArguments()[0];
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before validation, and nameof supplies
		/// the name used in any exception.
		/// </summary>
		public GenericMessageQueryTable(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), nameof(genericObject)) { }


		/// <summary>
		/// A dictionary, collection or enumerable view converts back only if its underlying object
		/// is a MessageQueryTable&lt;&gt;; otherwise the validating constructor throws
		/// ApplicationException.
		/// </summary>
		public GenericMessageQueryTable(GenericIDictionary dictionary) : this(ClrUtils.UnwrapObject(dictionary), nameof(dictionary)) { }
		public GenericMessageQueryTable(GenericICollection collection) : this(ClrUtils.UnwrapObject(collection), nameof(collection)) { }
		public GenericMessageQueryTable(GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), nameof(enumerable)) { }

		public GenericMessageQueryTable(Type t) {
			CreateGenericMessageQueryTable(t);
		}
		/// <summary>
		/// A null handle maps to null; any other handle goes through the validating constructor,
		/// with CorObject as the name in its exceptions.
		/// </summary>
		public static implicit operator GenericMessageQueryTable(ClrObject rObject) {
			if (rObject != null) {
				return new GenericMessageQueryTable(ClrUtils.UnwrapObject(rObject), "CorObject");
			}
			return null;
		}
		public static implicit operator ClrObject(GenericMessageQueryTable genericObj) {
			if (genericObj != null) {
				return genericObj._instance;
			}
			return null;
		}
		/// <summary>
		/// DispId fixes the dispatch id that late-bound COM callers use for each member, so
		/// renumbering changes which member they reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public Type T { get { return _t; } }
		[System.Runtime.InteropServices.DispId(1)]
		public int Count { get { return _instance.GetPropertyValue<int>(nameof(Count)); } }
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsReadOnly { get { return _instance.GetPropertyValue<bool>(nameof(IsReadOnly)); } }
		[System.Runtime.InteropServices.DispId(3)]
		public GenericICollection Keys { get { return _instance.GetPropertyValue<GenericICollection>(nameof(Keys)); } }
		[System.Runtime.InteropServices.DispId(4)]
		public GenericICollection Values { get { return _instance.GetPropertyValue<GenericICollection>(nameof(Values)); } }
		/// <summary>
		/// Forwards to the CLR indexer, whose reflected name is Item. The MessageQuery type array
		/// picks the indexer by its key type, and the key travels as the index argument array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public object this[MessageQuery key] {
			get { return _instance.GetPropertyValue<object>("Item", ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Dispatcher.MessageQuery) }), (object)new object[] { key }); }
			set { _instance.SetPropertyValue("Item", ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Dispatcher.MessageQuery) }), value, (ObjectArray)new object[] { key }); }
		}

		/// <summary>
		/// With no args, Activator.CreateInstance uses the parameterless constructor, and otherwise
		/// the one matching args. The Type constructor passes none, so it always gets an empty
		/// table.
		/// </summary>
		void CreateGenericMessageQueryTable(Type t, params object[] args) {
			System.Type MessageQueryTableType = typeof(System.ServiceModel.Dispatcher.MessageQueryTable<>).MakeGenericType((System.Type)t);
			if (args.Length > 0) {
				_instance = new ClrObject(System.Activator.CreateInstance(MessageQueryTableType, args));
			} else {
				_instance = new ClrObject(System.Activator.CreateInstance(MessageQueryTableType));
			}
			_t = t;
		}
		[System.Runtime.InteropServices.DispId(6)]
		public void Add(MessageQuery key, object value) {
			_instance.InvokeMethod(nameof(Add), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Dispatcher.MessageQuery), (System.Type)_t }), key, value);
		}
		[System.Runtime.InteropServices.DispId(7)]
		public void Add(MessageQuery key, ClrObject value) {
			_instance.InvokeMethod(nameof(Add), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Dispatcher.MessageQuery), (System.Type)_t }), key, value);
		}
		[System.Runtime.InteropServices.DispId(8)]
		public void Add(GenericKeyValuePair item) {
			_instance.InvokeMethod(nameof(Add), ClrUtils.CreateTypeArray(new System.Type[] { typeof(KeyValuePair<,>).MakeGenericType(typeof(System.ServiceModel.Dispatcher.MessageQuery), (System.Type)item.T1) }), item);
		}
		[System.Runtime.InteropServices.DispId(9)]
		public void Clear() {
			_instance.InvokeMethod(nameof(Clear));
		}
		[System.Runtime.InteropServices.DispId(10)]
		public bool Contains(GenericKeyValuePair item) {
			return _instance.InvokeMethod<bool>(nameof(Contains), ClrUtils.CreateTypeArray(new System.Type[] { typeof(KeyValuePair<,>).MakeGenericType(typeof(System.ServiceModel.Dispatcher.MessageQuery), (System.Type)item.T1) }), item);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public bool ContainsKey(MessageQuery key) {
			return _instance.InvokeMethod<bool>(nameof(ContainsKey), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Dispatcher.MessageQuery) }), key);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public void CopyTo(GenericArray array, int arrayIndex) {
			_instance.InvokeMethod(nameof(CopyTo), ClrUtils.CreateTypeArray(new System.Type[] { typeof(KeyValuePair<,>).MakeGenericType(typeof(System.ServiceModel.Dispatcher.MessageQuery), (System.Type)_t).MakeArrayType(), typeof(int) }), array, arrayIndex);
		}
		[System.Runtime.InteropServices.DispId(13)]
		public GenericIEnumerable Evaluate(VallaRel.ServiceModel.Channels.Message message) {
			return _instance.InvokeMethod<GenericIEnumerable>(nameof(Evaluate), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.Message) }), message);
		}
		[System.Runtime.InteropServices.DispId(14)]
		public GenericIEnumerable Evaluate(VallaRel.ServiceModel.Channels.MessageBuffer buffer) {
			return _instance.InvokeMethod<GenericIEnumerable>(nameof(Evaluate), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.MessageBuffer) }), buffer);
		}
		[System.Runtime.InteropServices.DispId(15)]
		public GenericIEnumerator GetEnumerator() {
			return _instance.InvokeMethod<GenericIEnumerator>(nameof(GetEnumerator));
		}
		[System.Runtime.InteropServices.DispId(16)]
		public bool Remove(MessageQuery key) {
			return _instance.InvokeMethod<bool>(nameof(Remove), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Dispatcher.MessageQuery) }), key);
		}
		[System.Runtime.InteropServices.DispId(17)]
		public bool Remove(GenericKeyValuePair item) {
			return _instance.InvokeMethod<bool>(nameof(Remove), ClrUtils.CreateTypeArray(new System.Type[] { typeof(KeyValuePair<,>).MakeGenericType(typeof(System.ServiceModel.Dispatcher.MessageQuery), (System.Type)item.T1) }), item);
		}
		[System.Runtime.InteropServices.DispId(18)]
		public bool TryGetValue(MessageQuery key, out object value) {
			value = ClrUtils.GetDefault<object>();
			object[] parameters = { key, value };
			bool result = _instance.InvokeMethod<bool>(nameof(TryGetValue), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Dispatcher.MessageQuery), (System.Type)_t.MakeByRefType() }), parameters);
			value = parameters[1];
			return result;
		}
		[System.Runtime.InteropServices.DispId(19)]
		public bool TryGetValue(MessageQuery key, out ClrObject value) {
			value = ClrUtils.GetDefault<ClrObject>();
			object[] parameters = { key, value };
			bool result = _instance.InvokeMethod<bool>(nameof(TryGetValue), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Dispatcher.MessageQuery), (System.Type)_t.MakeByRefType() }), parameters);
			value = ClrUtils.AsClrObject(parameters[1]);
			return result;
		}
		[System.Runtime.InteropServices.DispId(20)]
		public override string ToString() {
			return _instance.InvokeMethod<string>(nameof(ToString));
		}
		[System.Runtime.InteropServices.DispId(21)]
		public override bool Equals(object obj) {
			return _instance.InvokeMethod<bool>(nameof(Equals), ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }), obj);
		}
		[System.Runtime.InteropServices.DispId(22)]
		public bool Equals(ClrObject obj) {
			return _instance.InvokeMethod<bool>(nameof(Equals), ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }), obj);
		}
		[System.Runtime.InteropServices.DispId(23)]
		public override int GetHashCode() {
			return _instance.InvokeMethod<int>(nameof(GetHashCode));
		}
		[System.Runtime.InteropServices.DispId(24)]
		public new Type GetType() {
			return _instance.GetType();
		}


		[System.Runtime.InteropServices.DispId(25)]
		public GenericIDictionary AsGenericIDictionary() {
			return ClrUtils.Wrap<GenericIDictionary>(Unwrap());
		}
		[System.Runtime.InteropServices.DispId(26)]
		public GenericICollection AsGenericICollection() {
			return ClrUtils.Wrap<GenericICollection>(Unwrap());
		}
		[System.Runtime.InteropServices.DispId(27)]
		public GenericIEnumerable AsGenericIEnumerable() {
			return ClrUtils.Wrap<GenericIEnumerable>(Unwrap());
		}
		[System.Runtime.InteropServices.DispId(28)]
		public IEnumerable AsIEnumerable() {
			return ClrUtils.Wrap<IEnumerable>(Unwrap());
		}


		[System.Runtime.InteropServices.DispId(29)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(30)]
		public object Unwrap() { return _instance.Unwrap(); }
		[System.Runtime.InteropServices.DispId(31)]
		public IntPtr AsPointer() { return _instance.AsPointer(); }
		[System.Runtime.InteropServices.DispId(32)]
		public ClrObject AsClrObject() { return _instance.AsClrObject(); }
	}
}
