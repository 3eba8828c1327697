/*
 * Wraps the result of one echo request so its fields can be read through properties numbered by
 * DispId. Every property reads the wrapped library reply on demand, wrapping the address, options
 * and payload bytes on each read. The implicit operator from the library type, which Ping's Send
 * methods and PingCompletedEventArgs.Reply rely on, turns a null reply into null.
 */
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using VallaRel.Threading.Tasks;
using System.Runtime.InteropServices;
using System;

namespace VallaRel.Net.NetworkInformation {
	public class PingReply : IClrObject {

		#region Private fields

		private System.Net.NetworkInformation.PingReply _PingReply;

		#endregion


		#region Constructors

		/// <summary>
		/// The only constructor wraps an existing reply, so every instance comes from a library
		/// result.
		/// </summary>
		public PingReply(System.Net.NetworkInformation.PingReply pingReply) { _PingReply = pingReply; }

		#endregion


		#region Operators

		public static implicit operator PingReply(System.Net.NetworkInformation.PingReply pingReply) { return (pingReply == null ? null : new PingReply(pingReply)); }

		public static implicit operator System.Net.NetworkInformation.PingReply(PingReply pingReply) { return (pingReply == null ? null : pingReply._PingReply); }

		public static implicit operator PingReply(ClrObject rObject) { return (rObject == null ? null : new PingReply((System.Net.NetworkInformation.PingReply)VallaRel.Common.ClrUtils.UnwrapObject(rObject))); }

		public static implicit operator ClrObject(PingReply pingReply) { return (pingReply == null ? null : VallaRel.Common.ClrUtils.AsClrObject(pingReply._PingReply)); }

		#endregion


		#region Interface specific

		/// <summary>
		/// The library IPStatus value is passed through unwrapped; only Success means the other
		/// properties describe a real echo reply.
		/// </summary>
		[DispId(0)]
		public System.Net.NetworkInformation.IPStatus Status { get { return _PingReply.Status; } }


		[DispId(1)]
		public VallaRel.Net.IPAddress Address { get { return (VallaRel.Net.IPAddress)_PingReply.Address; } }


		/// <summary>
		/// Round-trip time in milliseconds; the library reports 0 when Status is not Success.
		/// </summary>
		[DispId(2)]
		public long RoundtripTime { get { return _PingReply.RoundtripTime; } }


		/// <summary>
		/// Converted through the PingOptions implicit operator, so if the library gives no options
		/// the result is null.
		/// </summary>
		[DispId(3)]
		public VallaRel.Net.NetworkInformation.PingOptions Options { get { return (VallaRel.Net.NetworkInformation.PingOptions)_PingReply.Options; } }


		/// <summary>
		/// The echoed payload, cast to ByteArray on each read.
		/// </summary>
		[DispId(4)]
		public ByteArray Buffer { get { return (ByteArray)_PingReply.Buffer; } }


		[DispId(5)]
		public override string ToString() { return _PingReply.ToString(); }


		/// <summary>
		/// Equality and hashing follow the wrapped reply, with the argument first passed through
		/// ClrUtils.UnwrapObject.
		/// </summary>
		[DispId(6)]
		public override bool Equals(object obj) { return _PingReply.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }


		[DispId(7)]
		public bool Equals(ClrObject obj) { return _PingReply.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }


		[DispId(8)]
		public override int GetHashCode() { return _PingReply.GetHashCode(); }
		#endregion


		#region Object specific

		/// <summary>
		/// GetType reports the wrapped library type, while GetWrappedType reports this wrapper's
		/// class.
		/// </summary>
		[DispId(9)]
		public VallaRel.Type GetType() { return (System.Type)_PingReply.GetType(); }


		[DispId(10)]
		public System.Type GetWrappedType() { return (System.Type)base.GetType(); }


		[DispId(11)]
		public object Unwrap() { return _PingReply; }


		[DispId(12)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_PingReply); }


		[DispId(13)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_PingReply); }
		#endregion
	}

}
