/*
 * Wraps one Microsoft.Win32.SessionEndingEventArgs instance so it can travel as an IClrObject,
 * with each member forwarding to that held instance. Instances are built from the held type, from
 * a SessionEndReasons value, or by unwrapping an EventArgs or ClrObject through Common.ClrUtils.
 * The implicit operators convert in both directions and turn null into null. DispId attributes
 * give each public member a fixed dispatch id.
 */
using System;
using System.Runtime.InteropServices;


namespace VallaRel.Win32 {
	public class SessionEndingEventArgs : IClrObject {
		/// <summary>
		/// The constructor stores the reference it is given without copying it, so the wrapper and
		/// the caller share one object.
		/// </summary>
		Microsoft.Win32.SessionEndingEventArgs _SessionEndingEventArgs;
		public SessionEndingEventArgs(Microsoft.Win32.SessionEndingEventArgs sessionEndingEventArgs){
			_SessionEndingEventArgs = sessionEndingEventArgs;
		}

		public SessionEndingEventArgs(Microsoft.Win32.SessionEndReasons reason) {
			_SessionEndingEventArgs = new Microsoft.Win32.SessionEndingEventArgs(reason);
		}

		/// <summary>
		/// UnWrap extracts the held type from eventargs, and the result is passed to the first
		/// constructor.
		/// </summary>
		public SessionEndingEventArgs(EventArgs eventargs) : this(Common.ClrUtils.UnWrap<Microsoft.Win32.SessionEndingEventArgs>(eventargs)) {

		}

		public static implicit operator SessionEndingEventArgs(Microsoft.Win32.SessionEndingEventArgs sessionEndingEventArgs) {
			if (sessionEndingEventArgs != null) {
				return new SessionEndingEventArgs(sessionEndingEventArgs);
			}
			return null;
		}

		public static implicit operator Microsoft.Win32.SessionEndingEventArgs(SessionEndingEventArgs sessionEndingEventArgs) {
			if (sessionEndingEventArgs != null) {
				return sessionEndingEventArgs._SessionEndingEventArgs;
			}
			return null;
		}
		public static implicit operator SessionEndingEventArgs(ClrObject rObject) {
			if (rObject != null) {
				// The cast throws InvalidCastException when UnwrapObject returns a non-null object
				// of a different type.
				return new SessionEndingEventArgs((Microsoft.Win32.SessionEndingEventArgs)Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(SessionEndingEventArgs sessionEndingEventArgs) {
			if (sessionEndingEventArgs != null) {
				return Common.ClrUtils.AsClrObject(sessionEndingEventArgs._SessionEndingEventArgs);
			}
			return null;
		}
		[DispId(0)]
		public bool Cancel {
			get {
				return _SessionEndingEventArgs.Cancel;
			}
			// The value is written to the shared held instance, so other code holding the same
			// args object sees the change.
			set {
					_SessionEndingEventArgs.Cancel = value;
			}
		}
		[DispId(1)]
		public Microsoft.Win32.SessionEndReasons Reason {
			get {
				return _SessionEndingEventArgs.Reason;
			}
		}

		[DispId(2)]
		public override string ToString() {
			return _SessionEndingEventArgs.ToString();
		}

		[DispId(3)]
		public override bool Equals(object obj) {
			return _SessionEndingEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public bool Equals(ClrObject obj) {
			return _SessionEndingEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public override int GetHashCode() {
			return _SessionEndingEventArgs.GetHashCode();
		}

		[DispId(6)]
		public EventArgs AsEventArgs() {
			return Common.ClrUtils.Wrap<EventArgs>(_SessionEndingEventArgs);
		}

		[DispId(7)]
		public Type GetType() {
			return _SessionEndingEventArgs.GetType();
		}

		[DispId(8)]
		public Type GetWrappedType() {
			return base.GetType();
		}
		[DispId(9)]
		public object Unwrap() {
			return _SessionEndingEventArgs;
		}

		[DispId(10)]
		public IntPtr AsPointer() {
			return Common.ClrUtils.AsPointer(_SessionEndingEventArgs);
		}

		[DispId(11)]
		public ClrObject AsClrObject() {
			return Common.ClrUtils.AsClrObject(_SessionEndingEventArgs);
		}

	}

}
