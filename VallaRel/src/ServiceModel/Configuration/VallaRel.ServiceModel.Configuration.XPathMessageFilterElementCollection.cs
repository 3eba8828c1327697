using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Configuration;
using VallaRel.ServiceModel.MsmqIntegration;
using VallaRel.ServiceModel.Security;

namespace VallaRel.ServiceModel.Configuration
{
	/// <summary>
	/// Represents a reflection of <see cref="System.ServiceModel.Configuration.XPathMessageFilterElementCollection"/>
	/// </summary>
	public class XPathMessageFilterElementCollection : IClrObject
	{
		/// <summary>
		/// Holds the framework collection that every member of this wrapper forwards to, and it is
		/// never reassigned after construction. A null value here makes every forwarding member
		/// throw when it is used.
		/// </summary>
		private System.ServiceModel.Configuration.XPathMessageFilterElementCollection _XPathMessageFilterElementCollection;
		/// <summary>
		/// Initializes a new instance of the <see cref="XPathMessageFilterElementCollection"/> class.
		/// </summary>
		/// <param name="xPathMessageFilterElementCollection">The real <see cref="System.ServiceModel.Configuration.XPathMessageFilterElementCollection"/> object to reflect.</param>
		public XPathMessageFilterElementCollection(System.ServiceModel.Configuration.XPathMessageFilterElementCollection xPathMessageFilterElementCollection)
		{
			// The wrapper keeps the caller's collection without copying it, so changes made
			// through either reference show up in both.
			_XPathMessageFilterElementCollection = xPathMessageFilterElementCollection;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="XPathMessageFilterElementCollection"/> class.
		/// </summary>
		public XPathMessageFilterElementCollection()
		{
			// The parameterless form creates a fresh, empty framework collection that belongs only
			// to this wrapper, so a COM client can build a filter list from nothing.
			_XPathMessageFilterElementCollection = new System.ServiceModel.Configuration.XPathMessageFilterElementCollection();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="XPathMessageFilterElementCollection"/> class.
		/// </summary>
		/// <param name="servicemodelconfigurationelementcollection">The source object.</param>
		public XPathMessageFilterElementCollection(GenericServiceModelConfigurationElementCollection servicemodelconfigurationelementcollection): this(ClrUtils.UnWrap<System.ServiceModel.Configuration.XPathMessageFilterElementCollection>(servicemodelconfigurationelementcollection))
		{
		}

		/// <summary>
		/// A null framework collection becomes a null wrapper rather than a wrapper around null, so
		/// a script can still test the result for null.
		/// </summary>
		public static implicit operator XPathMessageFilterElementCollection(System.ServiceModel.Configuration.XPathMessageFilterElementCollection xPathMessageFilterElementCollection)
		{
			// Each conversion allocates a new wrapper. Two wrappers over the same collection are
			// therefore different references, and callers should compare them with Equals.
			return xPathMessageFilterElementCollection != null ? new XPathMessageFilterElementCollection(xPathMessageFilterElementCollection) : (XPathMessageFilterElementCollection) null;
		}

		/// <summary>
		/// Converting back returns the exact underlying instance, not a copy, and a null wrapper
		/// gives null.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.XPathMessageFilterElementCollection(XPathMessageFilterElementCollection xPathMessageFilterElementCollection)
		{
			return xPathMessageFilterElementCollection?._XPathMessageFilterElementCollection;
		}
    
		/// <summary>
		/// The ClrObject is unwrapped first and then cast to the framework type. A ClrObject
		/// holding any other type throws InvalidCastException here instead of producing a wrapper.
		/// </summary>
		public static implicit operator XPathMessageFilterElementCollection(ClrObject rObject)
		{
			// The comparison casts null to ClrObject so that it uses the ClrObject equality
			// operator rather than the operators declared on this class.
			return rObject != (ClrObject) null ? new XPathMessageFilterElementCollection((System.ServiceModel.Configuration.XPathMessageFilterElementCollection)ClrUtils.UnwrapObject(rObject)) : (XPathMessageFilterElementCollection) null;
		}
    
		/// <summary>
		/// A null wrapper becomes a null ClrObject, so it does not reach ClrUtils.AsClrObject.
		/// </summary>
		public static implicit operator ClrObject(XPathMessageFilterElementCollection xPathMessageFilterElementCollection)
		{
			// The ClrObject wraps the underlying framework collection, not this wrapper, so
			// unwrapping it later gives back the framework object.
			return xPathMessageFilterElementCollection != null ? (ClrObject)ClrUtils.AsClrObject(xPathMessageFilterElementCollection._XPathMessageFilterElementCollection) : (ClrObject) null;
		}

		/// <summary>
		/// Returns an instance of a filter element from the <see cref="T:System.ServiceModel.Configuration.XPathMessageFilterElementCollection" />.
		/// </summary>
		/// <value>
		/// An <see cref="T:System.ServiceModel.Configuration.XPathMessageFilterElement" /> instance from the collection.
		/// </value>
		[System.Runtime.InteropServices.DispId(0)]
		public XPathMessageFilterElement this[object key] {
		  get {
		    // The key is passed through ClrUtils.UnwrapObject before it reaches the framework
		    // indexer, like ContainsKey and RemoveAt. A ClrObject used as a key here is therefore
		    // unwrapped first.
		    return _XPathMessageFilterElementCollection[ClrUtils.UnwrapObject(key)];
		  }
		  set {
		    // The wrapper value is turned into the framework element through its implicit
		    // conversion before it is stored.
		    _XPathMessageFilterElementCollection[ClrUtils.UnwrapObject(key)] = value;
		  }
		}
		/// <summary>
		/// Specifies the type of <see cref="T:System.Configuration.ConfigurationElementCollection" /> provided by the .NET Framework configuration.
		/// </summary>
		/// <value>
		/// The
		/// <see cref="T:System.Configuration.ConfigurationElementCollectionType" />
		/// for this element collection.
		/// </value>
		[System.Runtime.InteropServices.DispId(1)]
		public System.Configuration.ConfigurationElementCollectionType CollectionType {
		  get {
		    // Members inherited from ConfigurationElementCollection are reached through an
		    // explicit cast so that the base-class member is the one called.
		    return ((System.Configuration.ConfigurationElementCollection)_XPathMessageFilterElementCollection).CollectionType;
		  }
		}
		/// <summary>
		/// Returns an instance of a filter element from the <see cref="T:System.ServiceModel.Configuration.XPathMessageFilterElementCollection" />.
		/// </summary>
		/// <value>
		/// An <see cref="T:System.ServiceModel.Configuration.XPathMessageFilterElement" /> instance from the collection.
		/// </value>
		[System.Runtime.InteropServices.DispId(2)]
		public XPathMessageFilterElement this[int index] {
		  get {
		    // The returned framework element is converted to the wrapper type implicitly, and a
		    // null result stays null.
		    return _XPathMessageFilterElementCollection[index];
		  }
		  set {
		    // Index-based assignment goes straight to the framework collection, so any range or
		    // lock checks come from there.
		    _XPathMessageFilterElementCollection[index] = value;
		  }
		}
		/// <summary>
		/// Gets the count of configuration elements in the collection.
		/// </summary>
		/// <value>
		/// The number of <see cref="T:System.Configuration.ConfigurationElement" /> objects in the collection.
		/// </value>
		[System.Runtime.InteropServices.DispId(3)]
		public int Count {
		  get {
		    // The cast to ConfigurationElementCollection picks the base Count. The count comes
		    // from the live collection on each read and is not cached.
		    return ((System.Configuration.ConfigurationElementCollection)_XPathMessageFilterElementCollection).Count;
		  }
		}
		/// <summary>
		/// Gets or sets a value indicating whether to emit a clear element when serializing.
		/// </summary>
		/// <value>
		/// A Boolean value indicating whether to emit a clear element when serializing.
		/// </value>
		[System.Runtime.InteropServices.DispId(4)]
		public bool EmitClear {
		  get {
		    // This flag is read and written directly on the underlying collection.
		    return ((System.Configuration.ConfigurationElementCollection)_XPathMessageFilterElementCollection).EmitClear;
		  }
		  set {
		    ((System.Configuration.ConfigurationElementCollection)_XPathMessageFilterElementCollection).EmitClear = value;
		  }
		}
		/// <summary>
		/// Gets a value indicating whether access to the collection is synchronized (thread safe).
		/// </summary>
		/// <value>
		/// <see langword="true" /> if access to the
		/// <see cref="T:System.Configuration.ConfigurationElementCollection" />
		/// is synchronized (thread safe); otherwise, <see langword="false" />.
		/// </value>
		[System.Runtime.InteropServices.DispId(5)]
		public bool IsSynchronized {
		  get {
		    // This reports the underlying collection's value. The wrapper adds no locking of its
		    // own.
		    return ((System.Configuration.ConfigurationElementCollection)_XPathMessageFilterElementCollection).IsSynchronized;
		  }
		}
		/// <summary>
		/// Gets an object that can be used to synchronize access to the collection.
		/// </summary>
		/// <value>
		/// An object that can be used to synchronize access to the
		/// <see cref="T:System.Configuration.ConfigurationElementCollection" />.
		/// </value>
		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot {
		  get {
		    // This returns the framework's own sync object, so locking on it works together with
		    // other code that locks the same collection.
		    return ((System.Configuration.ConfigurationElementCollection)_XPathMessageFilterElementCollection).SyncRoot;
		  }
		}
		/// <summary>
		/// SyncRoot as an object of ClrLibrary.Common ClrObject.
		/// </summary>
		/// <value>The sync root as an instance</value>
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_ {
		  get {
		    // This is the same SyncRoot wrapped as a ClrObject, for callers that can only hold
		    // ClrObject values.
		    return ClrUtils.AsClrObject(((System.Configuration.ConfigurationElementCollection)_XPathMessageFilterElementCollection).SyncRoot);
		  }
		}
		/// <summary>
		/// Gets the collection of locked attributes.
		/// </summary>
		/// <value>
		/// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" />
		/// that represents the collection of locked attributes.
		/// </value>
		/// <remarks>
		/// Retrieves the <see cref="P:System.Configuration.ConfigurationElement.LockAttributes" />
		/// property from an element's
		/// instance.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
		  get {
		    // The explicit cast on the returned lock collection converts the framework lock
		    // collection into the library type.
		    return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_XPathMessageFilterElementCollection).LockAttributes;
		  }
		}
		/// <summary>
		/// Gets a <see cref="T:System.Configuration.ConfigurationLockCollection" />
		/// object that representing the attributes that are locked for this <see cref="T:System.Configuration.ConfigurationElement" />.
		/// </summary>
		/// <value>
		/// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" /> that represents the locked attributes.
		/// </value>
		/// <remarks>
		/// Gets the <see cref="P:System.Configuration.ConfigurationElement.LockAllAttributesExcept" />
		/// property from the element's instance and returns what has been set.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
		  get {
		    // This converts the framework lock collection in the same way as LockAttributes.
		    return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_XPathMessageFilterElementCollection).LockAllAttributesExcept;
		  }
		}
		/// <summary>
		/// Gets the collection of locked child elements.
		/// </summary>
		/// <value>
		/// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" />
		/// containing the collection of locked child elements.
		/// </value>
		/// <remarks>
		/// Retrieves the <see cref="P:System.Configuration.ConfigurationElement.LockElements" />
		/// property from an element's
		/// instance.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements {
		  get {
		    // This converts the framework lock collection in the same way as LockAttributes.
		    return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_XPathMessageFilterElementCollection).LockElements;
		  }
		}
		/// <summary>
		/// Gets a <see cref="T:System.Configuration.ConfigurationLockCollection" />
		/// object representing the child elements that are locked for this <see cref="T:System.Configuration.ConfigurationElement" />.
		/// </summary>
		/// <value>
		/// Returns a <see cref="T:System.Configuration.ConfigurationLockCollection" />
		/// that represents the locked string representations of child elements.
		/// </value>
		/// <remarks>
		/// Gets the <see cref="P:System.Configuration.ConfigurationElement.LockAllElementsExcept" />
		/// property from the element's instance and returns what has been set.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
		  get {
		    // This converts the framework lock collection in the same way as LockAttributes.
		    return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_XPathMessageFilterElementCollection).LockAllElementsExcept;
		  }
		}
		/// <summary>
		/// Gets or sets a value indicating whether the entire <see cref="T:System.Configuration.ConfigurationElement" />
		/// object is locked.
		/// </summary>
		/// <value>
		/// <see langword="true" /> if the entire <see cref="T:System.Configuration.ConfigurationElement" />
		/// instance is locked; otherwise <see langword="false" />.
		/// </value>
		[System.Runtime.InteropServices.DispId(12)]
		public bool LockItem {
		  get {
		    // Lock state is read from and written to the ConfigurationElement base of the
		    // collection.
		    return ((System.Configuration.ConfigurationElement)_XPathMessageFilterElementCollection).LockItem;
		  }
		  set {
		    ((System.Configuration.ConfigurationElement)_XPathMessageFilterElementCollection).LockItem = value;
		  }
		}
		/// <summary>
		/// Gets an <see cref="T:System.Configuration.ElementInformation" />
		/// object that contains the nonpersisted, contextual information for this <see cref="T:System.Configuration.ConfigurationElement" />.
		/// </summary>
		/// <value>
		/// An <see cref="T:System.Configuration.ElementInformation" />
		/// object that contains the non-persistent, contextual information for this
		/// <see cref="T:System.Configuration.ConfigurationElement" />.
		/// </value>
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Configuration.ElementInformation ElementInformation {
		  get {
		    // The framework element information is converted to the library's ElementInformation
		    // type.
		    return (VallaRel.Configuration.ElementInformation)((System.Configuration.ConfigurationElement)_XPathMessageFilterElementCollection).ElementInformation;
		  }
		}
		/// <summary>
		/// Gets the <see cref="T:System.Configuration.Configuration" />
		/// object that represents the configuration in which the <see cref="T:System.Configuration.ConfigurationElement" />
		/// instance is declared.
		/// </summary>
		/// <value>
		/// Retrieves the <see cref="P:System.Configuration.ConfigurationElement.CurrentConfiguration" />
		/// property value from the element's
		/// instance.
		/// </value>
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Configuration.Configuration CurrentConfiguration {
		  get {
		    // The framework Configuration is converted to the library's Configuration type.
		    return (VallaRel.Configuration.Configuration)((System.Configuration.ConfigurationElement)_XPathMessageFilterElementCollection).CurrentConfiguration;
		  }
		}
		/// <summary>
		/// Determines whether the specified element key is contained in this collection.
		/// </summary>
		/// <param name="key">The key field of the element, serialized as a string.</param>
		/// <returns>
		/// <see langword="true" /> if an element with the specified key is contained in
		/// this collection; otherwise, <see langword="false" />.
		/// </returns>
		/// <remarks>
		/// This method returns <see langword="true" /> if it discovers an element with
		/// a key matching the <paramref name="key" /> parameter; otherwise, <see langword="false" />
		/// is returned.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(15)]
		public bool ContainsKey(object key) {
		  // The key is unwrapped first, so a ClrObject-wrapped key and a raw key find the same
		  // element.
		  return _XPathMessageFilterElementCollection.ContainsKey(ClrUtils.UnwrapObject(key));
		}
		/// <summary>
		/// Determines whether the specified element key is contained in this collection.
		/// </summary>
		/// <param name="key">The key field of the element, serialized as a string.</param>
		/// <returns>
		/// <see langword="true" /> if an element with the specified key is contained in
		/// this collection; otherwise, <see langword="false" />.
		/// </returns>
		/// <remarks>
		/// This method returns <see langword="true" /> if it discovers an element with
		/// a key matching the <paramref name="key" /> parameter; otherwise, <see langword="false" />
		/// is returned.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(16)]
		public bool ContainsKey(ClrObject key) {
		  // This overload exists so that COM callers holding a ClrObject key get the same lookup
		  // as the object overload.
		  return _XPathMessageFilterElementCollection.ContainsKey(ClrUtils.UnwrapObject(key));
		}
		/// <summary>
		/// Adds an element to the collection.
		/// </summary>
		/// <param name="element">The element to add.</param>
		[System.Runtime.InteropServices.DispId(17)]
		public void Add(XPathMessageFilterElement element) {
		  // The element is converted to its framework form by its implicit operator before it is
		  // added.
		  _XPathMessageFilterElementCollection.Add(element);
		}
		/// <summary>
		/// Clears the contents of the collection.
		/// </summary>
		/// <remarks>
		/// Call this method to remove all elements in a collection.
		/// </remarks>
		/// <example>
		/// The following example calls <see cref="M:System.ServiceModel.Configuration.XPathMessageFilterElementCollection.Clear" /> on an <see cref="T:System.ServiceModel.Configuration.XPathMessageFilterElementCollection" /> instance to clear the contents of a filter collection.
		/// <code>\ncollection.Clear();\n</code></example>
		[System.Runtime.InteropServices.DispId(18)]
		public void Clear() {
		  // This clears the underlying collection, which every wrapper sharing that instance also
		  // sees.
		  _XPathMessageFilterElementCollection.Clear();
		}
		/// <summary>
		/// Copies an entire collection to an array of <see cref="System.ServiceModel.Configuration.XPathMessageFilterElement" /> elements, starting with the array element specified by the given index.
		/// </summary>
		/// <param name="array">The destination <see cref="System.ServiceModel.Configuration.XPathMessageFilterElement" /> array.</param>
		/// <param name="start">The index to start in the destination array.</param>
		/// <remarks>
		/// Call this method to copy the configuration collection to a target array.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(19)]
		public void CopyTo(XPathMessageFilterElementArray array, int start) {
		  // The wrapper array is converted to a framework array implicitly, and start is an index
		  // into the destination array.
		  _XPathMessageFilterElementCollection.CopyTo(array, start);
		}
		/// <summary>
		/// Returns the index number of the specified element, using the specified element's property identifier.
		/// </summary>
		/// <param name="element">The configuration element to locate in the collection.</param>
		/// <returns>The index number of the configuration element specified by the <paramref name="element" /> parameter if the element is found; otherwise, -1.</returns>
		[System.Runtime.InteropServices.DispId(20)]
		public int IndexOf(XPathMessageFilterElement element) {
		  // This returns -1 when the element is not found.
		  return _XPathMessageFilterElementCollection.IndexOf(element);
		}
		/// <summary>
		/// Removes the specified element from the collection.
		/// </summary>
		/// <param name="element">The <see cref="T:System.ServiceModel.Configuration.XPathMessageFilterElement" /> to remove from the collection.</param>
		/// <remarks>
		/// Call this method to remove a <see cref="T:System.ServiceModel.Configuration.XPathMessageFilterElement" />
		/// from the collection.
		/// To remove an element at a specific index, call the
		/// <see cref="M:System.ServiceModel.Configuration.XPathMessageFilterElementCollection.RemoveAt(System.Int32)" />
		/// or
		/// <see cref="M:System.ServiceModel.Configuration.XPathMessageFilterElementCollection.RemoveAt(System.Object)" />
		/// method.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(21)]
		public void Remove(XPathMessageFilterElement element) {
		  // Removal uses the framework element that the wrapper converts to.
		  _XPathMessageFilterElementCollection.Remove(element);
		}
		/// <summary>
		/// Removes the element with the specified key from the collection.
		/// </summary>
		/// <param name="key">The element key field, serialized as a string.</param>
		/// <remarks>
		/// Call this method to remove the element from the collection using an
		/// object key. To remove the element
		/// using an index, call the
		/// <see cref="M:System.ServiceModel.Configuration.XPathMessageFilterElementCollection.RemoveAt(System.Int32)" />
		/// method
		/// instead.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(22)]
		public void RemoveAt(object key) {
		  // The key is unwrapped first so that wrapped and raw keys remove the same element.
		  _XPathMessageFilterElementCollection.RemoveAt(ClrUtils.UnwrapObject(key));
		}
		/// <summary>
		/// Removes the element with the specified key from the collection.
		/// </summary>
		/// <param name="key">The element key field, serialized as a string.</param>
		/// <remarks>
		/// Call this method to remove the element from the collection using an
		/// object key. To remove the element
		/// using an index, call the
		/// <see cref="M:System.ServiceModel.Configuration.XPathMessageFilterElementCollection.RemoveAt(System.Int32)" />
		/// method
		/// instead.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(23)]
		public void RemoveAt(ClrObject key) {
		  // This overload gives ClrObject callers the same removal by key as the object overload.
		  _XPathMessageFilterElementCollection.RemoveAt(ClrUtils.UnwrapObject(key));
		}
		/// <summary>
		/// Removes the element at the specified index of the collection.
		/// </summary>
		/// <param name="index">The index location at which to remove the
		/// specified <see cref="T:System.Configuration.ConfigurationElement" />.</param>
		/// <remarks>
		/// Call this method to remove the element from the collection using an index.
		/// To remove the collection using an object key, call the
		/// <see cref="M:System.ServiceModel.Configuration.XPathMessageFilterElementCollection.RemoveAt(System.Object)" />
		/// method instead.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(24)]
		public void RemoveAt(int index) {
		  // Removal by position, with the index checked by the framework collection.
		  _XPathMessageFilterElementCollection.RemoveAt(index);
		}
		/// <summary>
		/// Gets a value indicating whether this element is read-only.
		/// </summary>
		/// <returns>
		/// Returns <see langword="true" /> if the element has been marked as read-only; otherwise, <see langword="false" />.
		/// </returns>
		/// <remarks>
		/// Retrieves the <see cref="M:System.Configuration.ConfigurationElement.IsReadOnly" />
		/// method from the
		/// <see cref="N:System.Configuration" />
		/// namespace to determine if the element specified has been marked as read-only.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(25)]
		public bool IsReadOnly() {
		  // The cast reaches the ConfigurationElement base of the collection.
		  return ((System.Configuration.ConfigurationElement)_XPathMessageFilterElementCollection).IsReadOnly();
		}
		/// <summary>
		/// Returns a value indicating whether this element is the same as a specified object.
		/// </summary>
		/// <param name="compareTo">An object to compare to this instance.</param>
		/// <returns>
		/// Returns <see langword="true" /> if the current <see cref="T:System.Configuration.ConfigurationElement" />
		/// is equivalent to the comparison instance; otherwise, <see langword="false" />.
		/// </returns>
		/// <remarks>
		/// Call this method to determine if the current instance is equal to the
		/// comparison object instance by comparing the current element against an additional
		/// value.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(26)]
		public override bool Equals(object compareTo) {
		  // The argument is unwrapped before comparison, so comparing against another wrapper or a
		  // ClrObject compares the framework objects underneath.
		  return _XPathMessageFilterElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		/// <summary>
		/// Returns a value indicating whether this element is the same as a specified object.
		/// </summary>
		/// <param name="compareTo">An object to compare to this instance.</param>
		/// <returns>
		/// Returns <see langword="true" /> if the current <see cref="T:System.Configuration.ConfigurationElement" />
		/// is equivalent to the comparison instance; otherwise, <see langword="false" />.
		/// </returns>
		/// <remarks>
		/// Call this method to determine if the current instance is equal to the
		/// comparison object instance by comparing the current element against an additional
		/// value.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(27)]
		public bool Equals(ClrObject compareTo) {
		  // This overload lets ClrObject callers use the same comparison of unwrapped objects as
		  // the object overload.
		  return _XPathMessageFilterElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		/// <summary>
		/// Serves as a hash function for a particular type of <see cref="T:System.Configuration.ConfigurationElement" />.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Configuration.ConfigurationElement" />
		/// instance.
		/// </returns>
		[System.Runtime.InteropServices.DispId(28)]
		public override int GetHashCode() {
		  // The hash comes from the framework object, which matches Equals being decided by that
		  // object.
		  return _XPathMessageFilterElementCollection.GetHashCode();
		}
		/// <summary>
		/// Copies the collection to an array of elements, starting at the specified start index.
		/// </summary>
		/// <param name="array">The destination <see cref="System.Configuration.ConfigurationElement" /> array.</param>
		/// <param name="index">The index to start in the destination array.</param>
		/// <remarks>
		/// Call this method to copy the configuration collection to a target array.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(29)]
		public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index) {
		  ((System.Configuration.ConfigurationElementCollection)_XPathMessageFilterElementCollection).CopyTo(array, index);
		}
		/// <summary>
		/// Returns an enumerator that iterates through the collection elements.
		/// </summary>
		/// <returns>
		/// The <see cref="System.Collections.IEnumerator" /> for the
		/// <see cref="System.Configuration.ConfigurationElementCollection" />.
		/// </returns>
		/// <remarks>
		/// Call this method to return an enumerator for a configuration element collection.
		/// The enumerator supports
		/// <see langword="foreach" />
		/// enumeration
		/// over the <see cref="System.ServiceModel.Configuration.XPathMessageFilterElementCollection" />.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(30)]
		public VallaRel.Collections.IEnumerator GetEnumerator() {
		  // The framework enumerator is wrapped in the library IEnumerator interface before it is
		  // returned to scripts.
		  return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(((System.Configuration.ConfigurationElementCollection)_XPathMessageFilterElementCollection).GetEnumerator());
		}
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>
		/// A string that represents the reflected <see cref="T:System.Configuration.ConfigurationElement" /> object.
		/// </returns>
		[System.Runtime.InteropServices.DispId(31)]
		public override string ToString() {
		  // The text comes from the framework object, not from this wrapper.
		  return _XPathMessageFilterElementCollection.ToString();
		}

		/// <summary>
		/// As GenericServiceModelConfigurationElementCollection
		/// </summary>
		/// <returns>The object for the reflected instance</returns>
		[System.Runtime.InteropServices.DispId(32)]
		public GenericServiceModelConfigurationElementCollection AsGenericServiceModelConfigurationElementCollection() {
		  // This returns a new wrapper view over the same instance, not a copy.
		  return ClrUtils.Wrap<GenericServiceModelConfigurationElementCollection>(_XPathMessageFilterElementCollection);
		}
		/// <summary>
		/// As ICollection
		/// </summary>
		/// <returns>The object for the reflected instance</returns>
		[System.Runtime.InteropServices.DispId(33)]
		public VallaRel.Collections.ICollection AsICollection() {
		  // This returns a view over the same instance through the ICollection interface.
		  return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_XPathMessageFilterElementCollection);
		}
		/// <summary>
		/// As IEnumerable
		/// </summary>
		/// <returns>The object for the reflected instance</returns>
		[System.Runtime.InteropServices.DispId(34)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() {
		  // This returns a view over the same instance through the IEnumerable interface.
		  return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_XPathMessageFilterElementCollection);
		}
		/// <summary>
		/// Gets the System.Type of the wrapped object.
		/// </summary>
		/// <returns>System.Type.</returns>
		/// <remarks>
		/// Use this function in replacement of .NET reflection to get an object's native type if the wrapped object is dynamic.
		/// </remarks>
		[System.Runtime.InteropServices.DispId(35)]
		public Type GetType() {
		  // This hides object.GetType and reports the type of the wrapped framework object, not
		  // the wrapper's type.
		  return (Type)_XPathMessageFilterElementCollection.GetType();
		}
		/// <summary>
		/// Gets the System.Type of the class (wrapper).
		/// </summary>
		/// <returns>System.Type.</returns>
		[System.Runtime.InteropServices.DispId(36)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
		/// <summary>
		/// Unwraps the System.Object.
		/// </summary>
		/// <returns>XPathMessageFilterElementCollection.</returns>
		[System.Runtime.InteropServices.DispId(37)]
		public object Unwrap() { return _XPathMessageFilterElementCollection; }
		/// <summary>
		/// Ases the pointer.
		/// </summary>
		/// <returns>System.IntPtr.</returns>
		[System.Runtime.InteropServices.DispId(38)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_XPathMessageFilterElementCollection); }
		/// <summary>
		/// As ClrObject.
		/// </summary>
		/// <returns>ClrObject.</returns>
		[System.Runtime.InteropServices.DispId(39)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_XPathMessageFilterElementCollection); }
	}
}
