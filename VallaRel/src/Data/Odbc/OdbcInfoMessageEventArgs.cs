/*
 * Wraps a System.Data.Odbc.OdbcInfoMessageEventArgs and exposes its message text and error
 * collection, with the same conversion and unwrap members as the other wrappers. Implicit
 * operators map null to null in each direction, and equality and hashing go to the inner object.
 */
using VallaRel;
using VallaRel.Common;
using System;
using System.Data.Odbc;
namespace VallaRel.Data.Odbc {
	public class OdbcInfoMessageEventArgs: IClrObject {
		/// <summary>
		/// The only state; members read it without a null check.
		/// </summary>
		private System.Data.Odbc.OdbcInfoMessageEventArgs _OdbcInfoMessageEventArgs;
		public OdbcInfoMessageEventArgs(System.Data.Odbc.OdbcInfoMessageEventArgs odbcInfoMessageEventArgs)
		{
			_OdbcInfoMessageEventArgs = odbcInfoMessageEventArgs;
		}

		/// <summary>
		/// Unwraps the EventArgs wrapper and chains to the first constructor.
		/// </summary>
		public OdbcInfoMessageEventArgs(EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Odbc.OdbcInfoMessageEventArgs>(eventargs)) {}

		public static implicit operator OdbcInfoMessageEventArgs(System.Data.Odbc.OdbcInfoMessageEventArgs odbcInfoMessageEventArgs) {
			return odbcInfoMessageEventArgs != null ? new OdbcInfoMessageEventArgs(odbcInfoMessageEventArgs) : null;
		}

		public static implicit operator System.Data.Odbc.OdbcInfoMessageEventArgs(OdbcInfoMessageEventArgs odbcInfoMessageEventArgs) {
			return odbcInfoMessageEventArgs != null ? odbcInfoMessageEventArgs._OdbcInfoMessageEventArgs : null;
		}

		/// <summary>
		/// The cast throws InvalidCastException if the ClrObject holds another type.
		/// </summary>
		public static implicit operator OdbcInfoMessageEventArgs(ClrObject rObject) {
			return rObject != null ? new OdbcInfoMessageEventArgs((System.Data.Odbc.OdbcInfoMessageEventArgs) ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(OdbcInfoMessageEventArgs odbcInfoMessageEventArgs) {
			return odbcInfoMessageEventArgs != null ? ClrUtils.AsClrObject(odbcInfoMessageEventArgs._OdbcInfoMessageEventArgs) : null;
		}

		/// <summary>
		/// Cast to the VallaRel collection type on every read.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]public OdbcErrorCollection Errors { get => (OdbcErrorCollection) _OdbcInfoMessageEventArgs.Errors; }

		[System.Runtime.InteropServices.DispIdAttribute(1)]public string Message { get => _OdbcInfoMessageEventArgs.Message; }

		[System.Runtime.InteropServices.DispIdAttribute(2)] public override string ToString() {
			return _OdbcInfoMessageEventArgs.ToString();
		}

		/// <summary>
		/// Unwraps the argument so wrappers and raw objects compare against the inner args by their
		/// Equals.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)] public override bool Equals(object obj) {
			return _OdbcInfoMessageEventArgs.Equals((System.Object) ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispIdAttribute(4)]public bool Equals(ClrObject obj) {
			return _OdbcInfoMessageEventArgs.Equals((System.Object) ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispIdAttribute(5)] public override int GetHashCode() {
			return _OdbcInfoMessageEventArgs.GetHashCode();
		}

		[System.Runtime.InteropServices.DispIdAttribute(6)]public EventArgs AsEventArgs() {
			return ClrUtils.Wrap<EventArgs>(_OdbcInfoMessageEventArgs);
		}

		/// <summary>
		/// Returns the inner object's type and hides object.GetType; GetWrappedType returns the
		/// wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(7)]public Type GetType() {
			return _OdbcInfoMessageEventArgs.GetType();
		}

		[System.Runtime.InteropServices.DispIdAttribute(8)]public Type GetWrappedType() {
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispIdAttribute(9)]public object Unwrap() {
			return _OdbcInfoMessageEventArgs;
		}

		[System.Runtime.InteropServices.DispIdAttribute(10)]public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_OdbcInfoMessageEventArgs);
		}

		[System.Runtime.InteropServices.DispIdAttribute(11)]public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_OdbcInfoMessageEventArgs);
		}

	}
}
