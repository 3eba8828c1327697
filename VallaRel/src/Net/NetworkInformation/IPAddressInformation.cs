/*
 * Wraps one System.Net.NetworkInformation.IPAddressInformation and exposes its address and two
 * flags read-only under dispatch IDs 0 to 11, forwarding each call to the wrapped instance.
 * Implicit conversions link the wrapper, the System type and ClrObject, and turn null into null in
 * every direction.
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
	public class IPAddressInformation: IClrObject {
		/// <summary>
		/// The constructor assigns this without a null check, and each member dereferences it, so
		/// wrapping null defers the failure to the first member call.
		/// </summary>
		private System.Net.NetworkInformation.IPAddressInformation _IPAddressInformation;
		public IPAddressInformation(System.Net.NetworkInformation.IPAddressInformation iPAddressInformation) {
			_IPAddressInformation = iPAddressInformation;
		}
		public static implicit operator IPAddressInformation(System.Net.NetworkInformation.IPAddressInformation iPAddressInformation) {
			if (iPAddressInformation != null) return new IPAddressInformation(iPAddressInformation);
			return null;
		}
		public static implicit operator System.Net.NetworkInformation.IPAddressInformation(IPAddressInformation iPAddressInformation) {
			if (iPAddressInformation != null) return iPAddressInformation._IPAddressInformation;
			return null;
		}
		/// <summary>
		/// If the unwrapped ClrObject is not an IPAddressInformation, the cast throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator IPAddressInformation(ClrObject rObject) {
			if (rObject != null) return new IPAddressInformation((System.Net.NetworkInformation.IPAddressInformation)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(IPAddressInformation iPAddressInformation) {
			if (iPAddressInformation != null) return ClrUtils.AsClrObject(iPAddressInformation._IPAddressInformation);
			return null;
		}

		/// <summary>
		/// The System address is cast to IPAddress on every read; the wrapper keeps no copy of it.
		/// </summary>
		[DispId(0)]
		public IPAddress Address {
			get => (IPAddress)_IPAddressInformation.Address;
		}

		[DispId(1)]
		public bool IsDnsEligible {
			get => _IPAddressInformation.IsDnsEligible;
		}

		[DispId(2)]
		public bool IsTransient {
			get => _IPAddressInformation.IsTransient;
		}

		[DispId(3)]
		public override string ToString() {
			return _IPAddressInformation.ToString();
		}

		/// <summary>
		/// Equals unwraps its argument through ClrUtils.UnwrapObject and leaves the decision to the
		/// wrapped object's Equals, matching GetHashCode below, which also uses the wrapped object.
		/// </summary>
		[DispId(4)]
		public override bool Equals(object obj) {
			return _IPAddressInformation.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool Equals(ClrObject obj) {
			return _IPAddressInformation.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int GetHashCode() {
			return _IPAddressInformation.GetHashCode();
		}

		/// <summary>
		/// This returns the wrapped object's type, whereas GetWrappedType returns the wrapper's own
		/// type.
		/// </summary>
		[DispId(7)]
		public new Type GetType() {
			return _IPAddressInformation.GetType();
		}

		[DispId(8)]
		public Type GetWrappedType() {
			return base.GetType();
		}

        /// <summary>
        /// Unwrap hands out the wrapped instance itself, and AsPointer and AsClrObject pass that
        /// same instance to ClrUtils.
        /// </summary>
        [DispId(9)]
		public object Unwrap() {
			return _IPAddressInformation;
		}

		[DispId(10)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_IPAddressInformation);
		}

		[DispId(11)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_IPAddressInformation);
		}
	}
}
