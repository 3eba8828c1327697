/*
 * Wraps one Microsoft.Win32.SessionSwitchEventArgs instance as an IClrObject, forwarding every
 * member to it; Reason is read-only. It follows the same pattern as the session-ending wrapper:
 * instances come from the held type, from a SessionSwitchReason value, or by unwrapping through
 * Common.ClrUtils. The implicit operators map null to null in each direction.
 */
using System;
using System.Runtime.InteropServices;


namespace VallaRel.Win32 {
	public class SessionSwitchEventArgs : IClrObject {
		/// <summary>
		/// The constructor keeps the reference it is given, so the wrapper and the caller share one
		/// object.
		/// </summary>
		Microsoft.Win32.SessionSwitchEventArgs _SessionSwitchEventArgs;
		public SessionSwitchEventArgs(Microsoft.Win32.SessionSwitchEventArgs sessionSwitchEventArgs){
			_SessionSwitchEventArgs = sessionSwitchEventArgs;
		}

		public SessionSwitchEventArgs(Microsoft.Win32.SessionSwitchReason reason) {
			_SessionSwitchEventArgs = new Microsoft.Win32.SessionSwitchEventArgs(reason);
		}

		/// <summary>
		/// UnWrap pulls the held type out of eventargs before the first constructor runs.
		/// </summary>
		public SessionSwitchEventArgs(EventArgs eventargs) : this(Common.ClrUtils.UnWrap<Microsoft.Win32.SessionSwitchEventArgs>(eventargs)) {

		}

		public static implicit operator SessionSwitchEventArgs(Microsoft.Win32.SessionSwitchEventArgs sessionSwitchEventArgs) {
			if (sessionSwitchEventArgs != null) {
				return new SessionSwitchEventArgs(sessionSwitchEventArgs);
			}
			return null;
		}

		public static implicit operator Microsoft.Win32.SessionSwitchEventArgs(SessionSwitchEventArgs sessionSwitchEventArgs) {
			if (sessionSwitchEventArgs != null) {
				return sessionSwitchEventArgs._SessionSwitchEventArgs;
			}
			return null;
		}
		public static implicit operator SessionSwitchEventArgs(ClrObject rObject) {
			if (rObject != null) {
				// This cast throws InvalidCastException if the unwrapped object is non-null and of
				// another type.
				return new SessionSwitchEventArgs((Microsoft.Win32.SessionSwitchEventArgs)Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(SessionSwitchEventArgs sessionSwitchEventArgs) {
			if (sessionSwitchEventArgs != null) {
				return Common.ClrUtils.AsClrObject(sessionSwitchEventArgs._SessionSwitchEventArgs);
			}
			return null;
		}
		[DispId(0)]
		public Microsoft.Win32.SessionSwitchReason Reason {
			get {
				return _SessionSwitchEventArgs.Reason;
			}
		}

		[DispId(1)]
		public override string ToString() {
			return _SessionSwitchEventArgs.ToString();
		}

		[DispId(2)]
		public override bool Equals(object obj) {
			return _SessionSwitchEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public bool Equals(ClrObject obj) {
			return _SessionSwitchEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public override int GetHashCode() {
			return _SessionSwitchEventArgs.GetHashCode();
		}

		[DispId(5)]
		public EventArgs AsEventArgs() {
			return Common.ClrUtils.Wrap<EventArgs>(_SessionSwitchEventArgs);
		}

		[DispId(6)]
		public Type GetType() {
			return _SessionSwitchEventArgs.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType() {
			return base.GetType();
		}
		[DispId(8)]
		public object Unwrap() {
			return _SessionSwitchEventArgs;
		}

		[DispId(9)]
		public IntPtr AsPointer() {
			// Common.ClrUtils converts the held instance, not this wrapper.
			return Common.ClrUtils.AsPointer(_SessionSwitchEventArgs);
		}

		[DispId(10)]
		public ClrObject AsClrObject() {
			return Common.ClrUtils.AsClrObject(_SessionSwitchEventArgs);
		}

	}

}
