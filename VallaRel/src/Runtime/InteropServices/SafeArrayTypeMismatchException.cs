/*
 * Exposes a framework SafeArrayTypeMismatchException through this library's types and through
 * DispId-numbered members for COM late binding. The wrapper keeps no state beyond one reference to
 * the framework exception, and each member reads or writes that object directly. Returned
 * framework values such as Data, InnerException and TargetSite are converted to library wrappers.
 * Construction either creates a framework exception from the given message and inner exception or
 * adopts one that already exists. The implicit operators convert between the wrapper, the
 * framework type and ClrObject, passing null through unchanged.
 */
#pragma warning disable 1591

namespace VallaRel.Runtime.InteropServices {

	// Generated from: C:\WINDOWS\Microsoft.NET\Framework64\v4.0.30319\mscorlib.dll
	public class SafeArrayTypeMismatchException : IClrObject {
		/// <summary>
		/// Holds the framework exception that all members forward to; a wrapper built from null
		/// fails only when a member is first used.
		/// </summary>
		private System.Runtime.InteropServices.SafeArrayTypeMismatchException _SafeArrayTypeMismatchException;
		public SafeArrayTypeMismatchException(System.Runtime.InteropServices.SafeArrayTypeMismatchException safeArrayTypeMismatchException) {
			_SafeArrayTypeMismatchException = safeArrayTypeMismatchException;
		}
		public SafeArrayTypeMismatchException() {
			// Creates a fresh framework exception carrying the framework's default message.
			_SafeArrayTypeMismatchException = new System.Runtime.InteropServices.SafeArrayTypeMismatchException();
		}
		public SafeArrayTypeMismatchException(string message) {
			_SafeArrayTypeMismatchException = new System.Runtime.InteropServices.SafeArrayTypeMismatchException(message);
		}
		public SafeArrayTypeMismatchException(string message, Exception inner) {
			_SafeArrayTypeMismatchException = new System.Runtime.InteropServices.SafeArrayTypeMismatchException(message, inner);
		}
		/// <summary>
		/// Narrows a SystemException wrapper to this type by unwrapping it through ClrUtils.UnWrap
		/// and reusing the storing constructor.
		/// </summary>
		public SafeArrayTypeMismatchException(SystemException systemexception) : this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.InteropServices.SafeArrayTypeMismatchException>(systemexception)) {}
		/// <summary>
		/// Null stays null, and any other framework exception is placed in a new wrapper, so
		/// repeated conversions of one object yield distinct wrapper instances.
		/// </summary>
		public static implicit operator SafeArrayTypeMismatchException(System.Runtime.InteropServices.SafeArrayTypeMismatchException safeArrayTypeMismatchException) { return safeArrayTypeMismatchException != null?new SafeArrayTypeMismatchException(safeArrayTypeMismatchException):null; }
		public static implicit operator System.Runtime.InteropServices.SafeArrayTypeMismatchException(SafeArrayTypeMismatchException safeArrayTypeMismatchException) { return safeArrayTypeMismatchException != null?safeArrayTypeMismatchException._SafeArrayTypeMismatchException:null; }
		/// <summary>
		/// Casts the unwrapped content of a non-null ClrObject to the framework type; content of
		/// another type throws InvalidCastException.
		/// </summary>
		public static implicit operator SafeArrayTypeMismatchException(ClrObject rObject) {return rObject!=null?new SafeArrayTypeMismatchException((System.Runtime.InteropServices.SafeArrayTypeMismatchException)VallaRel.Common.ClrUtils.UnwrapObject(rObject)):null;}
		public static implicit operator ClrObject(SafeArrayTypeMismatchException safeArrayTypeMismatchException) { return safeArrayTypeMismatchException != null?VallaRel.Common.ClrUtils.AsClrObject(safeArrayTypeMismatchException._SafeArrayTypeMismatchException):null; }
		/// <summary>
		/// Each DispId is the number a COM client invokes by, counted from 0 in declaration order,
		/// so members must keep their order to keep their IDs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string Message {
			get { return _SafeArrayTypeMismatchException.Message; }
		}
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.IDictionary Data {
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_SafeArrayTypeMismatchException.Data); }
		}
		[System.Runtime.InteropServices.DispId(2)]
		public Exception InnerException {
			get { return (Exception) _SafeArrayTypeMismatchException.InnerException; }
		}
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite {
			get { return (VallaRel.Reflection.MethodBase) _SafeArrayTypeMismatchException.TargetSite; }
		}
		[System.Runtime.InteropServices.DispId(4)]
		public string StackTrace {
			get { return _SafeArrayTypeMismatchException.StackTrace; }
		}
		[System.Runtime.InteropServices.DispId(5)]
		public string HelpLink {
			get { return _SafeArrayTypeMismatchException.HelpLink; }
			set { _SafeArrayTypeMismatchException.HelpLink = value; }
		}
		[System.Runtime.InteropServices.DispId(6)]
		public string Source {
			get { return _SafeArrayTypeMismatchException.Source; }
			// Assigns the framework exception's Source directly, so holders of the unwrapped
			// object see the change as well.
			set { _SafeArrayTypeMismatchException.Source = value; }
		}
		[System.Runtime.InteropServices.DispId(7)]
		public int HResult {
			get { return _SafeArrayTypeMismatchException.HResult; }
		}
		[System.Runtime.InteropServices.DispId(8)]
		public Exception GetBaseException() {
			// The framework walks its chain of inner exceptions to the innermost one, which is
			// then converted to this library's Exception.
			return (Exception)_SafeArrayTypeMismatchException.GetBaseException();
		}
		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString() {
			return _SafeArrayTypeMismatchException.ToString();
		}
		[System.Runtime.InteropServices.DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
			_SafeArrayTypeMismatchException.GetObjectData(info, context);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj) {
			// Unwraps the argument with ClrUtils.UnwrapObject and lets the framework exception
			// decide equality against the result.
			return _SafeArrayTypeMismatchException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj) {
			// Same comparison as the object overload, for callers that hold a ClrObject.
			return _SafeArrayTypeMismatchException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode() {
			return _SafeArrayTypeMismatchException.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(14)]
		public SystemException AsSystemException() {
			return VallaRel.Common.ClrUtils.Wrap<SystemException>(_SafeArrayTypeMismatchException);
		}
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_SafeArrayTypeMismatchException);
		}
		[System.Runtime.InteropServices.DispId(16)]
		public _Exception AsIException() {
			// Wraps the same framework exception as the _Exception interface type.
			return VallaRel.Common.ClrUtils.Wrap<_Exception>(_SafeArrayTypeMismatchException);
		}
		[System.Runtime.InteropServices.DispId(17)]
		public Type GetType() {
			return (Type)_SafeArrayTypeMismatchException.GetType();
		}
		[System.Runtime.InteropServices.DispId(18)]
		public Type GetWrappedType() {
			// Uses object.GetType on this wrapper, so the result names the wrapper class, unlike
			// GetType, which reports the framework exception.
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap() {
			return _SafeArrayTypeMismatchException;
		}
		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer() {
			// Delegates to ClrUtils.AsPointer with the framework exception, not the wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(_SafeArrayTypeMismatchException);
		}
		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_SafeArrayTypeMismatchException);
		}
	}
}
