#pragma warning disable

namespace VallaRel.ServiceModel.Configuration {
	using System;
	using System.Configuration;
	using System.Runtime.InteropServices;
	using System.ServiceModel;
	using System.ServiceModel.Configuration;
	using System.ServiceModel.Description;

	/// <summary>
	/// Wraps a System.ServiceModel ServiceActivationElementCollection so COM and scripting clients
	/// can reach it through fixed dispatch ids. Every member forwards to the single wrapped
	/// instance, so changes made here change that instance.
	/// </summary>
	public class ServiceActivationElementCollection : VallaRel.IClrObject {
		/// <summary>
		/// Set only by the constructors and never reassigned, so all wrappers built over one
		/// collection share its state.
		/// </summary>
		private global::System.ServiceModel.Configuration.ServiceActivationElementCollection _ServiceActivationElementCollection;

		/// <summary>
		/// A null argument is stored as is and every later member call then throws a
		/// NullReferenceException; the implicit operators avoid this by returning null first.
		/// </summary>
		public ServiceActivationElementCollection(global::System.ServiceModel.Configuration.ServiceActivationElementCollection serviceActivationElementCollection) {
			_ServiceActivationElementCollection = serviceActivationElementCollection;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ServiceActivationElementCollection" /> class.
		/// </summary>
		public ServiceActivationElementCollection() {
			// Creates a new, empty collection owned only by this wrapper until it is unwrapped or
			// converted back.
			_ServiceActivationElementCollection = new global::System.ServiceModel.Configuration.ServiceActivationElementCollection();
		}

		/// <summary>
		/// Lets a script narrow a generic collection wrapper back to this type; the unwrap must
		/// produce a ServiceActivationElementCollection.
		/// </summary>
		public ServiceActivationElementCollection(VallaRel.ServiceModel.Configuration.GenericServiceModelConfigurationElementCollection servicemodelconfigurationelementcollection) : this(VallaRel.Common.ClrUtils.UnWrap<global::System.ServiceModel.Configuration.ServiceActivationElementCollection>(servicemodelconfigurationelementcollection)) { ; }

		/// <summary>
		/// Casting to object forces a reference null check, so a null .NET collection becomes a
		/// null wrapper instead of a wrapper around null.
		/// </summary>
		public static implicit operator ServiceActivationElementCollection(global::System.ServiceModel.Configuration.ServiceActivationElementCollection serviceActivationElementCollection) { if ((object)serviceActivationElementCollection != null) return new ServiceActivationElementCollection(serviceActivationElementCollection); return null; }

		/// <summary>
		/// Returns the wrapped instance itself, not a copy, so edits through either side are seen
		/// by both.
		/// </summary>
		public static implicit operator global::System.ServiceModel.Configuration.ServiceActivationElementCollection(ServiceActivationElementCollection serviceActivationElementCollection) { if (serviceActivationElementCollection != null) return serviceActivationElementCollection._ServiceActivationElementCollection; return null; }

		/// <summary>
		/// The explicit cast throws InvalidCastException when the ClrObject holds a different type;
		/// a null ClrObject gives null.
		/// </summary>
		public static implicit operator ServiceActivationElementCollection(VallaRel.ClrObject rObject) { if (!(rObject == (VallaRel.ClrObject)null)) return new ServiceActivationElementCollection((global::System.ServiceModel.Configuration.ServiceActivationElementCollection)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))); return null; }

		public static implicit operator VallaRel.ClrObject(ServiceActivationElementCollection serviceActivationElementCollection) { if (serviceActivationElementCollection != null) return VallaRel.Common.ClrUtils.AsClrObject(serviceActivationElementCollection._ServiceActivationElementCollection); return null; }

		/// <summary>
		/// Dispatch ids are the contract with late-bound callers; renumbering or reordering members
		/// breaks scripts that cached them.
		/// </summary>
		[DispId(0)]
		public System.Configuration.ConfigurationElementCollectionType CollectionType { get { return _ServiceActivationElementCollection.CollectionType; } }

		/// <summary>
		/// Key lookup; the element wrapper converts implicitly in both directions, so the getter
		/// wraps and the setter unwraps.
		/// </summary>
		[DispId(1)]
		public VallaRel.ServiceModel.Configuration.ServiceActivationElement this[object key] { get { return _ServiceActivationElementCollection[key]; } set { _ServiceActivationElementCollection[key] = value; } }

		/// <summary>
		/// Index lookup by position, starting at zero.
		/// </summary>
		[DispId(2)]
		public VallaRel.ServiceModel.Configuration.ServiceActivationElement this[int index] { get { return _ServiceActivationElementCollection[index]; } set { _ServiceActivationElementCollection[index] = value; } }

		[DispId(3)]
		public int Count { get { return _ServiceActivationElementCollection.Count; } }

		[DispId(4)]
		public bool EmitClear { get { return _ServiceActivationElementCollection.EmitClear; } set { _ServiceActivationElementCollection.EmitClear = value; } }

		[DispId(5)]
		public bool IsSynchronized { get { return _ServiceActivationElementCollection.IsSynchronized; } }

		[DispId(6)]
		public object SyncRoot { get { return _ServiceActivationElementCollection.SyncRoot; } }

		/// <summary>
		/// Exposes the same SyncRoot as a ClrObject for clients that cannot hold a raw object
		/// reference.
		/// </summary>
		[DispId(7)]
		public VallaRel.ClrObject SyncRoot_ { get { return (VallaRel.ClrObject)(VallaRel.Common.ClrUtils.AsClrObject(_ServiceActivationElementCollection.SyncRoot)); } }

		[DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return _ServiceActivationElementCollection.LockAttributes; } }

		[DispId(9)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return _ServiceActivationElementCollection.LockAllAttributesExcept; } }

		[DispId(10)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return _ServiceActivationElementCollection.LockElements; } }

		[DispId(11)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return _ServiceActivationElementCollection.LockAllElementsExcept; } }

		[DispId(12)]
		public bool LockItem { get { return _ServiceActivationElementCollection.LockItem; } set { _ServiceActivationElementCollection.LockItem = value; } }

		[DispId(13)]
		public VallaRel.Configuration.ElementInformation ElementInformation { get { return _ServiceActivationElementCollection.ElementInformation; } }

		[DispId(14)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { get { return _ServiceActivationElementCollection.CurrentConfiguration; } }

		/// <summary>
		/// Adds a <see cref="T:System.ServiceModel.Configuration.ServiceActivationElement" /> element.
		/// </summary>
		/// <param name="element">The <see cref="T:System.ServiceModel.Configuration.ServiceActivationElement" /> element to be added.</param>
		[DispId(15)]
		public void Add(VallaRel.ServiceModel.Configuration.ServiceActivationElement element) { _ServiceActivationElementCollection.Add(element); }

		/// <summary>
		/// Clears the contents of the <see cref="T:System.ServiceModel.Configuration.ServiceActivationElementCollection" /> collection.
		/// </summary>
		[DispId(16)]
		public void Clear() { _ServiceActivationElementCollection.Clear(); }

		/// <summary>
		/// Indicates whether a service activation element is in the <see cref="T:System.ServiceModel.Configuration.ServiceActivationElementCollection" /> collection.
		/// </summary>
		/// <param name="key">The key for which to test containment in the <see cref="T:System.ServiceModel.Configuration.ServiceActivationElementCollection" /> collection instance.</param>
		/// <returns>
		///   <see langword="true" /> if this collection instance contains a service activation element under the specified key; otherwise, <see langword="false" />.</returns>
		[DispId(17)]
		public bool ContainsKey(object key) { return _ServiceActivationElementCollection.ContainsKey(global::VallaRel.Common.ClrUtils.UnwrapObject(key)); }

		/// <summary>
		/// Indicates whether a service activation element is in the <see cref="T:System.ServiceModel.Configuration.ServiceActivationElementCollection" /> collection.
		/// </summary>
		/// <param name="key">The key for which to test containment in the <see cref="T:System.ServiceModel.Configuration.ServiceActivationElementCollection" /> collection instance.</param>
		/// <returns>
		///   <see langword="true" /> if this collection instance contains a service activation element under the specified key; otherwise, <see langword="false" />.</returns>
		[DispId(18)]
		public bool ContainsKey(VallaRel.ClrObject key) { return _ServiceActivationElementCollection.ContainsKey(VallaRel.Common.ClrUtils.UnwrapObject(key)); }

		/// <summary>
		/// Copies the elements of a <see cref="T:System.ServiceModel.Configuration.ServiceActivationElementCollection" /> to an array, starting at a particular array index.
		/// </summary>
		/// <param name="array">The array that is the destination for this copy operation.</param>
		/// <param name="start">The zero-based index in the array at which copying begins.</param>
		[DispId(19)]
		public void CopyTo(ServiceActivationElementArray array, int start) { _ServiceActivationElementCollection.CopyTo((global::System.ServiceModel.Configuration.ServiceActivationElement[])(array), start); }

		/// <summary>
		/// Returns the index of the specified service activation element.
		/// </summary>
		/// <param name="element">The <see cref="T:System.ServiceModel.Configuration.ServiceActivationElement" /> for which the collection is being searched.</param>
		/// <returns>The index of the specified service activation element.</returns>
		[DispId(20)]
		public int IndexOf(VallaRel.ServiceModel.Configuration.ServiceActivationElement element) { return _ServiceActivationElementCollection.IndexOf(element); }

		/// <summary>
		/// Removes an item from the <see cref="T:System.ServiceModel.Configuration.ServiceActivationElementCollection" /> collection.
		/// </summary>
		/// <param name="element">The <see cref="T:System.ServiceModel.Configuration.ServiceActivationElement" /> to remove from the <see cref="T:System.ServiceModel.Configuration.ServiceActivationElementCollection" /> collection.</param>
		[DispId(21)]
		public void Remove(VallaRel.ServiceModel.Configuration.ServiceActivationElement element) { _ServiceActivationElementCollection.Remove(element); }

		/// <summary>
		/// Removes the service activation element with the specified key from the <see cref="T:System.ServiceModel.Configuration.ServiceActivationElementCollection" /> collection.
		/// </summary>
		/// <param name="key">The key of the element to remove.</param>
		[DispId(22)]
		public void RemoveAt(object key) { _ServiceActivationElementCollection.RemoveAt(global::VallaRel.Common.ClrUtils.UnwrapObject(key)); }

		/// <summary>
		/// Removes the service activation element with the specified key from the <see cref="T:System.ServiceModel.Configuration.ServiceActivationElementCollection" /> collection.
		/// </summary>
		/// <param name="key">The key of the element to remove.</param>
		[DispId(23)]
		public void RemoveAt(VallaRel.ClrObject key) { _ServiceActivationElementCollection.RemoveAt(VallaRel.Common.ClrUtils.UnwrapObject(key)); }

		/// <summary>
		/// Removes the service activation element at the specified index from the <see cref="T:System.ServiceModel.Configuration.ServiceActivationElementCollection" /> collection.
		/// </summary>
		/// <param name="index">The index of the element to remove.</param>
		[DispId(24)]
		public void RemoveAt(int index) { _ServiceActivationElementCollection.RemoveAt(index); }

		/// <summary>
		/// This is a method, not a property, so scripts must call it with parentheses.
		/// </summary>
		[DispId(25)]
		public bool IsReadOnly() { return _ServiceActivationElementCollection.IsReadOnly(); }

		/// <summary>
		/// The argument is unwrapped first so a wrapper and the object it wraps compare equal to
		/// the same collection.
		/// </summary>
		[DispId(26)]
		public override bool Equals(object compareTo) { return _ServiceActivationElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); }

		[DispId(27)]
		public bool Equals(VallaRel.ClrObject compareTo) { return _ServiceActivationElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo)); }

		/// <summary>
		/// Uses the wrapped collection's hash so it agrees with the forwarding Equals.
		/// </summary>
		[DispId(28)]
		public override int GetHashCode() { return _ServiceActivationElementCollection.GetHashCode(); }

		/// <summary>
		/// The array wrapper is converted to ConfigurationElement[] before the copy; start is the
		/// zero-based position in that array.
		/// </summary>
		[DispId(29)]
		public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index) { _ServiceActivationElementCollection.CopyTo((global::System.Configuration.ConfigurationElement[])(array), index); }

		/// <summary>
		/// The enumerator is wrapped so scripts can iterate without touching the raw .NET
		/// enumerator.
		/// </summary>
		[DispId(30)]
		public VallaRel.Collections.IEnumerator GetEnumerator() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>((_ServiceActivationElementCollection).GetEnumerator()); }

		[DispId(31)]
		public override string ToString() { return _ServiceActivationElementCollection.ToString(); }

		/// <summary>
		/// Wraps the same instance under another view; nothing is copied.
		/// </summary>
		[DispId(32)]
		public VallaRel.ServiceModel.Configuration.GenericServiceModelConfigurationElementCollection AsGenericServiceModelConfigurationElementCollection() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.GenericServiceModelConfigurationElementCollection>(_ServiceActivationElementCollection); }

		[DispId(33)]
		public VallaRel.Collections.ICollection AsICollection() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ServiceActivationElementCollection); }

		[DispId(34)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ServiceActivationElementCollection); }

		/// <summary>
		/// Hides Object.GetType and returns the type of the wrapped .NET collection, not of this
		/// wrapper.
		/// </summary>
		[DispId(35)]
		public VallaRel.Type GetType() { return (Type)((_ServiceActivationElementCollection).GetType()); }

		/// <summary>
		/// Returns the wrapper's own type through base.GetType, the reverse of what the names
		/// suggest.
		/// </summary>
		[DispId(36)]
		public Type GetWrappedType() { return (Type)(base.GetType()); }

		/// <summary>
		/// Gives back the live wrapped instance; callers that change it change this wrapper as
		/// well.
		/// </summary>
		[DispId(37)]
		public object Unwrap() { return _ServiceActivationElementCollection; }

		[DispId(38)]
		public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_ServiceActivationElementCollection); }

		[DispId(39)]
		public VallaRel.ClrObject AsClrObject() { return (VallaRel.ClrObject)(VallaRel.Common.ClrUtils.AsClrObject(_ServiceActivationElementCollection)); }
	}
}
