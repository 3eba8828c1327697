/*
 * Adapts the framework's read-only ActiveDirectoryRoleCollection for callers that work through
 * ClrObject and VallaRel wrapper types, exposing its indexer, Count, lookup and copy members under
 * fixed dispatch ids. Most members forward to the collection held in the single field, and the
 * implicit conversions pass that collection in and out, mapping null to null. CopyTo writes into
 * the backing array of an ActiveDirectoryRoleArray, linking the two wrappers.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using CClrUtils = VallaRel.Common.ClrUtils;
namespace VallaRel.DirectoryServices.ActiveDirectory {

	public class ActiveDirectoryRoleCollection :
		IClrObject {

		/// <summary>
		/// Set once by the constructor and never replaced here. If it is null, every member that
		/// reads it throws NullReferenceException.
		/// </summary>
		private System.DirectoryServices.ActiveDirectory.ActiveDirectoryRoleCollection
			_ActiveDirectoryRoleCollection;

		#region Constructors/Destructor:

		// Make a read-only adapter (wrapper) from a ActiveDirectoryRoleCollection.
		public ActiveDirectoryRoleCollection(
			System.DirectoryServices.ActiveDirectory.ActiveDirectoryRoleCollection activeDirectoryRoleCollection) {
			_ActiveDirectoryRoleCollection = activeDirectoryRoleCollection;
		}
		public ActiveDirectoryRoleCollection(ReadOnlyCollectionBase readonlycollectionbase) :
			this(CClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRoleCollection>(readonlycollectionbase)) {
		}

		#endregion

		#region Implicit Converters:

		public static implicit operator ActiveDirectoryRoleCollection(
			System.DirectoryServices.ActiveDirectory.ActiveDirectoryRoleCollection activeDirectoryRoleCollection) {
			if (activeDirectoryRoleCollection != null) {
				return new ActiveDirectoryRoleCollection(activeDirectoryRoleCollection);
			}
			return null;
		}
		public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectoryRoleCollection(
			ActiveDirectoryRoleCollection activeDirectoryRoleCollection) {
			if (activeDirectoryRoleCollection != null) {
				return activeDirectoryRoleCollection._ActiveDirectoryRoleCollection;
			}
			return null;
		}

		public static implicit operator ActiveDirectoryRoleCollection(
			ClrObject rObject) {
			// Unlike the constructors, this unwraps the ClrObject and casts the result directly,
			// so a wrapped object of another type throws InvalidCastException.
			if (rObject != null) {
				return new ActiveDirectoryRoleCollection(
					(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRoleCollection)CClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator ClrObject(
			ActiveDirectoryRoleCollection activeDirectoryRoleCollection) {
			if (activeDirectoryRoleCollection != null) {
				// Passes the inner collection, not this adapter, to CClrUtils.AsClrObject,
				// mirroring the ClrObject conversion above.
				return CClrUtils.AsClrObject(activeDirectoryRoleCollection._ActiveDirectoryRoleCollection);
			}
			return null;
		}
		#endregion

		#region Properties:
		/// <summary>
		/// Item Get Property - Retrieves the ActiveDirectoryRole located at the specified index
		/// Index range from 0 to Count-1
		/// </summary>
		[DispId(0)]
		public System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole this[int index] { get {
				return _ActiveDirectoryRoleCollection[index];
			} }

		[DispId(1)]
		public int Count { get {
				return _ActiveDirectoryRoleCollection.Count;
			} }
		#endregion

		#region Methods:

		[DispId(2)]
		public bool Contains(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole role) {
			// Contains and IndexOf compare roles by enum value, and IndexOf returns -1 when the
			// role is absent.
			return _ActiveDirectoryRoleCollection.Contains(role);
		}

		[DispId(3)]
		public int IndexOf(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole role) {
			return _ActiveDirectoryRoleCollection.IndexOf(role);
		}

		[DispId(4)]
		public void CopyTo(ActiveDirectoryRoleArray roles, int index) {
			// roles converts implicitly to its live backing array, so the copied roles land in the
			// array that wrapper and its sharers see. The array needs room for index + Count; for
			// example, Count 3 at index 2 needs length 5. A null wrapper converts to a null array.
			_ActiveDirectoryRoleCollection.CopyTo(roles, index);
		}

		[DispId(5)]
		public IEnumerator GetEnumerator() {
			return CClrUtils.Wrap<IEnumerator>(_ActiveDirectoryRoleCollection.GetEnumerator());
		}

		[DispId(6)]
		public override string ToString() {
			return _ActiveDirectoryRoleCollection.ToString();
		}

		[DispId(7)]
		public override bool Equals(object obj) {
			// The argument is unwrapped first, so passing either another adapter or the bare
			// framework collection compares against the inner collection.
			return _ActiveDirectoryRoleCollection.Equals(CClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public bool Equals(ClrObject obj) {
			return _ActiveDirectoryRoleCollection.Equals(CClrUtils.UnwrapObject(obj));
		}

		[DispId(9)]
		public override int GetHashCode() {
			// Forwards to the same object that Equals uses, so adapters that are equal yield equal
			// hash codes.
			return _ActiveDirectoryRoleCollection.GetHashCode();
		}

		[DispId(10)]
		public ReadOnlyCollectionBase AsReadOnlyCollectionBase() {
			return CClrUtils.Wrap<ReadOnlyCollectionBase>(_ActiveDirectoryRoleCollection);
		}

		[DispId(11)]
		public ICollection AsICollection() {
			return CClrUtils.Wrap<ICollection>(_ActiveDirectoryRoleCollection);
		}

		[DispId(12)]
		public IEnumerable AsIEnumerable() {
			return CClrUtils.Wrap<IEnumerable>(_ActiveDirectoryRoleCollection);
		}

		[DispId(13)]
		public new Type GetType() {
			return (Type)_ActiveDirectoryRoleCollection.GetType();
		}

		[DispId(14)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId(15)]
		public object Unwrap() {
			return _ActiveDirectoryRoleCollection;
		}

		[DispId(16)]
		public IntPtr AsPointer() {
			return CClrUtils.AsPointer(_ActiveDirectoryRoleCollection);
		}

		[DispId(17)]
		public ClrObject AsClrObject() {
			return CClrUtils.AsClrObject(_ActiveDirectoryRoleCollection);
		}

		#endregion
	}

}
