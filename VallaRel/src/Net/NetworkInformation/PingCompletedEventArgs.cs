/*
 * Wraps the event data of a finished asynchronous ping, and it is the type that PingCompleted
 * handlers registered through Ping receive. Each property reads straight from the wrapped instance
 * and converts the reply and user state into wrapper forms on every read. The implicit operators,
 * which Ping's event adapter uses, create a new wrapper for each conversion and map null to null.
 */
using VallaRel.ComponentModel;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using VallaRel.Threading.Tasks;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System;

namespace VallaRel.Net.NetworkInformation {
	public class PingCompletedEventArgs : IClrObject {

		#region Private fields

		private System.Net.NetworkInformation.PingCompletedEventArgs _PingCompletedEventArgs;

		#endregion


		#region Constructors

		/// <summary>
		/// Wraps the given instance by reference; no constructor here builds new event data, so
		/// every instance wraps an existing one.
		/// </summary>
		public PingCompletedEventArgs(System.Net.NetworkInformation.PingCompletedEventArgs pingCompletedEventArgs) { _PingCompletedEventArgs = pingCompletedEventArgs; }


		/// <summary>
		/// Unwraps an AsyncCompletedEventArgs wrapper to the library PingCompletedEventArgs it
		/// holds, then wraps that same object.
		/// </summary>
		public PingCompletedEventArgs(VallaRel.ComponentModel.AsyncCompletedEventArgs asynccompletedeventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Net.NetworkInformation.PingCompletedEventArgs>(asynccompletedeventargs)) {}

		#endregion


		#region Operators

		public static implicit operator PingCompletedEventArgs(System.Net.NetworkInformation.PingCompletedEventArgs pingCompletedEventArgs) { return (pingCompletedEventArgs == null ? null : new PingCompletedEventArgs(pingCompletedEventArgs)); }

		public static implicit operator System.Net.NetworkInformation.PingCompletedEventArgs(PingCompletedEventArgs pingCompletedEventArgs) { return (pingCompletedEventArgs == null ? null : pingCompletedEventArgs._PingCompletedEventArgs); }

		/// <summary>
		/// A non-null ClrObject must unwrap to the library event args, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator PingCompletedEventArgs(ClrObject rObject) { return (rObject == null ? null : new PingCompletedEventArgs((System.Net.NetworkInformation.PingCompletedEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject))); }

		public static implicit operator ClrObject(PingCompletedEventArgs pingCompletedEventArgs) { return (pingCompletedEventArgs == null ? null : VallaRel.Common.ClrUtils.AsClrObject(pingCompletedEventArgs._PingCompletedEventArgs)); }

		#endregion


		#region Interface specific

		/// <summary>
		/// Converted through PingReply's implicit operator, so a null Reply stays null; check
		/// Cancelled and Error before reading it.
		/// </summary>
		[DispId(0)]
		public VallaRel.Net.NetworkInformation.PingReply Reply { get { return (VallaRel.Net.NetworkInformation.PingReply)_PingCompletedEventArgs.Reply; } }


		[DispId(1)]
		public bool Cancelled { get { return _PingCompletedEventArgs.Cancelled; } }


		/// <summary>
		/// Holds the exception from a failed send, or null; the cast to System.Exception changes
		/// nothing.
		/// </summary>
		[DispId(2)]
		public System.Exception Error { get { return (System.Exception)_PingCompletedEventArgs.Error; } }


		/// <summary>
		/// Returns the token as stored, which is what ClrUtils.UnwrapObject produced in
		/// Ping.SendAsync; UserState_ packs that same value as a ClrObject.
		/// </summary>
		[DispId(3)]
		public object UserState { get { return _PingCompletedEventArgs.UserState; } }


		[DispId(4)]
		public ClrObject UserState_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_PingCompletedEventArgs.UserState); } }


		[DispId(5)]
		public override string ToString() { return _PingCompletedEventArgs.ToString(); }


		/// <summary>
		/// Compares the wrapped event args against the argument after ClrUtils.UnwrapObject.
		/// </summary>
		[DispId(6)]
		public override bool Equals(object obj) { return _PingCompletedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }


		[DispId(7)]
		public bool Equals(ClrObject obj) { return _PingCompletedEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }


		[DispId(8)]
		public override int GetHashCode() { return _PingCompletedEventArgs.GetHashCode(); }


		/// <summary>
		/// Views the same event args through the base AsyncCompletedEventArgs wrapper.
		/// </summary>
		[DispId(9)]
		public VallaRel.ComponentModel.AsyncCompletedEventArgs AsAsyncCompletedEventArgs() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.AsyncCompletedEventArgs>(_PingCompletedEventArgs); }
		#endregion


		#region Object specific

		/// <summary>
		/// GetType reports the wrapped library type, while GetWrappedType below reports this
		/// wrapper's own class.
		/// </summary>
		[DispId(10)]
		public VallaRel.Type GetType() { return (System.Type)_PingCompletedEventArgs.GetType(); }


		[DispId(11)]
		public System.Type GetWrappedType() { return (System.Type)base.GetType(); }


		[DispId(12)]
		public object Unwrap() { return _PingCompletedEventArgs; }


		[DispId(13)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_PingCompletedEventArgs); }


		[DispId(14)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_PingCompletedEventArgs); }
		#endregion
	}

}
