/*
 * Wraps one System.Net.NetworkInformation.IPAddressCollection and forwards every member to it
 * under fixed dispatch IDs. Implicit conversions move values between the wrapper, the System type
 * and ClrObject, and each of them maps null to null. IPAddress arguments and results are cast at
 * the boundary, so the wrapped collection only ever sees System.Net.IPAddress values.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Text;
using VallaRel.Net.NetworkInformation;
using VallaRel.Collections.Generic;
using VallaRel.Numerics;

namespace VallaRel.Net.NetworkInformation {
	public class IPAddressCollection: IClrObject {
		/// <summary>
		/// This is the wrapper's only state. The constructor sets it without a null check, and
		/// every member dereferences it, so a null here makes each member throw
		/// NullReferenceException.
		/// </summary>
		private System.Net.NetworkInformation.IPAddressCollection _IPAddressCollection;
		public IPAddressCollection(System.Net.NetworkInformation.IPAddressCollection iPAddressCollection) {
			_IPAddressCollection = iPAddressCollection;
		}
		public static implicit operator IPAddressCollection(System.Net.NetworkInformation.IPAddressCollection iPAddressCollection) {
			if (iPAddressCollection != null) return new IPAddressCollection(iPAddressCollection);
			return null;
		}
		public static implicit operator System.Net.NetworkInformation.IPAddressCollection(IPAddressCollection iPAddressCollection) {
			if (iPAddressCollection != null) return iPAddressCollection._IPAddressCollection;
			return null;
		}
		/// <summary>
		/// ClrUtils.UnwrapObject's result is cast to the System collection type, so a ClrObject
		/// holding any other type fails with InvalidCastException.
		/// </summary>
		public static implicit operator IPAddressCollection(ClrObject rObject) {
			if (rObject != null) return new IPAddressCollection((System.Net.NetworkInformation.IPAddressCollection)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(IPAddressCollection iPAddressCollection) {
			if (iPAddressCollection != null) return ClrUtils.AsClrObject(iPAddressCollection._IPAddressCollection);
			return null;
		}

		/// <summary>
		/// DispIds run from 0 to 18 in declaration order; renumbering or reordering members changes
		/// the IDs that late-bound callers dispatch to.
		/// </summary>
		[DispId(0)]
		public int Count {
			get => _IPAddressCollection.Count;
		}

		[DispId(1)]
		public bool IsReadOnly {
			get => _IPAddressCollection.IsReadOnly;
		}

		[DispId(2)]
		public IPAddress this[int index] {
			get => (IPAddress)_IPAddressCollection[index];
		}

		/// <summary>
		/// The IPAddressArray is cast to System.Net.IPAddress[] and filled from offset onward; with
		/// Count 3 and offset 2, the array needs a length of at least 5.
		/// </summary>
		[DispId(3)]
		public void CopyTo(IPAddressArray array, int offset) {
			_IPAddressCollection.CopyTo((System.Net.IPAddress[])array, offset);
		}

		/// <summary>
		/// Add, Remove and Clear act on the wrapped collection itself; when IsReadOnly is true, the
		/// System collection rejects them with NotSupportedException.
		/// </summary>
		[DispId(4)]
		public void Add(IPAddress address) {
			_IPAddressCollection.Add((System.Net.IPAddress)address);
		}

		[DispId(5)]
		public bool Contains(IPAddress address) {
			return _IPAddressCollection.Contains((System.Net.IPAddress)address);
		}

		[DispId(6)]
		public GenericIEnumerator GetEnumerator() {
			return ClrUtils.Wrap<GenericIEnumerator>(_IPAddressCollection.GetEnumerator());
		}

		[DispId(7)]
		public bool Remove(IPAddress address) {
			return _IPAddressCollection.Remove((System.Net.IPAddress)address);
		}

		[DispId(8)]
		public void Clear() {
			_IPAddressCollection.Clear();
		}

		[DispId(9)]
		public override string ToString() {
			return _IPAddressCollection.ToString();
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before the wrapped object's Equals sees
		/// it; GetHashCode also defers to the wrapped object, so equality and hashing stay
		/// consistent.
		/// </summary>
		[DispId(10)]
		public override bool Equals(object obj) {
			return _IPAddressCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public bool Equals(ClrObject obj) {
			return _IPAddressCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(12)]
		public override int GetHashCode() {
			return _IPAddressCollection.GetHashCode();
		}

		[DispId(13)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() {
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_IPAddressCollection);
		}

		/// <summary>
		/// This hides object.GetType and returns the wrapped collection's type, while
		/// GetWrappedType returns the wrapper's own runtime type through base.GetType.
		/// </summary>
		[DispId(14)]
		public new Type GetType() {
			return _IPAddressCollection.GetType();
		}

		[DispId(15)]
		public Type GetWrappedType() {
			return base.GetType();
		}

        [DispId(16)]
		public object Unwrap() {
			return _IPAddressCollection;
		}

		[DispId(17)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_IPAddressCollection);
		}

		[DispId(18)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_IPAddressCollection);
		}
	}
}
