/*
 * Wraps one System.Net.Mail.SmtpFailedRecipientsException behind the IClrObject surface with
 * numbered DispIds, and most members forward to that private instance. The constructors either
 * adopt an existing exception or create a new one from a message, an inner exception or an array
 * of per-recipient failures. The implicit conversions move between the wrapper, the raw exception
 * and ClrObject, mapping null to null. StatusCode, HelpLink and Source are the only properties
 * with setters, and those setters write into the wrapped exception.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using System.Runtime.InteropServices;
using System.Net.Mail;
using VallaRel.Net;
using VallaRel.Runtime;
using VallaRel.Runtime.Serialization;
using System.Collections;
using VallaRel.Reflection;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Net.Mail
{
	public class SmtpFailedRecipientsException : IClrObject
	{
		/// <summary>
		/// Assigned once by a constructor and never null-checked afterwards.
		/// </summary>
		private System.Net.Mail.SmtpFailedRecipientsException _SmtpFailedRecipientsException;
		public SmtpFailedRecipientsException(System.Net.Mail.SmtpFailedRecipientsException smtpFailedRecipientsException) 
		{
			this._SmtpFailedRecipientsException = smtpFailedRecipientsException;
		}
		public SmtpFailedRecipientsException() 
		{
			this._SmtpFailedRecipientsException = new System.Net.Mail.SmtpFailedRecipientsException();
		}
		public SmtpFailedRecipientsException(string message) 
		{
			this._SmtpFailedRecipientsException = new System.Net.Mail.SmtpFailedRecipientsException(message);
		}
		public SmtpFailedRecipientsException(string message, Exception innerException) 
		{
			// The inner exception is cast to System.Exception before it reaches the BCL
			// constructor, and it becomes InnerException of the wrapped object.
			this._SmtpFailedRecipientsException = new System.Net.Mail.SmtpFailedRecipientsException(message, (System.Exception)innerException);
		}
		public SmtpFailedRecipientsException(string message, SmtpFailedRecipientExceptionArray innerExceptions) 
		{
			this._SmtpFailedRecipientsException = new System.Net.Mail.SmtpFailedRecipientsException(message, (System.Net.Mail.SmtpFailedRecipientException[])innerExceptions);
		}
		/// <summary>
		/// Narrows a wrapper of the single-recipient exception to this type. The object inside must
		/// actually be a SmtpFailedRecipientsException.
		/// </summary>
		public SmtpFailedRecipientsException(SmtpFailedRecipientException smtpfailedrecipientexception) : this(ClrUtils.UnWrap<System.Net.Mail.SmtpFailedRecipientsException>(smtpfailedrecipientexception))
		{ }
		public static implicit operator SmtpFailedRecipientsException(System.Net.Mail.SmtpFailedRecipientsException smtpFailedRecipientsException) 
		{
			if(smtpFailedRecipientsException != null) 
				return new SmtpFailedRecipientsException(smtpFailedRecipientsException);
			return null;
		}
		public static implicit operator System.Net.Mail.SmtpFailedRecipientsException(SmtpFailedRecipientsException smtpFailedRecipientsException) 
		{
			if(smtpFailedRecipientsException != null) 
				return smtpFailedRecipientsException._SmtpFailedRecipientsException;
			return null;
		}
		public static implicit operator SmtpFailedRecipientsException(ClrObject rObject) 
		{
			// The unwrapped object is cast directly, so any other type throws InvalidCastException
			// rather than producing null.
			if(rObject != null) 
				return new SmtpFailedRecipientsException((System.Net.Mail.SmtpFailedRecipientsException)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(SmtpFailedRecipientsException smtpFailedRecipientsException) 
		{
			if(smtpFailedRecipientsException != null) 
				return ClrUtils.AsClrObject(smtpFailedRecipientsException._SmtpFailedRecipientsException);
			return null;
		}
		[DispId(0)]
		public SmtpFailedRecipientExceptionArray InnerExceptions 
		{
			// Holds one entry per failed recipient, whereas FailedRecipient below is a single
			// string.
			get => (SmtpFailedRecipientExceptionArray)_SmtpFailedRecipientsException.InnerExceptions;
		}
		[DispId(1)]
		public string FailedRecipient 
		{
			get => _SmtpFailedRecipientsException.FailedRecipient;
		}
		[DispId(2)]
		public System.Net.Mail.SmtpStatusCode StatusCode
		{
			get => _SmtpFailedRecipientsException.StatusCode;
			// The new value is written into the wrapped exception, so code that holds the raw
			// exception sees it too.
			set => _SmtpFailedRecipientsException.StatusCode = value;
		}
		[DispId(3)]
		public string Message 
		{
			get => _SmtpFailedRecipientsException.Message;
		}
		[DispId(4)]
		public VallaRel.Collections.IDictionary Data 
		{
			// ClrUtils.Wrap is called on every read rather than caching a wrapper.
			get => ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_SmtpFailedRecipientsException.Data);
		}
		[DispId(5)]
		public Exception InnerException 
		{
			get => (Exception)_SmtpFailedRecipientsException.InnerException;
		}
		[DispId(6)]
		public MethodBase TargetSite 
		{
			// TargetSite and StackTrace stay null until the wrapped exception has actually been
			// thrown.
			get => (MethodBase)_SmtpFailedRecipientsException.TargetSite;
		}
		[DispId(7)]
		public string StackTrace 
		{
			get => _SmtpFailedRecipientsException.StackTrace;
		}
		[DispId(8)]
		public string HelpLink
		{
			get => _SmtpFailedRecipientsException.HelpLink;
			set => _SmtpFailedRecipientsException.HelpLink = value;
		}
		[DispId(9)]
		public string Source
		{
			get => _SmtpFailedRecipientsException.Source;
			set => _SmtpFailedRecipientsException.Source = value;
		}
		[DispId(10)]
		public int HResult 
		{
			get => _SmtpFailedRecipientsException.HResult;
		}
		[DispId(11)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo serializationInfo, VallaRel.Runtime.Serialization.StreamingContext streamingContext) 
		{
			this._SmtpFailedRecipientsException.GetObjectData((System.Runtime.Serialization.SerializationInfo)serializationInfo, (System.Runtime.Serialization.StreamingContext)streamingContext);
		}
		[DispId(12)]
		public Exception GetBaseException() 
		{
			// Follows the InnerException chain to the innermost exception, and returns the wrapped
			// exception itself when it has no inner one.
			return (Exception)this._SmtpFailedRecipientsException.GetBaseException();
		}
		[DispId(13)]
		public override string ToString() 
		{
			return this._SmtpFailedRecipientsException.ToString();
		}
		[DispId(14)]
		public override bool Equals(object obj) 
		{
			// The argument is unwrapped first, so wrappers are compared by their underlying
			// exception. GetHashCode uses that same object.
			return this._SmtpFailedRecipientsException.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(15)]
		public bool Equals(ClrObject obj) 
		{
			return this._SmtpFailedRecipientsException.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(16)]
		public override int GetHashCode() 
		{
			return this._SmtpFailedRecipientsException.GetHashCode();
		}
		[DispId(17)]
		public SmtpFailedRecipientException AsSmtpFailedRecipientException() 
		{
			// Passes the same underlying object to Wrap as its single-recipient base type, which
			// is the reverse of the narrowing constructor.
			return ClrUtils.Wrap<SmtpFailedRecipientException>(this._SmtpFailedRecipientsException);
		}
		[DispId(18)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable() 
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._SmtpFailedRecipientsException);
		}
		[DispId(19)]
		public VallaRel.Runtime.InteropServices._Exception AsIException() 
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._SmtpFailedRecipientsException);
		}
		[DispId(20)]
		public Type GetType() 
		{
			return (Type)this._SmtpFailedRecipientsException.GetType();
		}
		[DispId(21)]
		public Type GetWrappedType() 
		{
			// base.GetType() reports this wrapper class's own type, not the type of the wrapped
			// exception.
			return (Type)base.GetType();
		}
		[DispId(22)]
		public object Unwrap() 
		{
			return this._SmtpFailedRecipientsException;
		}
		[DispId(23)]
		public IntPtr AsPointer() 
		{
			return ClrUtils.AsPointer(this._SmtpFailedRecipientsException);
		}
		[DispId(24)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._SmtpFailedRecipientsException);
		}
	}
}
