/*
 * Exposes any constructed ServiceModelConfigurationElementCollection<> through a COM-visible
 * wrapper with fixed DispIds, without knowing the element type at compile time. The internal
 * constructor validates the object, then stores it as a ClrObject handle in _instance and its
 * first generic argument in _t. The public constructors and the ClrObject conversion unwrap their
 * input before handing it to that constructor. After that, every member works by late binding.
 * Properties go through GetPropertyValue or SetPropertyValue by name, and methods go through
 * InvokeMethod with an explicit parameter-type list that selects the overload, using _t wherever
 * the framework signature takes the element type.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.PeerResolvers;
using System.ServiceModel.Discovery;
using System.ServiceModel.Routing;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
	public class GenericServiceModelConfigurationElementCollection : IClrObject
	{
		/// <summary>
		/// Reflective handle on the collection; all member access goes through it by name.
		/// </summary>
		private ClrObject /*ServiceModelConfigurationElementCollection<>*/ _instance;
		/// <summary>
		/// Element type read from the collection's generic argument. It is used to build the
		/// parameter-type lists for Add, IndexOf, Remove and the typed CopyTo.
		/// </summary>
		private Type _t;

		/// <summary>
		/// paramName appears only in exception messages, so errors name the argument the public
		/// caller supplied.
		/// </summary>
		internal GenericServiceModelConfigurationElementCollection(object genericObject, string paramName)
		{
			if (genericObject == null)
				throw new ArgumentNullException(paramName);

			System.Type type = genericObject.GetType();

			// The object's own runtime type must itself be generic; this checks
			// genericObject.GetType(), not its base types.
			if (!type.IsGenericType)
				throw new ApplicationException(paramName + " is not a generic type");

			System.Type genericType = typeof(ServiceModelConfigurationElementCollection<>);

			// ClrUtils.ValidateGenericType decides whether the type matches the open
			// ServiceModelConfigurationElementCollection<> definition. Any other type throws
			// ApplicationException before either field is set.
			if (!ClrUtils.ValidateGenericType(type, genericType))
				throw new ApplicationException(paramName + " object is not of generic type 'System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<>'");

			_instance = ClrUtils.AsClrObject(genericObject);
			// Index 0 is the element type argument. For a collection typed over
			// ChannelEndpointElement, for example, _t becomes that element type.
			_t = (Type)type.GetGenericArguments()[0];
		}

		public GenericServiceModelConfigurationElementCollection(object genericObject) 
			: this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{ }

		public GenericServiceModelConfigurationElementCollection(ConfigurationElementCollection configurationelementcollection)
			: this(ClrUtils.UnwrapObject(configurationelementcollection), "configurationelementcollection")
		{ }

		public static implicit operator GenericServiceModelConfigurationElementCollection(ClrObject rObject) 
		{
			// A null ClrObject maps to null. Otherwise the object is unwrapped and validated like
			// the constructors, with errors naming CorObject.
			return rObject != null ? new GenericServiceModelConfigurationElementCollection(ClrUtils.UnwrapObject(rObject), "CorObject") : null;
		}

		public static implicit operator ClrObject(GenericServiceModelConfigurationElementCollection genericObj) 
		{
			// Returns the stored handle itself rather than a new wrapper.
			return genericObj != null ? genericObj._instance : null;
		}

		[DispId(0)]
		public Type T
		{ get { return _t; } }

		[DispId(1)]
		public System.Configuration.ConfigurationElementCollectionType CollectionType
		{ get { return _instance.GetPropertyValue<System.Configuration.ConfigurationElementCollectionType>("CollectionType"); } }

		[DispId(2)]
		public object this[object key]
		{
			get
			{
				// Selects the Item indexer whose single parameter is object and passes the key as
				// an ObjectArray built over the same type list, so lookup is by key rather than by
				// position.
				TypeArray argumentTypes = ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) });
				return _instance.GetPropertyValue<object>("Item", argumentTypes, (object)new ObjectArray(new object[] { key }, argumentTypes));
			}

			set
			{
				TypeArray argumentTypes = ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) });
				_instance.SetPropertyValue("Item", argumentTypes, value, new ObjectArray(new object[] { key }, argumentTypes));
			}
		}

		/// <summary>
		/// The position indexer resolves "Item" with the single type int and passes the index as
		/// a plain array. If that type matches no indexer on the collection, the lookup fails at
		/// run time.
		/// </summary>
		[DispId(3)]
		public object this[int index]
		{
			get { return _instance.GetPropertyValue<object>("Item", ClrUtils.CreateTypeArray(new System.Type[] { typeof(int) }), (object)new object[] { index }); }
			set { _instance.SetPropertyValue("Item", ClrUtils.CreateTypeArray(new System.Type[] { typeof(int) }), value, (ObjectArray)new object[] { index }); }
		}

		[DispId(4)]
		public int Count 
		{ get { return _instance.GetPropertyValue<int>("Count"); } }

		[DispId(5)]
		public bool EmitClear
		{
			get { return _instance.GetPropertyValue<bool>("EmitClear"); }
			set { _instance.SetPropertyValue("EmitClear", value); }
		}

		[DispId(6)]
		public bool IsSynchronized 
		{ get { return _instance.GetPropertyValue<bool>("IsSynchronized"); } }

		[DispId(7)]
		public object SyncRoot 
		{ get { return _instance.GetPropertyValue<object>("SyncRoot"); } }

		/// <summary>
		/// Reads the same SyncRoot property as above, requested as a ClrObject instead of a plain
		/// object.
		/// </summary>
		[DispId(8)]
		public ClrObject SyncRoot_
		{ get { return _instance.GetPropertyValue<ClrObject>("SyncRoot"); } }

		[DispId(9)]
		public ConfigurationLockCollection LockAttributes
		{ get { return _instance.GetPropertyValue<ConfigurationLockCollection>("LockAttributes"); } }

		[DispId(10)]
		public ConfigurationLockCollection LockAllAttributesExcept
		{ get { return _instance.GetPropertyValue<ConfigurationLockCollection>("LockAllAttributesExcept"); } }

		[DispId(11)]
		public ConfigurationLockCollection LockElements
		{ get { return _instance.GetPropertyValue<ConfigurationLockCollection>("LockElements"); } }

		[DispId(12)]
		public ConfigurationLockCollection LockAllElementsExcept
		{ get { return _instance.GetPropertyValue<ConfigurationLockCollection>("LockAllElementsExcept"); } }

		[DispId(13)]
		public bool LockItem
		{
			get { return _instance.GetPropertyValue<bool>("LockItem"); }
			set { _instance.SetPropertyValue("LockItem", value); }
		}

		[DispId(14)]
		public ElementInformation ElementInformation
		{ get { return _instance.GetPropertyValue<ElementInformation>("ElementInformation"); } }

		[DispId(15)]
		public VallaRel.Configuration.Configuration CurrentConfiguration
		{ get { return _instance.GetPropertyValue<VallaRel.Configuration.Configuration>("CurrentConfiguration"); } }

		/// <summary>
		/// The overload is resolved with _t, so Add, IndexOf and Remove find only a method whose
		/// parameter is exactly the element type recorded at construction.
		/// </summary>
		[DispId(16)]
		public void Add(object element)
		{
			_instance.InvokeMethod(
				"Add",
				ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)_t }),
				new object[] { element });
		}

		[DispId(17)]
		public void Add(ClrObject element)
		{
			_instance.InvokeMethod(
				"Add",
				ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)_t }),
				new object[] { element });
		}

		[DispId(18)]
		public void Clear()
		{ _instance.InvokeMethod("Clear"); }

		/// <summary>
		/// Key-based members, ContainsKey and RemoveAt(object), resolve with parameter type object
		/// regardless of _t.
		/// </summary>
		[DispId(19)]
		public bool ContainsKey(object key)
		{
			return _instance.InvokeMethod<bool>(
				"ContainsKey",
				ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }),
				new object[] { key });
		}

		[DispId(20)]
		public bool ContainsKey(ClrObject key)
		{
			return _instance.InvokeMethod<bool>(
				"ContainsKey",
				ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }),
				new object[] { key });
		}

		[DispId(21)]
		public void CopyTo(GenericArray array, int start)
		{
			// The target parameter type is an array of _t; with element type E this resolves
			// CopyTo(E[], int).
			_instance.InvokeMethod(
				"CopyTo",
				ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)_t.MakeArrayType(), typeof(int) }),
				new object[] { array, start });
		}

		[DispId(22)]
		public int IndexOf(object element)
		{
			return _instance.InvokeMethod<int>(
				"IndexOf",
				ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)_t }),
				new object[] { element});
		}

		[DispId(23)]
		public int IndexOf(ClrObject element)
		{
			return _instance.InvokeMethod<int>(
				"IndexOf",
				ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)_t }),
				new object[] { element });
		}

		[DispId(24)]
		public void Remove(object element)
		{
			_instance.InvokeMethod(
				"Remove",
				ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)_t }),
				new object[] { element });
		}

		[DispId(25)]
		public void Remove(ClrObject element)
		{
			_instance.InvokeMethod(
				"Remove",
				ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)_t }),
				new object[] { element });
		}

		[DispId(26)]
		public void RemoveAt(object key)
		{
			_instance.InvokeMethod(
				"RemoveAt",
				ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }),
				new object[] { key });
		}

		[DispId(27)]
		public void RemoveAt(ClrObject key)
		{
			_instance.InvokeMethod(
				"RemoveAt",
				ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }),
				new object[] { key });
		}

		/// <summary>
		/// Positional removal picks the RemoveAt overload that takes int, distinct from the
		/// key-based overloads above it.
		/// </summary>
		[DispId(28)]
		public void RemoveAt(int index)
		{
			_instance.InvokeMethod(
				"RemoveAt",
				ClrUtils.CreateTypeArray(new System.Type[] { typeof(int) }),
				new object[] { index });
		}

		[DispId(29)]
		public bool IsReadOnly() {
			return _instance.InvokeMethod<bool>("IsReadOnly");
		}

		/// <summary>
		/// The argument is passed through as it is, without unwrapping, and the collection's own
		/// Equals(object) does the comparison.
		/// </summary>
		[DispId(30)]
		public override bool Equals(object compareTo)
		{
			return _instance.InvokeMethod<bool>(
				"Equals",
				ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }),
				new object[] { compareTo });
		}

		[DispId(31)]
		public bool Equals(ClrObject compareTo)
		{
			return _instance.InvokeMethod<bool>(
				"Equals",
				ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }),
				new object[] { compareTo });
		}

		[DispId(32)]
		public override int GetHashCode() {
			return _instance.InvokeMethod<int>("GetHashCode");
		}

		[DispId(33)]
		public void CopyTo(ConfigurationElementArray array, int index)
		{
			// The first parameter type comes from array.GetType() on the argument rather than from
			// _t.
			_instance.InvokeMethod(
				"CopyTo",
				ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)array.GetType(), typeof(int) }),
				new object[] { array, index });
		}

		[DispId(34)]
		public IEnumerator GetEnumerator() {
			return _instance.InvokeMethod<IEnumerator>("GetEnumerator");	
		}

		[DispId(35)]
		public override string ToString() {
			return _instance.InvokeMethod<string>("ToString");	
		}

		/// <summary>
		/// Hides object.GetType and returns whatever GetType gives on the stored ClrObject handle.
		/// GetWrappedType below gives this wrapper's own runtime type.
		/// </summary>
		[DispId(36)]
		new public Type GetType() {
			return _instance.GetType();
		}

		[DispId(37)]
		public ConfigurationElementCollection AsConfigurationElementCollection() {
			// Wraps the ClrObject handle, while AsICollection and AsIEnumerable below wrap the raw
			// object returned by Unwrap.
			return ClrUtils.Wrap<ConfigurationElementCollection>(_instance);
		}

		[DispId(38)]
		public ICollection AsICollection() {
			return ClrUtils.Wrap<ICollection>(Unwrap());
		}

		[DispId(39)]
		public IEnumerable AsIEnumerable() {
			return ClrUtils.Wrap<IEnumerable>(Unwrap());
		}

		[DispId(40)]
		public Type GetWrappedType() {
			return (System.Type)base.GetType();
		}

		[DispId(41)]
		public object Unwrap() {
			return _instance.Unwrap();
		}

		[DispId(42)]
		public IntPtr AsPointer() {
			return _instance.AsPointer();
		}

		[DispId(43)]
		public ClrObject AsClrObject() {
			return _instance.AsClrObject();
		}
	}
}
