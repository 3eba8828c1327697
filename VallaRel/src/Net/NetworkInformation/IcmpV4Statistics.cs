/*
 * Wraps one System.Net.NetworkInformation.IcmpV4Statistics and exposes its 26 ICMPv4 counters as
 * read-only long properties, followed by the shared wrapper members. The counters come in 13
 * Received/Sent pairs, listed alphabetically with Received first and numbered DispId 0 through 25;
 * the members from ToString through AsClrObject take 26 through 34. The wrapper keeps no copy of
 * any value, so each get reads straight from the wrapped object. Implicit conversions link the
 * wrapper with the System type and ClrObject, and map null to null.
 */
using System;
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
	public class IcmpV4Statistics: IClrObject {
		/// <summary>
		/// The constructor assigns this without a null check, and every counter dereferences it, so
		/// a wrapper built around null throws NullReferenceException on the first read.
		/// </summary>
		private System.Net.NetworkInformation.IcmpV4Statistics _IcmpV4Statistics;
		public IcmpV4Statistics(System.Net.NetworkInformation.IcmpV4Statistics icmpV4Statistics) {
			_IcmpV4Statistics = icmpV4Statistics;
		}
		public static implicit operator IcmpV4Statistics(System.Net.NetworkInformation.IcmpV4Statistics icmpV4Statistics) {
			if (icmpV4Statistics != null) return new IcmpV4Statistics(icmpV4Statistics);
			return null;
		}
		public static implicit operator System.Net.NetworkInformation.IcmpV4Statistics(IcmpV4Statistics icmpV4Statistics) {
			if (icmpV4Statistics != null) return icmpV4Statistics._IcmpV4Statistics;
			return null;
		}
		/// <summary>
		/// The cast requires ClrUtils.UnwrapObject to yield an IcmpV4Statistics; any other type
		/// throws InvalidCastException.
		/// </summary>
		public static implicit operator IcmpV4Statistics(ClrObject rObject) {
			if (rObject != null) return new IcmpV4Statistics((System.Net.NetworkInformation.IcmpV4Statistics)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(IcmpV4Statistics icmpV4Statistics) {
			if (icmpV4Statistics != null) return ClrUtils.AsClrObject(icmpV4Statistics._IcmpV4Statistics);
			return null;
		}

		/// <summary>
		/// IDs follow declaration order, so inserting a counter here would shift every later ID by
		/// one, including those of ToString through AsClrObject.
		/// </summary>
		[DispId(0)]
		public long AddressMaskRepliesReceived {
			get => _IcmpV4Statistics.AddressMaskRepliesReceived;
		}

		[DispId(1)]
		public long AddressMaskRepliesSent {
			get => _IcmpV4Statistics.AddressMaskRepliesSent;
		}

		[DispId(2)]
		public long AddressMaskRequestsReceived {
			get => _IcmpV4Statistics.AddressMaskRequestsReceived;
		}

		[DispId(3)]
		public long AddressMaskRequestsSent {
			get => _IcmpV4Statistics.AddressMaskRequestsSent;
		}

		[DispId(4)]
		public long DestinationUnreachableMessagesReceived {
			get => _IcmpV4Statistics.DestinationUnreachableMessagesReceived;
		}

		[DispId(5)]
		public long DestinationUnreachableMessagesSent {
			get => _IcmpV4Statistics.DestinationUnreachableMessagesSent;
		}

		[DispId(6)]
		public long EchoRepliesReceived {
			get => _IcmpV4Statistics.EchoRepliesReceived;
		}

		[DispId(7)]
		public long EchoRepliesSent {
			get => _IcmpV4Statistics.EchoRepliesSent;
		}

		[DispId(8)]
		public long EchoRequestsReceived {
			get => _IcmpV4Statistics.EchoRequestsReceived;
		}

		[DispId(9)]
		public long EchoRequestsSent {
			get => _IcmpV4Statistics.EchoRequestsSent;
		}

		[DispId(10)]
		public long ErrorsReceived {
			get => _IcmpV4Statistics.ErrorsReceived;
		}

		[DispId(11)]
		public long ErrorsSent {
			get => _IcmpV4Statistics.ErrorsSent;
		}

		[DispId(12)]
		public long MessagesReceived {
			get => _IcmpV4Statistics.MessagesReceived;
		}

		[DispId(13)]
		public long MessagesSent {
			get => _IcmpV4Statistics.MessagesSent;
		}

		[DispId(14)]
		public long ParameterProblemsReceived {
			get => _IcmpV4Statistics.ParameterProblemsReceived;
		}

		[DispId(15)]
		public long ParameterProblemsSent {
			get => _IcmpV4Statistics.ParameterProblemsSent;
		}

		[DispId(16)]
		public long RedirectsReceived {
			get => _IcmpV4Statistics.RedirectsReceived;
		}

		[DispId(17)]
		public long RedirectsSent {
			get => _IcmpV4Statistics.RedirectsSent;
		}

		/// <summary>
		/// The source-quench, address-mask and timestamp counters appear only in this class;
		/// IcmpV6Statistics has none of them.
		/// </summary>
		[DispId(18)]
		public long SourceQuenchesReceived {
			get => _IcmpV4Statistics.SourceQuenchesReceived;
		}

		[DispId(19)]
		public long SourceQuenchesSent {
			get => _IcmpV4Statistics.SourceQuenchesSent;
		}

		[DispId(20)]
		public long TimeExceededMessagesReceived {
			get => _IcmpV4Statistics.TimeExceededMessagesReceived;
		}

		[DispId(21)]
		public long TimeExceededMessagesSent {
			get => _IcmpV4Statistics.TimeExceededMessagesSent;
		}

		[DispId(22)]
		public long TimestampRepliesReceived {
			get => _IcmpV4Statistics.TimestampRepliesReceived;
		}

		[DispId(23)]
		public long TimestampRepliesSent {
			get => _IcmpV4Statistics.TimestampRepliesSent;
		}

		[DispId(24)]
		public long TimestampRequestsReceived {
			get => _IcmpV4Statistics.TimestampRequestsReceived;
		}

		[DispId(25)]
		public long TimestampRequestsSent {
			get => _IcmpV4Statistics.TimestampRequestsSent;
		}

		[DispId(26)]
		public override string ToString() {
			return _IcmpV4Statistics.ToString();
		}

		/// <summary>
		/// The argument is unwrapped before the wrapped object's Equals runs, so the result is
		/// whatever that Equals decides about the unwrapped value.
		/// </summary>
		[DispId(27)]
		public override bool Equals(object obj) {
			return _IcmpV4Statistics.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(28)]
		public bool Equals(ClrObject obj) {
			return _IcmpV4Statistics.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// The hash comes from the wrapped object, in line with Equals above.
		/// </summary>
		[DispId(29)]
		public override int GetHashCode() {
			return _IcmpV4Statistics.GetHashCode();
		}

		/// <summary>
		/// This hides object.GetType and reports the wrapped statistics type; GetWrappedType
		/// reports the wrapper's own type.
		/// </summary>
		[DispId(30)]
		public new Type GetType() {
			return _IcmpV4Statistics.GetType();
		}

		[DispId(31)]
		public Type GetWrappedType() {
			return base.GetType();
		}

        /// <summary>
        /// Unwrap returns the wrapped instance itself, which AsPointer and AsClrObject also pass to
        /// ClrUtils.
        /// </summary>
        [DispId(32)]
		public object Unwrap() {
			return _IcmpV4Statistics;
		}

		[DispId(33)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_IcmpV4Statistics);
		}

		[DispId(34)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_IcmpV4Statistics);
		}
	}
}
