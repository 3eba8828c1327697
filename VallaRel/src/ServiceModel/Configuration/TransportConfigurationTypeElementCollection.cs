using System;
using System.ServiceModel.Configuration;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration {
	/// <summary>
	/// Represents a collection of TransportConfigurationTyoeElement objects.
	/// </summary>
	public class TransportConfigurationTypeElementCollection : IClrObject {
		/// <summary>
		/// This holds a reference to the framework collection, shared with the section that
		/// produced it. Adding or removing items here changes that section.
		/// </summary>
		private System.ServiceModel.Configuration.TransportConfigurationTypeElementCollection _TransportConfigurationTypeElementCollection;

		/// <summary>
		/// No null check is made here. A wrapper built around null fails only on its first member
		/// access.
		/// </summary>
		public TransportConfigurationTypeElementCollection(System.ServiceModel.Configuration.TransportConfigurationTypeElementCollection transportConfigurationTypeElementCollection) {
			this._TransportConfigurationTypeElementCollection = transportConfigurationTypeElementCollection;
		}

		/// <summary>
		/// This creates a standalone collection that belongs to no section. Its contents are lost
		/// unless it is attached elsewhere and saved.
		/// </summary>
		public TransportConfigurationTypeElementCollection() {
			this._TransportConfigurationTypeElementCollection = new System.ServiceModel.Configuration.TransportConfigurationTypeElementCollection();
		}

		/// <summary>
		/// This unwraps the generic collection wrapper as the concrete transport collection type
		/// and then chains to the wrapping constructor.
		/// </summary>
		public TransportConfigurationTypeElementCollection(GenericServiceModelConfigurationElementCollection servicemodelconfigurationelementcollection) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.TransportConfigurationTypeElementCollection>(servicemodelconfigurationelementcollection)) {
		}

		/// <summary>
		/// A null collection maps to null. Otherwise a new wrapper is allocated on each call, so
		/// use Equals rather than reference comparison.
		/// </summary>
		public static implicit operator TransportConfigurationTypeElementCollection(System.ServiceModel.Configuration.TransportConfigurationTypeElementCollection transportConfigurationTypeElementCollection) {
			if (transportConfigurationTypeElementCollection != null) {
				return new TransportConfigurationTypeElementCollection(transportConfigurationTypeElementCollection);
			}
			return null;
		}

		/// <summary>
		/// This returns the held instance itself, not a copy.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.TransportConfigurationTypeElementCollection(TransportConfigurationTypeElementCollection transportConfigurationTypeElementCollection) {
			if (transportConfigurationTypeElementCollection != null) {
				return transportConfigurationTypeElementCollection._TransportConfigurationTypeElementCollection;
			}
			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the unwrapped object is another type. A null
		/// ClrObject yields null without unwrapping.
		/// </summary>
		public static implicit operator TransportConfigurationTypeElementCollection(ClrObject rObject) {
			if (rObject != null) {
				return new TransportConfigurationTypeElementCollection((System.ServiceModel.Configuration.TransportConfigurationTypeElementCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(TransportConfigurationTypeElementCollection transportConfigurationTypeElementCollection) {
			if (transportConfigurationTypeElementCollection != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(transportConfigurationTypeElementCollection._TransportConfigurationTypeElementCollection);
			}
			return null;
		}

		/// <summary>
		/// For the transport collection this reports how entries merge across configuration levels,
		/// as defined by the framework collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Configuration.ConfigurationElementCollectionType CollectionType {
			get {
				return ((System.Configuration.ConfigurationElementCollection)this._TransportConfigurationTypeElementCollection).CollectionType;
			}
		}

		/// <summary>
		/// This overload takes a key, and the int overload below takes a position. A C# caller
		/// passing an int binds to the positional one, so to look up an integer key, box it to
		/// object first.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public TransportConfigurationTypeElement this[object key] { // OBJECTTYPE (No Unwrapping Needed) (this._TransportConfigurationTypeElementCollection[...])
			get {
				// Each get wraps the element anew through its conversion operator. Setting goes
				// back through the reverse conversion to the framework element.
				return (TransportConfigurationTypeElement)this._TransportConfigurationTypeElementCollection[key];
			}
			set {
				this._TransportConfigurationTypeElementCollection[key] = (System.ServiceModel.Configuration.TransportConfigurationTypeElement)value;
			}
		}

		/// <summary>
		/// This is positional access. The index must lie within 0 to Count - 1, or the framework
		/// collection throws.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public TransportConfigurationTypeElement this[int index] { // OBJECTTYPE (No Unwrapping Needed) (this._TransportConfigurationTypeElementCollection[...])
			get {
				return (TransportConfigurationTypeElement)this._TransportConfigurationTypeElementCollection[index];
			}
			set {
				this._TransportConfigurationTypeElementCollection[index] = (System.ServiceModel.Configuration.TransportConfigurationTypeElement)value;
			}
		}

		/// <summary>
		/// Gets the number of elements in the collection.
		/// </summary>
		/// <remarks>
		/// Documentation for TransportConfigurationTypeElementCollection.Count can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationElementCollection.Count(v=VS.100).aspx
		/// </remarks>
		/// <returns>The number of elements in the collection.</returns>
		[System.Runtime.InteropServices.DispId(3)]
		public int Count
		{ // PROPERTYGET
			get {
				return this._TransportConfigurationTypeElementCollection.Count;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether a &lt;clear&gt; element should be emitted when serializing or persisting the System.Configuration.ConfigurationElementCollection object using the
		/// System.Configuration.ConfigurationElement.Unmerge(System.Configuration.ConfigurationElement,System.Configuration.ConfigurationElement,System.Configuration.ConfigurationSaveMode) method.
		/// </summary>
		/// <remarks>
		/// Documentation for TransportConfigurationTypeElementCollection.EmitClear can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationElementCollection.EmitClear(v=VS.100).aspx
		/// </remarks>
		/// <returns>true if the &lt;clear&gt; element should be emitted; otherwise, false. true if there are specifically configured elements in the underlying file; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(4)]
		public bool EmitClear {
			get {
				return this._TransportConfigurationTypeElementCollection.EmitClear;
			}
			set {
				this._TransportConfigurationTypeElementCollection.EmitClear = value;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool IsSynchronized {
			get {
				return ((System.Configuration.ConfigurationElementCollection)this._TransportConfigurationTypeElementCollection).IsSynchronized;
			}
		}

		/// <summary>
		/// Locking on this object only coordinates callers that lock on the same root. The
		/// collection does not lock it by itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot {
			get {
				return ((System.Configuration.ConfigurationElementCollection)this._TransportConfigurationTypeElementCollection).SyncRoot;
			}
		}

		/// <summary>
		/// This returns the same object as SyncRoot, handed out as a ClrObject so that callers
		/// receive the wrapper type rather than a bare object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_ { // ALTERNATECASED
			get {
				return VallaRel.Common.ClrUtils.AsClrObject(((System.Configuration.ConfigurationElementCollection)this._TransportConfigurationTypeElementCollection).SyncRoot);
			}
		}

		/// <summary>
		/// Gets the collection used to determine which attributes of the System.Configuration.ConfigurationElement are locked.
		/// </summary>
		/// <remarks>
		/// Documentation for TransportConfigurationTypeElementCollection.LockAttributes can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationElement.LockAttributes(v=VS.100).aspx
		/// </remarks>
		/// <returns>The collection used to determine which attributes of the current element are locked.</returns>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { // OBJECTTYPE (No Unwrapping Needed) (_TransportConfigurationTypeElementCollection.LockAttributes)
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)this._TransportConfigurationTypeElementCollection).LockAttributes;
			}
		}

		/// <summary>
		/// Gets the collection used to determine whether all attributes of a System.Configuration.ConfigurationElement except the locked attributes are locked.
		/// </summary>
		/// <remarks>
		/// Documentation for TransportConfigurationTypeElementCollection.LockAllAttributesExcept can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationElement.LockAllAttributesExcept(v=VS.100).aspx
		/// </remarks>
		/// <returns>The collection used to determine whether all attributes except the locked attributes are locked.</returns>
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { // OBJECTTYPE (No Unwrapping Needed) (_TransportConfigurationTypeElementCollection.LockAllAttributesExcept)
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)this._TransportConfigurationTypeElementCollection).LockAllAttributesExcept;
			}
		}

		/// <summary>
		/// Gets the collection used to determine all child elements of a System.Configuration.ConfigurationElement that cannot be overridden by the current element.
		/// </summary>
		/// <remarks>
		/// Documentation for TransportConfigurationTypeElementCollection.LockElements can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationElement.LockElements(v=VS.100).aspx
		/// </remarks>
		/// <returns>This collection used to determine all child elements of a System.Configuration.ConfigurationElement that cannot be overridden by the current element.</returns>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements { // OBJECTTYPE (No Unwrapping Needed) (_TransportConfigurationTypeElementCollection.LockElements)
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)this._TransportConfigurationTypeElementCollection).LockElements;
			}
		}

		/// <summary>
		/// Gets the collection of all child elements of a System.Configuration.ConfigurationElement except certain elements that can be overridden by the current element.
		/// </summary>
		/// <remarks>
		/// Documentation for TransportConfigurationTypeElementCollection.LockAllElementsExcept can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationElement.LockAllElementsExcept(v=VS.100).aspx
		/// </remarks>
		/// <returns>The collection of all child elements of a System.Configuration.ConfigurationElement except certain elements that can be overridden by the current element.</returns>
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { // OBJECTTYPE (No Unwrapping Needed) (_TransportConfigurationTypeElementCollection.LockAllElementsExcept)
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)this._TransportConfigurationTypeElementCollection).LockAllElementsExcept;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the current configuration element has been locked.
		/// </summary>
		/// <remarks>
		/// Documentation for TransportConfigurationTypeElementCollection.LockItem can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationElement.LockItem(v=VS.100).aspx
		/// </remarks>
		/// <returns>true if a child element of the current instance is locked (for example, LockAttributes, LockElements, LockAllAttributesExcept, or LockAllElementsExcept are set); otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(12)]
		public bool LockItem {
			get {
				return ((System.Configuration.ConfigurationElement)this._TransportConfigurationTypeElementCollection).LockItem;
			}
			set {
				((System.Configuration.ConfigurationElement)this._TransportConfigurationTypeElementCollection).LockItem = value;
			}
		}

		/// <summary>
		/// Gets the ElementInformation object, which contains non-customizable information and functionality pertaining to the current configuration element.
		/// </summary>
		/// <remarks>
		/// Documentation for TransportConfigurationTypeElementCollection.ElementInformation can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationElement.ElementInformation(v=VS.100).aspx
		/// </remarks>
		/// <returns>An ElementInformation object, which contains information about the element and may be used to determine where the element is locked.</returns>
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Configuration.ElementInformation ElementInformation { // OBJECTTYPE (No Unwrapping Needed) (_TransportConfigurationTypeElementCollection.ElementInformation)
			get {
				return (VallaRel.Configuration.ElementInformation)((System.Configuration.ConfigurationElement)this._TransportConfigurationTypeElementCollection).ElementInformation;
			}
		}

		/// <summary>
		/// Gets the Configuration object that represents the configuration file that applies to the current instance of the ConfigurationElement.
		/// </summary>
		/// <remarks>
		/// Documentation for TransportConfigurationTypeElementCollection.CurrentConfiguration can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationElement.CurrentConfiguration(v=VS.100).aspx
		/// </remarks>
		/// <returns>The Configuration object that represents the configuration file that applies to the current instance of the ConfigurationElement.</returns>
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { // OBJECTTYPE (No Unwrapping Needed) (_TransportConfigurationTypeElementCollection.CurrentConfiguration)
			get {
				return (VallaRel.Configuration.Configuration)((System.Configuration.ConfigurationElement)this._TransportConfigurationTypeElementCollection).CurrentConfiguration;
			}
		}

		/// <summary>
		/// Adds an element to the collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void Add(TransportConfigurationTypeElement element) { // OBJECTTYPE
			((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.TransportConfigurationTypeElement>)this._TransportConfigurationTypeElementCollection).Add((System.ServiceModel.Configuration.TransportConfigurationTypeElement)element);
		}

		/// <summary>
		/// Clear removes every element from the live collection, so the owning section loses all
		/// transport configuration types from this level.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Clear() {
			((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.TransportConfigurationTypeElement>)this._TransportConfigurationTypeElementCollection).Clear();
		}

		/// <summary>
		/// Determines whether a configuration element with the specified key exists in the TransportConfigurationTypeElementCollection collection.
		/// </summary>
		/// <returns>true if a configuration element with the specified key exists; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(17)]
		public bool ContainsKey(object key) {
			// The key is unwrapped so that a wrapped key compares against the raw keys stored in
			// the framework collection.
			return ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.TransportConfigurationTypeElement>)this._TransportConfigurationTypeElementCollection).ContainsKey(VallaRel.Common.ClrUtils.UnwrapObject(key));
		}

		/// <summary>
		/// Determines whether a configuration element with the specified key exists in the TransportConfigurationTypeElementCollection collection.
		/// </summary>
		/// <returns>true if a configuration element with the specified key exists; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(18)]
		public bool ContainsKey(ClrObject key) {
			// This is the ClrObject overload for dispatch callers. It unwraps the key the same way
			// as the object overload.
			return ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.TransportConfigurationTypeElement>)this._TransportConfigurationTypeElementCollection).ContainsKey(VallaRel.Common.ClrUtils.UnwrapObject(key));
		}

		/// <summary>
		/// The array wrapper is converted to a framework element array, so the copied elements land
		/// in that array and not in the wrapper. The start position plus Count must fit in the
		/// array, or the framework throws.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public void CopyTo(TransportConfigurationTypeElementArray array, int start) {
			((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.TransportConfigurationTypeElement>)this._TransportConfigurationTypeElementCollection).CopyTo((System.ServiceModel.Configuration.TransportConfigurationTypeElement[])array, start);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public int IndexOf(TransportConfigurationTypeElement element) { // OBJECTTYPE
			// The element is converted to the framework element before the search. The framework
			// collection returns -1 when the element is not found.
			return ((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.TransportConfigurationTypeElement>)this._TransportConfigurationTypeElementCollection).IndexOf((System.ServiceModel.Configuration.TransportConfigurationTypeElement)element);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void Remove(TransportConfigurationTypeElement element) { // OBJECTTYPE
			((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.TransportConfigurationTypeElement>)this._TransportConfigurationTypeElementCollection).Remove((System.ServiceModel.Configuration.TransportConfigurationTypeElement)element);
		}

		/// <summary>
		/// Despite the name, this overload removes by key, not by position. The key is unwrapped
		/// before lookup.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public void RemoveAt(object key) {
			((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.TransportConfigurationTypeElement>)this._TransportConfigurationTypeElementCollection).RemoveAt(VallaRel.Common.ClrUtils.UnwrapObject(key));
		}

		[System.Runtime.InteropServices.DispId(23)]
		public void RemoveAt(ClrObject key) {
			((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.TransportConfigurationTypeElement>)this._TransportConfigurationTypeElementCollection).RemoveAt(VallaRel.Common.ClrUtils.UnwrapObject(key));
		}

		/// <summary>
		/// This removes by position. The index must be valid for the current Count.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public void RemoveAt(int index) {
			((System.ServiceModel.Configuration.ServiceModelConfigurationElementCollection<System.ServiceModel.Configuration.TransportConfigurationTypeElement>)this._TransportConfigurationTypeElementCollection).RemoveAt(index);
		}

		/// <summary>
		/// When overridden in a derived class, gets a value indicating whether the element is read-only.
		/// </summary>
		/// <remarks>
		/// Documentation for TransportConfigurationTypeElementCollection.IsReadOnly can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationElement.IsReadOnly(v=VS.100).aspx
		/// </remarks>
		/// <returns>true if the element is read-only; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(25)]
		public bool IsReadOnly() {
			// When this returns true, mutating members such as Add, Clear and the indexer setters
			// throw.
			return ((System.Configuration.ConfigurationElement)this._TransportConfigurationTypeElementCollection).IsReadOnly();
		}

		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <remarks>
		/// Documentation for TransportConfigurationTypeElementCollection.Equals can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationElementCollection.Equals(v=VS.100).aspx
		/// </remarks>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(26)]
		public override bool Equals(object compareTo) {
			// The argument is unwrapped before the comparison, so a wrapper and its raw collection
			// compare as the wrapped collection's Equals decides.
			return this._TransportConfigurationTypeElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <remarks>
		/// Documentation for TransportConfigurationTypeElementCollection.Equals can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationElementCollection.Equals(v=VS.100).aspx
		/// </remarks>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(27)]
		public bool Equals(ClrObject compareTo) {
			return this._TransportConfigurationTypeElementCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <remarks>
		/// Documentation for TransportConfigurationTypeElementCollection.GetHashCode can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationElementCollection.GetHashCode(v=VS.100).aspx
		/// </remarks>
		/// <returns>A hash code for the current instance.</returns>
		[System.Runtime.InteropServices.DispId(28)]
		public override int GetHashCode() {
			// This delegates to the wrapped collection to stay consistent with Equals.
			return this._TransportConfigurationTypeElementCollection.GetHashCode();
		}

		/// <summary>
		/// Copies the elements of the System.Configuration.ConfigurationElementCollection to an System.Array, starting at the specified index of the target array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public void CopyTo(VallaRel.Configuration.ConfigurationElementArray array, int index) {
			((System.Configuration.ConfigurationElementCollection)this._TransportConfigurationTypeElementCollection).CopyTo((System.Configuration.ConfigurationElement[])array, index);
		}

		/// <summary>
		/// Returns an enumerator that iterates through a collection.
		/// </summary>
		/// <remarks>
		/// Documentation for TransportConfigurationTypeElementCollection.GetEnumerator can be found at http://msdn.microsoft.com/library/System.Collections.Generic.IEnumerable`1.GetEnumerator(v=VS.100).aspx
		/// </remarks>
		/// <returns>An System.Collections.Generic.IEnumerator&lt;&gt; instance that can be used to iterate through the collection.An System.Collections.IEnumerator object that can be used to iterate through the collection.</returns>
		[System.Runtime.InteropServices.DispId(30)]
		public VallaRel.Collections.IEnumerator GetEnumerator() {
			// The enumerator walks the live collection. Modifying the collection during
			// enumeration follows the framework collection's rules.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(((System.Configuration.ConfigurationElementCollection)this._TransportConfigurationTypeElementCollection).GetEnumerator());
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <remarks>
		/// Documentation for TransportConfigurationTypeElementCollection.ToString can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationElementCollection.ToString(v=VS.100).aspx
		/// </remarks>
		/// <returns>A string representation of the TransportConfigurationTypeElementCollection object.</returns>
		[System.Runtime.InteropServices.DispId(31)]
		public override string ToString() {
			return this._TransportConfigurationTypeElementCollection.ToString();
		}

		/// <summary>
		/// This returns another view of the same object. Changes made through it affect this
		/// collection.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public GenericServiceModelConfigurationElementCollection AsGenericServiceModelConfigurationElementCollection() {
			return VallaRel.Common.ClrUtils.Wrap<GenericServiceModelConfigurationElementCollection>(this._TransportConfigurationTypeElementCollection);
		}

		[System.Runtime.InteropServices.DispId(33)]
		public VallaRel.Collections.ICollection AsICollection() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._TransportConfigurationTypeElementCollection);
		}

		[System.Runtime.InteropServices.DispId(34)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._TransportConfigurationTypeElementCollection);
		}

		/// <summary>
		/// Gets the type of the current instance.
		/// </summary>
		/// <remarks>
		/// Documentation for TransportConfigurationTypeElementCollection.GetType can be found at http://msdn.microsoft.com/library/System.Object.GetType(v=VS.100).aspx
		/// </remarks>
		/// <returns>The exact runtime type of the current instance.</returns>
		[System.Runtime.InteropServices.DispId(35)]
		public VallaRel.Type GetType() {
			// This hides Object.GetType. Callers holding an object reference see the wrapper type
			// instead.
			return this._TransportConfigurationTypeElementCollection.GetType();
		}

		[System.Runtime.InteropServices.DispId(36)]
		public System.Type GetWrappedType() {
			// base.GetType() is Object's method, so this returns the wrapper class's own runtime
			// type.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(37)]
		public object Unwrap() {
			// This returns the raw framework collection, so calls made on it bypass the wrapper.
			return this._TransportConfigurationTypeElementCollection;
		}

		[System.Runtime.InteropServices.DispId(38)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(this._TransportConfigurationTypeElementCollection);
		}

		[System.Runtime.InteropServices.DispId(39)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(this._TransportConfigurationTypeElementCollection);
		}
	}
}
