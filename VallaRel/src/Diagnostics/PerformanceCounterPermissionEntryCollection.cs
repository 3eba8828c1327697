namespace VallaRel.Diagnostics {
	using System;
	using System.Collections;
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using System.Security;
	using VallaRel.Common;

	/// <summary>
	/// Wrapper class for PerformanceCounterPermissionEntryCollection.
	/// </summary>
	public class PerformanceCounterPermissionEntryCollection : IClrObject {

		/// <summary>
		/// Holds the wrapped collection; every member forwards to it, so a null here makes each
		/// member throw NullReferenceException.
		/// </summary>
		private System.Diagnostics.PerformanceCounterPermissionEntryCollection _PerformanceCounterPermissionEntryCollection;

		/// <summary>
		/// Constructor of wrapper class PerformanceCounterPermissionEntryCollection.
		/// </summary>
		public PerformanceCounterPermissionEntryCollection(System.Diagnostics.PerformanceCounterPermissionEntryCollection performanceCounterPermissionEntryCollection) {
			// The reference is stored as given, not copied, so changes made through this wrapper
			// are seen by every other holder of the same collection.
			this._PerformanceCounterPermissionEntryCollection = performanceCounterPermissionEntryCollection;
		}

		/// <summary>
		/// Constructor of wrapper class PerformanceCounterPermissionEntryCollection.
		/// </summary>
		public PerformanceCounterPermissionEntryCollection(VallaRel.Collections.CollectionBase collectionbase) : 
				this(VallaRel.Common.ClrUtils.UnWrap<System.Diagnostics.PerformanceCounterPermissionEntryCollection>(collectionbase)) {
		}

		/// <summary>
		/// Implicit cast operator from System.Diagnostics.PerformanceCounterPermissionEntryCollection to PerformanceCounterPermissionEntryCollection.
		/// </summary>
		public static implicit operator PerformanceCounterPermissionEntryCollection(System.Diagnostics.PerformanceCounterPermissionEntryCollection performanceCounterPermissionEntryCollection) {
			// A null source yields a null wrapper rather than a wrapper around null, so scripts
			// can test the result for null directly.
			if (performanceCounterPermissionEntryCollection != null) {
				return new PerformanceCounterPermissionEntryCollection(performanceCounterPermissionEntryCollection);
			} else {
				return null;
			}
		}

		/// <summary>
		/// Implicit cast operator from PerformanceCounterPermissionEntryCollection to System.Diagnostics.PerformanceCounterPermissionEntryCollection.
		/// </summary>
		public static implicit operator System.Diagnostics.PerformanceCounterPermissionEntryCollection(PerformanceCounterPermissionEntryCollection performanceCounterPermissionEntryCollection) {
			if (performanceCounterPermissionEntryCollection != null) {
				return performanceCounterPermissionEntryCollection._PerformanceCounterPermissionEntryCollection;
			} else {
				return null;
			}
		}

		/// <summary>
		/// Implicit cast operator from VallaRel.Common.ClrObject to PerformanceCounterPermissionEntryCollection.
		/// </summary>
		public static implicit operator PerformanceCounterPermissionEntryCollection(VallaRel.ClrObject rObject) {
			if (rObject != null) {
				// The direct cast throws InvalidCastException if the handle holds some other type;
				// it does not return null.
				return new PerformanceCounterPermissionEntryCollection((System.Diagnostics.PerformanceCounterPermissionEntryCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			} else {
				return null;
			}
		}

		/// <summary>
		/// Implicit cast operator from VallaRel.Diagnostics.PerformanceCounterPermissionEntryCollection to VallaRel.Common.ClrObject.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(PerformanceCounterPermissionEntryCollection performanceCounterPermissionEntryCollection) {
			if (performanceCounterPermissionEntryCollection != null) {
				// The handle is built from the inner collection, not from this wrapper, so code
				// reading it back gets the framework object.
				return VallaRel.Common.ClrUtils.AsClrObject(performanceCounterPermissionEntryCollection._PerformanceCounterPermissionEntryCollection);
			} else {
				return null;
			}
		}

		/// <summary>
		/// Wrapper for Indexer PerformanceCounterPermissionEntryCollection.this.
		/// </summary>
		[DispId(0)]
		public PerformanceCounterPermissionEntry this[int index] {
			get {
				// The result passes through the implicit operator, so a null slot comes back as
				// null instead of as an empty wrapper.
				return (PerformanceCounterPermissionEntry)this._PerformanceCounterPermissionEntryCollection[index];
			}
			set {
				// Assigning null goes through the implicit operator to the framework type and
				// reaches the collection as null.
				this._PerformanceCounterPermissionEntryCollection[index] = (System.Diagnostics.PerformanceCounterPermissionEntry)value;
			}
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntryCollection.Capacity.
		/// </summary>
		[DispId(1)]
		public System.Int32 Capacity {
			get {
				return this._PerformanceCounterPermissionEntryCollection.Capacity;
			}
			set {
				// The value is forwarded unchecked; the framework collection rejects a capacity
				// below Count.
				this._PerformanceCounterPermissionEntryCollection.Capacity = value;
			}
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntryCollection.Count.
		/// </summary>
		[DispId(2)]
		public System.Int32 Count {
			get {
				return this._PerformanceCounterPermissionEntryCollection.Count;
			}
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntryCollection.Add().
		/// </summary>
		[DispId(3)]
		public System.Int32 Add(PerformanceCounterPermissionEntry value) {
			// Returns the index where the entry landed, for example 0 for the first entry added to
			// an empty collection.
			return this._PerformanceCounterPermissionEntryCollection.Add((System.Diagnostics.PerformanceCounterPermissionEntry)value);
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntryCollection.AddRange().
		/// </summary>
		[DispId(4)]
		public void AddRange(PerformanceCounterPermissionEntryArray value) {
			// The array wrapper is converted to a framework array before the call, so the
			// framework's own checks on null entries apply.
			this._PerformanceCounterPermissionEntryCollection.AddRange((System.Diagnostics.PerformanceCounterPermissionEntry[])value);
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntryCollection.AddRange().
		/// </summary>
		[DispId(5)]
		public void AddRange(PerformanceCounterPermissionEntryCollection value) {
			// Adding a collection to itself goes straight to the framework, which decides what
			// that does.
			this._PerformanceCounterPermissionEntryCollection.AddRange((System.Diagnostics.PerformanceCounterPermissionEntryCollection)value);
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntryCollection.Contains().
		/// </summary>
		[DispId(6)]
		public System.Boolean Contains(PerformanceCounterPermissionEntry value) {
			// Equality is decided by the framework entry, so a second wrapper around the same
			// entry is found.
			return this._PerformanceCounterPermissionEntryCollection.Contains((System.Diagnostics.PerformanceCounterPermissionEntry)value);
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntryCollection.CopyTo().
		/// </summary>
		[DispId(7)]
		public void CopyTo(PerformanceCounterPermissionEntryArray array, System.Int32 index) {
			// The array and index checks are left to the framework: a short array or a bad index
			// throws there.
			this._PerformanceCounterPermissionEntryCollection.CopyTo((System.Diagnostics.PerformanceCounterPermissionEntry[])array, index);
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntryCollection.IndexOf().
		/// </summary>
		[DispId(8)]
		public System.Int32 IndexOf(PerformanceCounterPermissionEntry value) {
			// Returns -1 when the entry is not present.
			return this._PerformanceCounterPermissionEntryCollection.IndexOf((System.Diagnostics.PerformanceCounterPermissionEntry)value);
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntryCollection.Insert().
		/// </summary>
		[DispId(9)]
		public void Insert(System.Int32 index, PerformanceCounterPermissionEntry value) {
			this._PerformanceCounterPermissionEntryCollection.Insert(index, (System.Diagnostics.PerformanceCounterPermissionEntry)value);
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntryCollection.Remove().
		/// </summary>
		[DispId(10)]
		public void Remove(PerformanceCounterPermissionEntry value) {
			this._PerformanceCounterPermissionEntryCollection.Remove((System.Diagnostics.PerformanceCounterPermissionEntry)value);
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntryCollection.Clear().
		/// </summary>
		[DispId(11)]
		public void Clear() {
			this._PerformanceCounterPermissionEntryCollection.Clear();
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntryCollection.RemoveAt().
		/// </summary>
		[DispId(12)]
		public void RemoveAt(System.Int32 index) {
			// Out-of-range indexes throw from the framework collection, not from this wrapper.
			this._PerformanceCounterPermissionEntryCollection.RemoveAt(index);
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntryCollection.GetEnumerator().
		/// </summary>
		[DispId(13)]
		public VallaRel.Collections.IEnumerator GetEnumerator() {
			// The enumerator is wrapped for script callers, but the items it yields are framework
			// entries, not entry wrappers.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._PerformanceCounterPermissionEntryCollection.GetEnumerator());
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntryCollection.ToString().
		/// </summary>
		[DispId(14)]
		public override System.String ToString() {
			return this._PerformanceCounterPermissionEntryCollection.ToString();
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntryCollection.Equals().
		/// </summary>
		[DispId(15)]
		public override System.Boolean Equals(System.Object obj) {
			// The argument is unwrapped first, so comparing with another wrapper compares the two
			// inner objects.
			return this._PerformanceCounterPermissionEntryCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntryCollection.Equals().
		/// </summary>
		[DispId(16)]
		public System.Boolean Equals(VallaRel.ClrObject obj) {
			return this._PerformanceCounterPermissionEntryCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntryCollection.GetHashCode().
		/// </summary>
		[DispId(17)]
		public override System.Int32 GetHashCode() {
			return this._PerformanceCounterPermissionEntryCollection.GetHashCode();
		}

		/// <summary>
		/// Offers casting for PerformanceCounterPermissionEntryCollection.
		/// </summary>
		[DispId(18)]
		public VallaRel.Collections.CollectionBase AsCollectionBase() {
			// Each call builds a new wrapper around the same inner collection, so the results
			// never share identity with this wrapper.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.CollectionBase>(this._PerformanceCounterPermissionEntryCollection);
		}

		/// <summary>
		/// Offers casting for IList.
		/// </summary>
		[DispId(19)]
		public VallaRel.Collections.IList AsIList() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(this._PerformanceCounterPermissionEntryCollection);
		}

		/// <summary>
		/// Offers casting for ICollection.
		/// </summary>
		[DispId(20)]
		public VallaRel.Collections.ICollection AsICollection() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._PerformanceCounterPermissionEntryCollection);
		}

		/// <summary>
		/// Offers casting for IEnumerable.
		/// </summary>
		[DispId(21)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._PerformanceCounterPermissionEntryCollection);
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntryCollection.GetType().
		/// </summary>
		[DispId(22)]
		public new VallaRel.Type GetType() {
			// Hides object.GetType so scripts see the framework type rather than this wrapper
			// type.
			return (Type)this._PerformanceCounterPermissionEntryCollection.GetType();
		}

		/// <summary>
		/// Wrapper for PerformanceCounterPermissionEntryCollection.GetWrappedType().
		/// </summary>
		[DispId(23)]
		public Type GetWrappedType() {
			// base.GetType reports this wrapper's own type, the opposite of GetType above.
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the wrapped Object.
		/// </summary>
		[DispId(24)]
		public object Unwrap() {
			return this._PerformanceCounterPermissionEntryCollection;
		}

		/// <summary>
		/// Returns the wrapped Object cast as pointer.
		/// </summary>
		[DispId(25)]
		public VallaRel.IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(this._PerformanceCounterPermissionEntryCollection);
		}

		/// <summary>
		/// Returns the wrapped Object cast as ClrObject.
		/// </summary>
		[DispId(26)]
		public VallaRel.ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(this._PerformanceCounterPermissionEntryCollection);
		}
	}
}
