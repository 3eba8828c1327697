/*
 * Exposes a WCF protocol-mapping element collection through a wrapper that can cross the library's
 * ClrObject boundary. One private field holds the framework
 * System.ServiceModel.Configuration.ProtocolMappingElementCollection. Every property and method
 * forwards to that collection, converting arguments and results between framework types and the
 * library's wrapper types. Implicit operators move values between the wrapper, the framework
 * object and ClrObject without explicit calls. The As* methods hand the same held object back as
 * other library views. All state lives in the held collection, so any number of wrappers around
 * one collection see each other's changes.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Configuration;
using _ProtocolMappingElementCollection = System.ServiceModel.Configuration.ProtocolMappingElementCollection;

namespace VallaRel.ServiceModel.Configuration {
	public class ProtocolMappingElementCollection : IClrObject {
		/// <summary>
		/// Set only by the constructors and never reassigned. The direct constructor stores
		/// whatever it is given, including null, while the implicit operators return null rather
		/// than wrapping null.
		/// </summary>
		private _ProtocolMappingElementCollection _ProtocolMappingElementCollection;

		public ProtocolMappingElementCollection(_ProtocolMappingElementCollection protocolMappingElementCollection) {
			_ProtocolMappingElementCollection = protocolMappingElementCollection;
		}

		/// <summary>
		/// Starts a fresh framework collection that has no elements.
		/// </summary>
		public ProtocolMappingElementCollection() {
			_ProtocolMappingElementCollection = new _ProtocolMappingElementCollection();
		}
		/// <summary>
		/// Recovers the framework collection held by a more general wrapper through
		/// ClrUtils.UnWrap, so the same object can be viewed through this narrower type.
		/// </summary>
		public ProtocolMappingElementCollection(GenericServiceModelEnhancedConfigurationElementCollection servicemodelenhancedconfigurationelementcollection) : this(ClrUtils.UnWrap<_ProtocolMappingElementCollection>(servicemodelenhancedconfigurationelementcollection)) { }
		/// <summary>
		/// Each conversion from a framework collection builds a new wrapper, so two conversions of
		/// one collection give distinct wrappers that share state. Equals and GetHashCode forward
		/// to the held collection for that reason.
		/// </summary>
		public static implicit operator ProtocolMappingElementCollection(_ProtocolMappingElementCollection protocolMappingElementCollection) { if (protocolMappingElementCollection != null) { return new ProtocolMappingElementCollection(protocolMappingElementCollection); } else { return null; } }
		public static implicit operator _ProtocolMappingElementCollection(ProtocolMappingElementCollection protocolMappingElementCollection) { if (protocolMappingElementCollection != null) { return protocolMappingElementCollection._ProtocolMappingElementCollection; } else { return null; } }
		/// <summary>
		/// The unwrapped value is cast to the framework collection type, so a ClrObject holding any
		/// other non-null type fails here with InvalidCastException.
		/// </summary>
		public static implicit operator ProtocolMappingElementCollection(ClrObject rObject) { if (rObject != null) { return new ProtocolMappingElementCollection((_ProtocolMappingElementCollection)ClrUtils.UnwrapObject(rObject)); } else { return null; } }
		public static implicit operator ClrObject(ProtocolMappingElementCollection protocolMappingElementCollection) { if (protocolMappingElementCollection != null) { return ClrUtils.AsClrObject(protocolMappingElementCollection._ProtocolMappingElementCollection); } else { return null; } }

		/// <summary>
		/// DispId gives each public member a fixed COM dispatch number, counted from 0 in
		/// declaration order. A new member needs a number not yet used in this class, and
		/// renumbering changes which member late-bound callers reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Configuration.ConfigurationElementCollectionType CollectionType {
			get {
				return _ProtocolMappingElementCollection.CollectionType;
			}
		}
		
		[System.Runtime.InteropServices.DispId(1)]
		public ProtocolMappingElement this[object key] {
			get {
				// The framework indexer returns a framework element, and the explicit cast turns
				// it into the library's ProtocolMappingElement type.
				return (ProtocolMappingElement)_ProtocolMappingElementCollection[key];
			}
			set {
				// The assigned library element is converted to the framework element type before
				// it is stored by key.
				_ProtocolMappingElementCollection[key] = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(2)]
		public ProtocolMappingElement this[int index] {
			get {
				// Looks up by position rather than key; the same cast as the key indexer applies.
				return (ProtocolMappingElement)_ProtocolMappingElementCollection[index];
			}
			set {
				_ProtocolMappingElementCollection[index] = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public int Count {
			get {
				return _ProtocolMappingElementCollection.Count;
			}
		}
		
		[System.Runtime.InteropServices.DispId(4)]
		public bool EmitClear {
			get {
				return _ProtocolMappingElementCollection.EmitClear;
			}
			set {
				_ProtocolMappingElementCollection.EmitClear = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public bool IsSynchronized {
			get {
				return _ProtocolMappingElementCollection.IsSynchronized;
			}
		}
		
		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot {
			get {
				// Returns the raw framework lock object; SyncRoot_ gives the same object in
				// ClrObject form for callers that cannot take a plain object.
				return _ProtocolMappingElementCollection.SyncRoot;
			}
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_ {
			get {
				return ClrUtils.AsClrObject(_ProtocolMappingElementCollection.SyncRoot);
			}
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public ConfigurationLockCollection LockAttributes {
			get {
				return (ConfigurationLockCollection)_ProtocolMappingElementCollection.LockAttributes;
			}
		}
		
		[System.Runtime.InteropServices.DispId(9)]
		public ConfigurationLockCollection LockAllAttributesExcept {
			get {
				return (ConfigurationLockCollection)_ProtocolMappingElementCollection.LockAllAttributesExcept;
			}
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public ConfigurationLockCollection LockElements {
			get {
				return (ConfigurationLockCollection)_ProtocolMappingElementCollection.LockElements;
			}
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public ConfigurationLockCollection LockAllElementsExcept {
			get {
				return (ConfigurationLockCollection)_ProtocolMappingElementCollection.LockAllElementsExcept;
			}
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public bool LockItem {
			get {
				return _ProtocolMappingElementCollection.LockItem;
			}
			set {
				_ProtocolMappingElementCollection.LockItem = value;
			}
		}
		
		[System.Runtime.InteropServices.DispId(13)]
		public ElementInformation ElementInformation {
			get {
				return (ElementInformation)_ProtocolMappingElementCollection.ElementInformation;
			}
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Configuration.Configuration CurrentConfiguration {
			get {
				return (VallaRel.Configuration.Configuration)_ProtocolMappingElementCollection.CurrentConfiguration;
			}
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public void Add(ProtocolMappingElement element) {
			// The library element is converted to the framework type on the way in, and the
			// framework collection applies its own rules for keys and duplicates.
			_ProtocolMappingElementCollection.Add(element);
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public void Clear() {
			_ProtocolMappingElementCollection.Clear();
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public bool ContainsKey(object key) {
			// Both ContainsKey overloads pass the key through ClrUtils.UnwrapObject, so a wrapped
			// key and a plain key are looked up the same way.
			return _ProtocolMappingElementCollection.ContainsKey(ClrUtils.UnwrapObject(key));
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public bool ContainsKey(ClrObject key) {
			return _ProtocolMappingElementCollection.ContainsKey(ClrUtils.UnwrapObject(key));
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public void CopyTo(ProtocolMappingElementArray array, int start) {
			// Resolves to the framework collection's typed CopyTo, unlike the
			// ConfigurationElementArray overload below.
			_ProtocolMappingElementCollection.CopyTo(array, start);
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public int IndexOf(ProtocolMappingElement element) {
			return _ProtocolMappingElementCollection.IndexOf(element);
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public void Remove(ProtocolMappingElement element) {
			_ProtocolMappingElementCollection.Remove(element);
		}
		
		[System.Runtime.InteropServices.DispId(22)]
		public void RemoveAt(object key) {
			// Removes by key after unwrapping; the int overload further down removes by position
			// instead.
			_ProtocolMappingElementCollection.RemoveAt(ClrUtils.UnwrapObject(key));
		}
		
		[System.Runtime.InteropServices.DispId(23)]
		public void RemoveAt(ClrObject key) {
			_ProtocolMappingElementCollection.RemoveAt(ClrUtils.UnwrapObject(key));
		}
		
		[System.Runtime.InteropServices.DispId(24)]
		public void RemoveAt(int index) {
			_ProtocolMappingElementCollection.RemoveAt(index);
		}
		
		[System.Runtime.InteropServices.DispId(25)]
		public bool IsReadOnly() {
			return _ProtocolMappingElementCollection.IsReadOnly();
		}
		
		[System.Runtime.InteropServices.DispId(26)]
		public override bool Equals(object compareTo) {
			// The argument goes through ClrUtils.UnwrapObject before the held collection's Equals
			// is called, so a wrapper can be compared with the object it wraps.
			return _ProtocolMappingElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		
		[System.Runtime.InteropServices.DispId(27)]
		public bool Equals(ClrObject compareTo) {
			return _ProtocolMappingElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		
		[System.Runtime.InteropServices.DispId(28)]
		public override int GetHashCode() {
			return _ProtocolMappingElementCollection.GetHashCode();
		}
		
		[System.Runtime.InteropServices.DispId(29)]
		public void CopyTo(ConfigurationElementArray array, int index) {
			((System.Configuration.ConfigurationElementCollection)_ProtocolMappingElementCollection).CopyTo(array, index);
		}
		
		[System.Runtime.InteropServices.DispId(30)]
		public VallaRel.Collections.IEnumerator GetEnumerator() {
			// Wraps the framework collection's own enumerator, so order and behavior under
			// modification are those of the framework collection.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ProtocolMappingElementCollection.GetEnumerator());
		}
		
		[System.Runtime.InteropServices.DispId(31)]
		public override string ToString() {
			return _ProtocolMappingElementCollection.ToString();
		}
		
		[System.Runtime.InteropServices.DispId(32)]
		public GenericServiceModelEnhancedConfigurationElementCollection AsGenericServiceModelEnhancedConfigurationElementCollection() {
			// Gives the same held collection back under a more general library type; no new
			// framework object is created here.
			return ClrUtils.Wrap<GenericServiceModelEnhancedConfigurationElementCollection>(_ProtocolMappingElementCollection);
		}
		
		[System.Runtime.InteropServices.DispId(33)]
		public VallaRel.Collections.ICollection AsICollection() {
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ProtocolMappingElementCollection);
		}
		
		[System.Runtime.InteropServices.DispId(34)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() {
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ProtocolMappingElementCollection);
		}

		#region IClrObject Members
		[System.Runtime.InteropServices.DispId(35)]
		public new Type GetType() {
			return (Type)_ProtocolMappingElementCollection.GetType();
		}
		[System.Runtime.InteropServices.DispId(36)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(37)]
		public object Unwrap() {
			// Hands out the held framework collection itself, so changes made through it show up
			// in this wrapper.
			return _ProtocolMappingElementCollection;
		}
		[System.Runtime.InteropServices.DispId(38)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_ProtocolMappingElementCollection);
		}
		[System.Runtime.InteropServices.DispId(39)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_ProtocolMappingElementCollection);
		}
		#endregion
	}
}
