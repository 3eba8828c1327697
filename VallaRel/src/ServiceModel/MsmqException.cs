/*
 * Wraps a System.ServiceModel.MsmqException for VallaRel's object model. Constructors either adopt
 * an existing framework exception or build a new one from a message, an error value or an inner
 * exception. The properties and most methods then read from or forward to that one instance.
 * Implicit conversions carry the value between the wrapper, the framework exception and ClrObject
 * handles, mapping null to null.
 */
namespace VallaRel.ServiceModel {
	using System;
	using System.Collections;
	using System.ServiceModel.Configuration;
	using System.Web.Services.Configuration;
	using System.ServiceModel;
	using RObject=VallaRel.ClrObject;
	using VallaRel.Runtime.InteropServices;
	using VallaRel.Collections;
	using VallaRel.Configuration;
	using VallaRel.Common;
	using System.Runtime.InteropServices;

	public class MsmqException : IClrObject {
		private System.ServiceModel.MsmqException _MsmqException;

		public MsmqException(System.ServiceModel.MsmqException msmqException){
			_MsmqException = msmqException;
		}
		/// <summary>
		/// Each of these constructors builds the framework exception first and hands it to the
		/// adopting constructor, so the wrapper always holds an exception it created itself.
		/// </summary>
		public MsmqException():this(new System.ServiceModel.MsmqException()){
		}
		public MsmqException(String message):this(new System.ServiceModel.MsmqException(message)){
		}
		public MsmqException(String message,Int32 error):this(new System.ServiceModel.MsmqException(message,error)){
		}
		public MsmqException(String message,Exception inner):this(new System.ServiceModel.MsmqException(message,inner)){
		}
		/// <summary>
		/// The framework exception is recovered from the ExternalException wrapper through
		/// ClrUtils.UnWrap, typed as MsmqException.
		/// </summary>
		public MsmqException(VallaRel.Runtime.InteropServices.ExternalException externalexception) : this(ClrUtils.UnWrap<System.ServiceModel.MsmqException>(externalexception)){
		}
		public static implicit operator MsmqException(System.ServiceModel.MsmqException msmqException) {
			return msmqException==null ? null : new MsmqException(msmqException);
		}
		public static implicit operator System.ServiceModel.MsmqException(MsmqException msmqException) {
			return msmqException==null ? null : msmqException._MsmqException;
		}
		/// <summary>
		/// The unwrapped object is cast directly, so a handle to anything other than an
		/// MsmqException throws InvalidCastException.
		/// </summary>
		public static implicit operator MsmqException(RObject rObject) {
			return rObject==null ? null : new MsmqException((System.ServiceModel.MsmqException)ClrUtils.UnwrapObject(rObject));
		}
		public static implicit operator RObject(MsmqException msmqException) {
			return msmqException==null ? null : ClrUtils.AsClrObject(msmqException._MsmqException);
		}

		[DispId(0)]
		public Int32 ErrorCode {
			get{
				return _MsmqException.ErrorCode;
			}
		}

		[DispId(1)]
		public String Message {
			get{
				return _MsmqException.Message;
			}
		}

		/// <summary>
		/// The Data dictionary is wrapped by ClrUtils.Wrap on every read rather than cached in a
		/// field.
		/// </summary>
		[DispId(2)]
		public VallaRel.Collections.IDictionary Data {
			get{
				return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_MsmqException.Data);
			}
		}

		[DispId(3)]
		public Exception InnerException {
			get{
				return _MsmqException.InnerException;
			}
		}

		[DispId(4)]
		public VallaRel.Reflection.MethodBase TargetSite {
			get{
				return _MsmqException.TargetSite;
			}
		}

		[DispId(5)]
		public String StackTrace {
			get{
				return _MsmqException.StackTrace;
			}
		}

		[DispId(6)]
		public String HelpLink {
			get{
				return _MsmqException.HelpLink;
			}
			// HelpLink and Source are the only settable members. The rest of the exception's state
			// comes from its constructor or is filled in when it is thrown.
			set{
				_MsmqException.HelpLink = value;
			}
		}

		[DispId(7)]
		public String Source {
			get{
				return _MsmqException.Source;
			}
			set{
				_MsmqException.Source = value;
			}
		}

		[DispId(8)]
		public Int32 HResult {
			get{
				return _MsmqException.HResult;
			}
		}

		[DispId(9)]
		public override String ToString() {
			return _MsmqException.ToString();
		}

		[DispId(10)]
		public Exception GetBaseException() {
			return _MsmqException.GetBaseException();
		}

		/// <summary>
		/// info and context are VallaRel types and reach the framework GetObjectData through
		/// conversions to the System.Runtime.Serialization types.
		/// </summary>
		[DispId(11)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info,VallaRel.Runtime.Serialization.StreamingContext context) {
			_MsmqException.GetObjectData(info,context);
		}

		[DispId(12)]
		public override Boolean Equals(Object obj) {
			return _MsmqException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public Boolean Equals(RObject obj) {
			return _MsmqException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public override System.Int32 GetHashCode() {
			return _MsmqException.GetHashCode();
		}

		[DispId(15)]
		public VallaRel.Runtime.InteropServices.ExternalException AsExternalException(){
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices.ExternalException>(_MsmqException);
		}

		[DispId(16)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable(){
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_MsmqException);
		}

		[DispId(17)]
		public VallaRel.Runtime.InteropServices._Exception AsIException(){
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_MsmqException);
		}

		[DispId(18)]
		public VallaRel.Type GetType() {
			return _MsmqException.GetType();
		}

		/// <summary>
		/// base.GetType returns this wrapper's own type, while GetType above reports the wrapped
		/// exception's type.
		/// </summary>
		[DispId(19)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		[DispId(20)]
		public Object Unwrap() {
			return _MsmqException;
		}

		[DispId(21)]
		public VallaRel.IntPtr AsPointer() {
			return ClrUtils.AsPointer(_MsmqException);
		}

		[DispId(22)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_MsmqException);
		}

	}
}
