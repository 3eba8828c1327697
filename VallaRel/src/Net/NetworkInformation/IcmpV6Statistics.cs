/*
 * Wraps one System.Net.NetworkInformation.IcmpV6Statistics and exposes its 32 ICMPv6 counters as
 * read-only long properties, followed by the shared wrapper members. The counters form 16
 * Received/Sent pairs in alphabetical order, Received first, with DispId 0 through 31; the members
 * from ToString through AsClrObject use 32 through 40. No value is cached: each get reads the
 * wrapped object at the time of the call. Implicit conversions connect the wrapper, the System
 * type and ClrObject, with null always mapping to null.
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
	public class IcmpV6Statistics: IClrObject {
		/// <summary>
		/// The constructor assigns this without a null check; since every member dereferences it,
		/// wrapping null yields a NullReferenceException on first use.
		/// </summary>
		private System.Net.NetworkInformation.IcmpV6Statistics _IcmpV6Statistics;
		public IcmpV6Statistics(System.Net.NetworkInformation.IcmpV6Statistics icmpV6Statistics) {
			_IcmpV6Statistics = icmpV6Statistics;
		}
		public static implicit operator IcmpV6Statistics(System.Net.NetworkInformation.IcmpV6Statistics icmpV6Statistics) {
			if (icmpV6Statistics != null) return new IcmpV6Statistics(icmpV6Statistics);
			return null;
		}
		public static implicit operator System.Net.NetworkInformation.IcmpV6Statistics(IcmpV6Statistics icmpV6Statistics) {
			if (icmpV6Statistics != null) return icmpV6Statistics._IcmpV6Statistics;
			return null;
		}
		/// <summary>
		/// The cast requires ClrUtils.UnwrapObject to return an IcmpV6Statistics; any other type
		/// throws InvalidCastException.
		/// </summary>
		public static implicit operator IcmpV6Statistics(ClrObject rObject) {
			if (rObject != null) return new IcmpV6Statistics((System.Net.NetworkInformation.IcmpV6Statistics)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(IcmpV6Statistics icmpV6Statistics) {
			if (icmpV6Statistics != null) return ClrUtils.AsClrObject(icmpV6Statistics._IcmpV6Statistics);
			return null;
		}

		/// <summary>
		/// IDs follow declaration order, so adding a counter in alphabetical position would
		/// renumber every member after it, including the shared members from 32 up.
		/// </summary>
		[DispId(0)]
		public long DestinationUnreachableMessagesReceived {
			get => _IcmpV6Statistics.DestinationUnreachableMessagesReceived;
		}

		[DispId(1)]
		public long DestinationUnreachableMessagesSent {
			get => _IcmpV6Statistics.DestinationUnreachableMessagesSent;
		}

		[DispId(2)]
		public long EchoRepliesReceived {
			get => _IcmpV6Statistics.EchoRepliesReceived;
		}

		[DispId(3)]
		public long EchoRepliesSent {
			get => _IcmpV6Statistics.EchoRepliesSent;
		}

		[DispId(4)]
		public long EchoRequestsReceived {
			get => _IcmpV6Statistics.EchoRequestsReceived;
		}

		[DispId(5)]
		public long EchoRequestsSent {
			get => _IcmpV6Statistics.EchoRequestsSent;
		}

		[DispId(6)]
		public long ErrorsReceived {
			get => _IcmpV6Statistics.ErrorsReceived;
		}

		[DispId(7)]
		public long ErrorsSent {
			get => _IcmpV6Statistics.ErrorsSent;
		}

		/// <summary>
		/// The membership, neighbor, packet-too-big and router counters exist only in this class;
		/// IcmpV4Statistics has none of them.
		/// </summary>
		[DispId(8)]
		public long MembershipQueriesReceived {
			get => _IcmpV6Statistics.MembershipQueriesReceived;
		}

		[DispId(9)]
		public long MembershipQueriesSent {
			get => _IcmpV6Statistics.MembershipQueriesSent;
		}

		[DispId(10)]
		public long MembershipReductionsReceived {
			get => _IcmpV6Statistics.MembershipReductionsReceived;
		}

		[DispId(11)]
		public long MembershipReductionsSent {
			get => _IcmpV6Statistics.MembershipReductionsSent;
		}

		[DispId(12)]
		public long MembershipReportsReceived {
			get => _IcmpV6Statistics.MembershipReportsReceived;
		}

		[DispId(13)]
		public long MembershipReportsSent {
			get => _IcmpV6Statistics.MembershipReportsSent;
		}

		[DispId(14)]
		public long MessagesReceived {
			get => _IcmpV6Statistics.MessagesReceived;
		}

		[DispId(15)]
		public long MessagesSent {
			get => _IcmpV6Statistics.MessagesSent;
		}

		[DispId(16)]
		public long NeighborAdvertisementsReceived {
			get => _IcmpV6Statistics.NeighborAdvertisementsReceived;
		}

		[DispId(17)]
		public long NeighborAdvertisementsSent {
			get => _IcmpV6Statistics.NeighborAdvertisementsSent;
		}

		[DispId(18)]
		public long NeighborSolicitsReceived {
			get => _IcmpV6Statistics.NeighborSolicitsReceived;
		}

		[DispId(19)]
		public long NeighborSolicitsSent {
			get => _IcmpV6Statistics.NeighborSolicitsSent;
		}

		[DispId(20)]
		public long PacketTooBigMessagesReceived {
			get => _IcmpV6Statistics.PacketTooBigMessagesReceived;
		}

		[DispId(21)]
		public long PacketTooBigMessagesSent {
			get => _IcmpV6Statistics.PacketTooBigMessagesSent;
		}

		[DispId(22)]
		public long ParameterProblemsReceived {
			get => _IcmpV6Statistics.ParameterProblemsReceived;
		}

		[DispId(23)]
		public long ParameterProblemsSent {
			get => _IcmpV6Statistics.ParameterProblemsSent;
		}

		[DispId(24)]
		public long RedirectsReceived {
			get => _IcmpV6Statistics.RedirectsReceived;
		}

		[DispId(25)]
		public long RedirectsSent {
			get => _IcmpV6Statistics.RedirectsSent;
		}

		[DispId(26)]
		public long RouterAdvertisementsReceived {
			get => _IcmpV6Statistics.RouterAdvertisementsReceived;
		}

		[DispId(27)]
		public long RouterAdvertisementsSent {
			get => _IcmpV6Statistics.RouterAdvertisementsSent;
		}

		[DispId(28)]
		public long RouterSolicitsReceived {
			get => _IcmpV6Statistics.RouterSolicitsReceived;
		}

		[DispId(29)]
		public long RouterSolicitsSent {
			get => _IcmpV6Statistics.RouterSolicitsSent;
		}

		[DispId(30)]
		public long TimeExceededMessagesReceived {
			get => _IcmpV6Statistics.TimeExceededMessagesReceived;
		}

		[DispId(31)]
		public long TimeExceededMessagesSent {
			get => _IcmpV6Statistics.TimeExceededMessagesSent;
		}

		[DispId(32)]
		public override string ToString() {
			return _IcmpV6Statistics.ToString();
		}

		/// <summary>
		/// Equals unwraps its argument with ClrUtils.UnwrapObject and leaves the decision to the
		/// wrapped object's Equals.
		/// </summary>
		[DispId(33)]
		public override bool Equals(object obj) {
			return _IcmpV6Statistics.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(34)]
		public bool Equals(ClrObject obj) {
			return _IcmpV6Statistics.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// The hash is taken from the wrapped object, so it agrees with Equals above.
		/// </summary>
		[DispId(35)]
		public override int GetHashCode() {
			return _IcmpV6Statistics.GetHashCode();
		}

		/// <summary>
		/// This hides object.GetType and returns the wrapped statistics type, while GetWrappedType
		/// uses base.GetType to return the wrapper's own type.
		/// </summary>
		[DispId(36)]
		public new Type GetType() {
			return _IcmpV6Statistics.GetType();
		}

		[DispId(37)]
		public Type GetWrappedType() {
			return base.GetType();
		}

        /// <summary>
        /// Unwrap returns the wrapped instance itself; AsPointer and AsClrObject pass that same
        /// instance to ClrUtils.
        /// </summary>
        [DispId(38)]
		public object Unwrap() {
			return _IcmpV6Statistics;
		}

		[DispId(39)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_IcmpV6Statistics);
		}

		[DispId(40)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_IcmpV6Statistics);
		}
	}
}
