/*
 * Wraps a framework SEHException so callers, including COM clients that bind through the DispId
 * numbers, can read and adjust it through this library's types. Each instance holds one framework
 * exception in a private field, and every property and method forwards to it. Framework values
 * such as InnerException, TargetSite and Data are converted into library types on the way out.
 * Implicit operators turn the wrapper into the framework object or a ClrObject and back, mapping
 * null to null in every direction.
 */
#pragma warning disable 1591

namespace VallaRel.Runtime.InteropServices {

	// Generated from: C:\WINDOWS\Microsoft.NET\Framework64\v4.0.30319\mscorlib.dll
	public class SEHException : IClrObject {
		/// <summary>
		/// The wrapped framework exception that every member reads, so a null here surfaces as a
		/// NullReferenceException on first use rather than at construction.
		/// </summary>
		private System.Runtime.InteropServices.SEHException _SEHException;
		/// <summary>
		/// Stores the given object without a null check; the implicit operators call this only for
		/// non-null values.
		/// </summary>
		public SEHException(System.Runtime.InteropServices.SEHException sEHException) {
			_SEHException = sEHException;
		}
		public SEHException() {
			_SEHException = new System.Runtime.InteropServices.SEHException();
		}
		public SEHException(string message) {
			_SEHException = new System.Runtime.InteropServices.SEHException(message);
		}
		public SEHException(string message, Exception inner) {
			_SEHException = new System.Runtime.InteropServices.SEHException(message, inner);
		}
		/// <summary>
		/// Recovers this wrapper from an ExternalException base-type wrapper by passing it through
		/// ClrUtils.UnWrap and chaining to the storing constructor.
		/// </summary>
		public SEHException(ExternalException externalexception) : this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.InteropServices.SEHException>(externalexception)) {}
		public static implicit operator SEHException(System.Runtime.InteropServices.SEHException sEHException) { return sEHException != null?new SEHException(sEHException):null; }
		public static implicit operator System.Runtime.InteropServices.SEHException(SEHException sEHException) { return sEHException != null?sEHException._SEHException:null; }
		/// <summary>
		/// A non-null ClrObject is unwrapped and cast to the framework SEHException, so content of
		/// any other type throws InvalidCastException here.
		/// </summary>
		public static implicit operator SEHException(ClrObject rObject) {return rObject!=null?new SEHException((System.Runtime.InteropServices.SEHException)VallaRel.Common.ClrUtils.UnwrapObject(rObject)):null;}
		public static implicit operator ClrObject(SEHException sEHException) { return sEHException != null?VallaRel.Common.ClrUtils.AsClrObject(sEHException._SEHException):null; }
		/// <summary>
		/// DispId values number the members from 0 in declaration order and are the identifiers COM
		/// late binding uses, so inserting or reordering members changes what an existing caller
		/// invokes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public int ErrorCode {
			get { return _SEHException.ErrorCode; }
		}
		[System.Runtime.InteropServices.DispId(1)]
		public string Message {
			get { return _SEHException.Message; }
		}
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Collections.IDictionary Data {
			get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_SEHException.Data); }
		}
		[System.Runtime.InteropServices.DispId(3)]
		public Exception InnerException {
			get { return (Exception) _SEHException.InnerException; }
		}
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Reflection.MethodBase TargetSite {
			get { return (VallaRel.Reflection.MethodBase) _SEHException.TargetSite; }
		}
		[System.Runtime.InteropServices.DispId(5)]
		public string StackTrace {
			get { return _SEHException.StackTrace; }
		}
		[System.Runtime.InteropServices.DispId(6)]
		public string HelpLink {
			get { return _SEHException.HelpLink; }
			// Writes through to the framework exception, so anyone holding the unwrapped object
			// also sees the new link.
			set { _SEHException.HelpLink = value; }
		}
		[System.Runtime.InteropServices.DispId(7)]
		public string Source {
			get { return _SEHException.Source; }
			set { _SEHException.Source = value; }
		}
		[System.Runtime.InteropServices.DispId(8)]
		public int HResult {
			get { return _SEHException.HResult; }
		}
		[System.Runtime.InteropServices.DispId(9)]
		public bool CanResume() {
			return _SEHException.CanResume();
		}
		[System.Runtime.InteropServices.DispId(10)]
		public override string ToString() {
			return _SEHException.ToString();
		}
		[System.Runtime.InteropServices.DispId(11)]
		public Exception GetBaseException() {
			return (Exception)_SEHException.GetBaseException();
		}
		[System.Runtime.InteropServices.DispId(12)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) {
			_SEHException.GetObjectData(info, context);
		}
		[System.Runtime.InteropServices.DispId(13)]
		public override bool Equals(object obj) {
			// The argument goes through ClrUtils.UnwrapObject first, so the framework exception's
			// own Equals decides the comparison against whatever that helper returns; GetHashCode
			// forwards the same way.
			return _SEHException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(14)]
		public bool Equals(ClrObject obj) {
			return _SEHException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(15)]
		public override int GetHashCode() {
			return _SEHException.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(16)]
		public ExternalException AsExternalException() {
			return VallaRel.Common.ClrUtils.Wrap<ExternalException>(_SEHException);
		}
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_SEHException);
		}
		[System.Runtime.InteropServices.DispId(18)]
		public _Exception AsIException() {
			return VallaRel.Common.ClrUtils.Wrap<_Exception>(_SEHException);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public Type GetType() {
			// Hides object.GetType and reports the wrapped framework object's runtime type,
			// converted to this library's Type.
			return (Type)_SEHException.GetType();
		}
		[System.Runtime.InteropServices.DispId(20)]
		public Type GetWrappedType() {
			// base.GetType() is object.GetType called on the wrapper itself, so this returns the
			// wrapper class's type, not the framework exception's.
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(21)]
		public object Unwrap() {
			return _SEHException;
		}
		[System.Runtime.InteropServices.DispId(22)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_SEHException);
		}
		[System.Runtime.InteropServices.DispId(23)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_SEHException);
		}
	}
}
