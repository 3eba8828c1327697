/*
 * Gives callers of this library, and COM clients that address members by DispId, a wrapper around
 * a framework SafeArrayRankMismatchException. A single private field holds the framework
 * exception, and the properties and methods forward to it. Framework results such as the inner
 * exception and target method are converted into this library's types. The constructors either
 * build a new framework exception from a message and inner exception or adopt an existing one.
 * Four implicit operators move between the wrapper, the framework object and ClrObject, each
 * returning null for null input.
 */
#pragma warning disable 1591

namespace VallaRel.Runtime.InteropServices {

	// Generated from: C:\WINDOWS\Microsoft.NET\Framework64\v4.0.30319\mscorlib.dll
	public class SafeArrayRankMismatchException : IClrObject {
		/// <summary>
		/// Set once by a constructor and never reassigned; all forwarding members dereference it
		/// without checking.
		/// </summary>
		private System.Runtime.InteropServices.SafeArrayRankMismatchException _SafeArrayRankMismatchException;
		public SafeArrayRankMismatchException(System.Runtime.InteropServices.SafeArrayRankMismatchException safeArrayRankMismatchException) {
			_SafeArrayRankMismatchException = safeArrayRankMismatchException;
		}
		public SafeArrayRankMismatchException() {
			_SafeArrayRankMismatchException = new System.Runtime.InteropServices.SafeArrayRankMismatchException();
		}
		public SafeArrayRankMismatchException(string message) {
			_SafeArrayRankMismatchException = new System.Runtime.InteropServices.SafeArrayRankMismatchException(message);
		}
		/// <summary>
		/// The inner argument is this library's Exception, handed to the framework constructor
		/// through a conversion on that type.
		/// </summary>
		public SafeArrayRankMismatchException(string message, Exception inner) {
			_SafeArrayRankMismatchException = new System.Runtime.InteropServices.SafeArrayRankMismatchException(message, inner);
		}
		/// <summary>
		/// Takes a wrapper of the SystemException base and converts it back to the specific
		/// framework type with ClrUtils.UnWrap before storing it.
		/// </summary>
		public SafeArrayRankMismatchException(SystemException systemexception) : this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.InteropServices.SafeArrayRankMismatchException>(systemexception)) {}
		public static implicit operator SafeArrayRankMismatchException(System.Runtime.InteropServices.SafeArrayRankMismatchException safeArrayRankMismatchException) { return safeArrayRankMismatchException != null?new SafeArrayRankMismatchException(safeArrayRankMismatchException):null; }
		public static implicit operator System.Runtime.InteropServices.SafeArrayRankMismatchException(SafeArrayRankMismatchException safeArrayRankMismatchException) { return safeArrayRankMismatchException != null?safeArrayRankMismatchException._SafeArrayRankMismatchException:null; }
		/// <summary>
		/// Only a non-null ClrObject is unwrapped; its content is then cast to the framework type,
		/// which throws InvalidCastException when it holds a different exception type.
		/// </summary>
		public static implicit operator SafeArrayRankMismatchException(ClrObject rObject) {return rObject!=null?new SafeArrayRankMismatchException((System.Runtime.InteropServices.SafeArrayRankMismatchException)VallaRel.Common.ClrUtils.UnwrapObject(rObject)):null;}
		public static implicit operator ClrObject(SafeArrayRankMismatchException safeArrayRankMismatchException) { return safeArrayRankMismatchException != null?VallaRel.Common.ClrUtils.AsClrObject(safeArrayRankMismatchException._SafeArrayRankMismatchException):null; }
		/// <summary>
		/// Dispatch identifiers start at 0 here and run in declaration order; a COM client that
		/// cached an ID would call a different member if the order changed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string Message {
			get { return _SafeArrayRankMismatchException.Message; }
		}
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.IDictionary Data {
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_SafeArrayRankMismatchException.Data); }
		}
		[System.Runtime.InteropServices.DispId(2)]
		public Exception InnerException {
			get { return (Exception) _SafeArrayRankMismatchException.InnerException; }
		}
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite {
			get { return (VallaRel.Reflection.MethodBase) _SafeArrayRankMismatchException.TargetSite; }
		}
		[System.Runtime.InteropServices.DispId(4)]
		public string StackTrace {
			get { return _SafeArrayRankMismatchException.StackTrace; }
		}
		[System.Runtime.InteropServices.DispId(5)]
		public string HelpLink {
			get { return _SafeArrayRankMismatchException.HelpLink; }
			set { _SafeArrayRankMismatchException.HelpLink = value; }
		}
		[System.Runtime.InteropServices.DispId(6)]
		public string Source {
			get { return _SafeArrayRankMismatchException.Source; }
			set { _SafeArrayRankMismatchException.Source = value; }
		}
		[System.Runtime.InteropServices.DispId(7)]
		public int HResult {
			get { return _SafeArrayRankMismatchException.HResult; }
		}
		[System.Runtime.InteropServices.DispId(8)]
		public Exception GetBaseException() {
			return (Exception)_SafeArrayRankMismatchException.GetBaseException();
		}
		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString() {
			return _SafeArrayRankMismatchException.ToString();
		}
		[System.Runtime.InteropServices.DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
			// Passes this library's SerializationInfo and StreamingContext straight to the
			// framework call, relying on their conversion to the framework types.
			_SafeArrayRankMismatchException.GetObjectData(info, context);
		}
		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj) {
			// The other object goes through ClrUtils.UnwrapObject before the framework Equals
			// runs, so the result depends on what that helper yields rather than on wrapper
			// identity.
			return _SafeArrayRankMismatchException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj) {
			return _SafeArrayRankMismatchException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode() {
			// Forwards to the framework object so the hash code follows the same object that
			// Equals compares.
			return _SafeArrayRankMismatchException.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(14)]
		public SystemException AsSystemException() {
			// Views the same framework exception through the SystemException wrapper; the
			// constructor taking SystemException goes the other way.
			return VallaRel.Common.ClrUtils.Wrap<SystemException>(_SafeArrayRankMismatchException);
		}
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_SafeArrayRankMismatchException);
		}
		[System.Runtime.InteropServices.DispId(16)]
		public _Exception AsIException() {
			return VallaRel.Common.ClrUtils.Wrap<_Exception>(_SafeArrayRankMismatchException);
		}
		[System.Runtime.InteropServices.DispId(17)]
		public Type GetType() {
			return (Type)_SafeArrayRankMismatchException.GetType();
		}
		[System.Runtime.InteropServices.DispId(18)]
		public Type GetWrappedType() {
			// Calls object.GetType on the wrapper, returning the wrapper class's own type rather
			// than the framework exception's.
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap() {
			// Hands back the stored framework exception itself, so changes to HelpLink or Source
			// made through either side are shared.
			return _SafeArrayRankMismatchException;
		}
		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_SafeArrayRankMismatchException);
		}
		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_SafeArrayRankMismatchException);
		}
	}
}
