/*
 * Wraps a library AdamRoleCollection, a read-only list of AdamRole values, and forwards indexing,
 * counting, searching and copying to it under consecutive dispatch IDs. Implicit operators convert
 * to and from the library type and ClrObject, mapping null to null. The As methods re-expose the
 * same inner collection through ClrUtils.Wrap as ReadOnlyCollectionBase, ICollection or
 * IEnumerable wrappers.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.DirectoryServices.ActiveDirectory;
using System.Security.Principal;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Reflection;

namespace VallaRel.DirectoryServices.ActiveDirectory {
	public class AdamRoleCollection : IClrObject {
		public AdamRoleCollection(System.DirectoryServices.ActiveDirectory.AdamRoleCollection adamRoleCollection) {
			_AdamRoleCollection = adamRoleCollection;
		}

		/// <summary>
		/// Extracts the inner collection from a ReadOnlyCollectionBase through ClrUtils.UnWrap;
		/// AsReadOnlyCollectionBase wraps the same inner object the other way.
		/// </summary>
		public AdamRoleCollection(VallaRel.Collections.ReadOnlyCollectionBase readonlycollectionbase) : this(ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.AdamRoleCollection>(readonlycollectionbase)) { }

		public static implicit operator AdamRoleCollection(System.DirectoryServices.ActiveDirectory.AdamRoleCollection adamRoleCollection) {
			if (adamRoleCollection != null) {
				return new AdamRoleCollection(adamRoleCollection);
			}

			return null;
		}

		public static implicit operator System.DirectoryServices.ActiveDirectory.AdamRoleCollection(AdamRoleCollection adamRoleCollection) {
			if (adamRoleCollection != null) {
				return adamRoleCollection._AdamRoleCollection;
			}

			return null;
		}

		public static implicit operator AdamRoleCollection(ClrObject rObject) {
			if (rObject != (ClrObject)null) {
				return new AdamRoleCollection((System.DirectoryServices.ActiveDirectory.AdamRoleCollection)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(AdamRoleCollection adamRoleCollection) {
			if (adamRoleCollection != null) {
				return ClrUtils.AsClrObject(adamRoleCollection._AdamRoleCollection);
			}

			return null;
		}

		[DispId(0)]
		public System.DirectoryServices.ActiveDirectory.AdamRole this[int index] {
			// Returns the library enum value directly, not a wrapper; an index outside 0 to Count
			// minus 1 throws from the inner collection.
			get { return _AdamRoleCollection[index]; }
		}

		[DispId(1)]
		public int Count {
			get { return _AdamRoleCollection.Count; }
		}

		[DispId(2)]
		public bool Contains(System.DirectoryServices.ActiveDirectory.AdamRole role) {
			return _AdamRoleCollection.Contains(role);
		}

		[DispId(3)]
		public int IndexOf(System.DirectoryServices.ActiveDirectory.AdamRole role) {
			// Follows the inner collection's search, giving -1 when the role is not present.
			return _AdamRoleCollection.IndexOf(role);
		}

		[DispId(4)]
		public void CopyTo(AdamRoleArray roles, int index) {
			// Copies into roles starting at index; the inner collection does the bounds checks, so
			// a destination too short to hold Count items from index throws.
			_AdamRoleCollection.CopyTo(roles, index);
		}

		[DispId(5)]
		public VallaRel.Collections.IEnumerator GetEnumerator() {
			// The enumerator comes from the inner collection and is wrapped through ClrUtils.Wrap;
			// it is not built on this wrapper's indexer.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_AdamRoleCollection.GetEnumerator());
		}

		[DispId(6)]
		public override string ToString() {
			return _AdamRoleCollection.ToString();
		}

		[DispId(7)]
		public override bool Equals(object obj) {
			return _AdamRoleCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public bool Equals(ClrObject obj) {
			return _AdamRoleCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(9)]
		public override int GetHashCode() {
			return _AdamRoleCollection.GetHashCode();
		}

		[DispId(10)]
		public VallaRel.Collections.ReadOnlyCollectionBase AsReadOnlyCollectionBase() {
			return ClrUtils.Wrap<VallaRel.Collections.ReadOnlyCollectionBase>(_AdamRoleCollection);
		}

		[DispId(11)]
		public VallaRel.Collections.ICollection AsICollection() {
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_AdamRoleCollection);
		}

		[DispId(12)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() {
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_AdamRoleCollection);
		}

		[DispId(13)]
		public new Type GetType() {
			return _AdamRoleCollection.GetType();
		}

		[DispId(14)]
		public Type GetWrappedType() { return base.GetType(); }

		[DispId(15)]
		public object Unwrap() { return _AdamRoleCollection; }

		[DispId(16)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_AdamRoleCollection); }

		[DispId(17)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_AdamRoleCollection); }

		/// <summary>
		/// Set only by the constructors; a null here makes every member throw
		/// NullReferenceException.
		/// </summary>
		System.DirectoryServices.ActiveDirectory.AdamRoleCollection _AdamRoleCollection;
	}
}
