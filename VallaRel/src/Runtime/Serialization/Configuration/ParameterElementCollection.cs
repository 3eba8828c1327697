/*
 * Wraps a System.Runtime.Serialization.Configuration.ParameterElementCollection behind IClrObject
 * and keeps it in one private field. Element-level calls such as the indexer, Add, IndexOf and
 * Remove take and return ParameterElement wrappers. ParameterElement's implicit operators turn
 * those into the framework elements the held collection stores, and back again, so the collection
 * keeps framework objects while callers see wrappers. Implicit operators convert the collection
 * itself to and from the framework type and ClrObject, with null kept as null. The enumerator and
 * the base-type views are produced by ClrUtils.Wrap around the same held collection rather than
 * copied.
 */
using System;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.Runtime.Serialization.Configuration {

	// System.Runtime.Serialization.Configuration.ParameterElementCollection
	public class ParameterElementCollection : IClrObject {
		/// <summary>
		/// The framework collection that every member forwards to; it is shared with the caller who
		/// passed it in and with any ParameterElement whose Parameters returned it.
		/// </summary>
		private System.Runtime.Serialization.Configuration.ParameterElementCollection _ParameterElementCollection;
		public ParameterElementCollection(
				System.Runtime.Serialization.Configuration.ParameterElementCollection parameterElementCollection
				) {
			// Stores the reference as given, so Add, Remove and Clear made here change the
			// caller's collection too.
			_ParameterElementCollection = parameterElementCollection;
		}
		public ParameterElementCollection() {
			// Starts with a new, empty framework collection that only this wrapper holds.
			_ParameterElementCollection = new System.Runtime.Serialization.Configuration.ParameterElementCollection();
		}

		/// <summary>
		/// Unwraps a generic ConfigurationElementCollection wrapper with ClrUtils.UnWrap and then
		/// reuses the storing constructor.
		/// </summary>
		public ParameterElementCollection(ConfigurationElementCollection configurationelementcollection):
				this(ClrUtils.UnWrap<System.Runtime.Serialization.Configuration.ParameterElementCollection>(configurationelementcollection)) {
		}

		/// <summary>
		/// ParameterElement.Parameters casts through this operator, so a null nested collection
		/// comes back as null instead of a wrapper around null.
		/// </summary>
		public static implicit operator ParameterElementCollection(System.Runtime.Serialization.Configuration.ParameterElementCollection parameterElementCollection) {
			if ( parameterElementCollection != null ) {
				return new ParameterElementCollection(parameterElementCollection);
			}
			return null;
		}

		public static implicit operator System.Runtime.Serialization.Configuration.ParameterElementCollection(ParameterElementCollection parameterElementCollection) {
			if ( parameterElementCollection != null ) {
				return parameterElementCollection._ParameterElementCollection;
			}
			return null;
		}

		/// <summary>
		/// The cast after ClrUtils.UnwrapObject throws InvalidCastException if the ClrObject does
		/// not hold a ParameterElementCollection.
		/// </summary>
		public static implicit operator ParameterElementCollection(ClrObject rObject) {
			if ( rObject != null ) {
				return new ParameterElementCollection((System.Runtime.Serialization.Configuration.ParameterElementCollection) ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(ParameterElementCollection parameterElementCollection) {
			if ( parameterElementCollection != null ) {
				return ClrUtils.AsClrObject(parameterElementCollection._ParameterElementCollection);
			}
			return null;
		}

		#region Public member wrappers
		/// <summary>
		/// Reading goes through ParameterElement's implicit operator, so a null slot yields null
		/// and any other slot yields a new wrapper around the stored element. Writing converts the
		/// wrapper back to the element it holds, so the collection stores that same object, not a
		/// copy.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public ParameterElement this [int index] {
			get { return (ParameterElement) _ParameterElementCollection[index]; }
			set { _ParameterElementCollection[index] = value; }
		}
		[System.Runtime.InteropServices.DispId(1)]
		public System.Configuration.ConfigurationElementCollectionType CollectionType { get { return _ParameterElementCollection.CollectionType; } }
		[System.Runtime.InteropServices.DispId(2)]
		public int Count { get { return _ParameterElementCollection.Count; } }
		[System.Runtime.InteropServices.DispId(3)]
		public bool EmitClear {
			get { return _ParameterElementCollection.EmitClear; }
			set { _ParameterElementCollection.EmitClear = value; }
		}
		[System.Runtime.InteropServices.DispId(4)]
		public bool IsSynchronized { get { return _ParameterElementCollection.IsSynchronized; } }
		/// <summary>
		/// SyncRoot belongs to the held collection, so locking it here and locking it through
		/// another wrapper of the same collection use one lock object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public object SyncRoot { get { return _ParameterElementCollection.SyncRoot; } }
		/// <summary>
		/// Returns the same SyncRoot object, passed through ClrUtils.AsClrObject for callers that
		/// work with ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_ParameterElementCollection.SyncRoot); } }
		[System.Runtime.InteropServices.DispId(7)]
		public ConfigurationLockCollection LockAttributes { get { return (ConfigurationLockCollection) _ParameterElementCollection.LockAttributes; } }
		[System.Runtime.InteropServices.DispId(8)]
		public ConfigurationLockCollection LockAllAttributesExcept { get { return (ConfigurationLockCollection) _ParameterElementCollection.LockAllAttributesExcept; } }
		[System.Runtime.InteropServices.DispId(9)]
		public ConfigurationLockCollection LockElements { get { return (ConfigurationLockCollection) _ParameterElementCollection.LockElements; } }
		[System.Runtime.InteropServices.DispId(10)]
		public ConfigurationLockCollection LockAllElementsExcept { get { return (ConfigurationLockCollection) _ParameterElementCollection.LockAllElementsExcept; } }
		[System.Runtime.InteropServices.DispId(11)]
		public bool LockItem {
			get { return _ParameterElementCollection.LockItem; }
			set { _ParameterElementCollection.LockItem = value; }
		}
		[System.Runtime.InteropServices.DispId(12)]
		public ElementInformation ElementInformation { get { return (ElementInformation) _ParameterElementCollection.ElementInformation; } }
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration) _ParameterElementCollection.CurrentConfiguration; } }
		/// <summary>
		/// The wrapper reaches the framework Add through ParameterElement's implicit operator,
		/// which passes the held element itself, so later changes to that wrapper's Index or Type
		/// also change the stored entry; a null wrapper arrives as null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public void Add(ParameterElement element) {
			_ParameterElementCollection.Add(element);
		}
		[System.Runtime.InteropServices.DispId(15)]
		public void Clear() {
			_ParameterElementCollection.Clear();
		}
		[System.Runtime.InteropServices.DispId(16)]
		public bool Contains(string typeName) {
			return _ParameterElementCollection.Contains(typeName);
		}
		[System.Runtime.InteropServices.DispId(17)]
		public int IndexOf(ParameterElement element) {
			return _ParameterElementCollection.IndexOf(element);
		}
		[System.Runtime.InteropServices.DispId(18)]
		public void Remove(ParameterElement element) {
			_ParameterElementCollection.Remove(element);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public void RemoveAt(int index) {
			// The index goes to the framework unchanged; this wrapper does no range check of its
			// own.
			_ParameterElementCollection.RemoveAt(index);
		}
		[System.Runtime.InteropServices.DispId(20)]
		public bool IsReadOnly() {
			return _ParameterElementCollection.IsReadOnly();
		}
		[System.Runtime.InteropServices.DispId(21)]
		public override bool Equals(Object compareTo) {
			return _ParameterElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		[System.Runtime.InteropServices.DispId(22)]
		public bool Equals(ClrObject compareTo) {
			return _ParameterElementCollection.Equals(ClrUtils.UnwrapObject(compareTo));
		}
		[System.Runtime.InteropServices.DispId(23)]
		public override int GetHashCode() {
			return _ParameterElementCollection.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(24)]
		public void CopyTo(ConfigurationElementArray array, int index) {
			_ParameterElementCollection.CopyTo(array, index);
		}
		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Collections.IEnumerator GetEnumerator() {
			// Wraps the framework enumerator with ClrUtils.Wrap; this method does not turn the
			// items it yields into ParameterElement wrappers.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_ParameterElementCollection.GetEnumerator());
		}
		[System.Runtime.InteropServices.DispId(26)]
		public override string ToString() {
			return _ParameterElementCollection.ToString();
		}
		#endregion

		#region Base type wrappers
		[System.Runtime.InteropServices.DispId(27)]
		public ConfigurationElementCollection AsConfigurationElementCollection() {
			// This view and the two below it each wrap the same held collection in a different
			// interface wrapper, so changes made through any of them show in all.
			return ClrUtils.Wrap<ConfigurationElementCollection>(_ParameterElementCollection);
		}
		[System.Runtime.InteropServices.DispId(28)]
		public VallaRel.Collections.ICollection AsICollection() {
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ParameterElementCollection);
		}
		[System.Runtime.InteropServices.DispId(29)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() {
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ParameterElementCollection);
		}
		#endregion

		#region ClrObject Interface

		[System.Runtime.InteropServices.DispId(30)]
		public new Type GetType() {
			// The new modifier hides object.GetType for calls made through this wrapper's type and
			// returns the framework collection's type.
			return _ParameterElementCollection.GetType();
		}

		[System.Runtime.InteropServices.DispId(31)]
		public Type GetWrappedType() {
			// Returns the wrapper's own class, because base.GetType() is object.GetType.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(32)]
		public object Unwrap() {
			// The raw held collection, not a copy.
			return _ParameterElementCollection;
		}

		[System.Runtime.InteropServices.DispId(33)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_ParameterElementCollection);
		}

		[System.Runtime.InteropServices.DispId(34)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_ParameterElementCollection);
		}
		#endregion

	}

}
