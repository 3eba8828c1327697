/*
 * Wraps a System.Net.Mail.SmtpFailedRecipientException in a VallaRel object that implements
 * IClrObject, so the exception can be passed through VallaRel's ClrObject and COM-dispatch layer.
 * Every constructor fills the single private field, either by adopting an existing exception or by
 * building a new one from the same arguments the framework type accepts. The implicit operators
 * convert between the wrapper, the raw framework exception and ClrObject, each mapping null to
 * null. Properties and methods forward to the stored exception, and a few results are re-wrapped
 * through ClrUtils.
 */
using System;
using System.Collections;
using VallaRel.Runtime.InteropServices;
using System.Net.Mail;
using SmtpStatusCode = System.Net.Mail.SmtpStatusCode;
using VallaRel.Common;
using ClrObject = VallaRel.ClrObject;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using IDictionary = VallaRel.Collections.IDictionary;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;
namespace VallaRel.Net.Mail
{
	public class SmtpFailedRecipientException : IClrObject
	{
		/// <summary>
		/// The one piece of state: every member reads or writes through this field, so it has to be
		/// non-null before any property or method is used.
		/// </summary>
		private System.Net.Mail.SmtpFailedRecipientException _SmtpFailedRecipientException = null;
		
		public SmtpFailedRecipientException(System.Net.Mail.SmtpFailedRecipientException smtpFailedRecipientException)
		{
			// Stores the argument as given, without a copy or a null check, so the wrapper and its
			// caller share one exception object.
			_SmtpFailedRecipientException = smtpFailedRecipientException;
		}
		
        public SmtpFailedRecipientException()
        {
            _SmtpFailedRecipientException = new System.Net.Mail.SmtpFailedRecipientException();
        }

        public SmtpFailedRecipientException(string message)
        {
            _SmtpFailedRecipientException = new System.Net.Mail.SmtpFailedRecipientException(message);
        }

        public SmtpFailedRecipientException(string message, Exception innerException)
        {
            _SmtpFailedRecipientException = new System.Net.Mail.SmtpFailedRecipientException(message, innerException);
        }

        public SmtpFailedRecipientException(System.Net.Mail.SmtpStatusCode statusCode, string failedRecipient)
        {
            _SmtpFailedRecipientException = new System.Net.Mail.SmtpFailedRecipientException(statusCode, failedRecipient);
        }

        public SmtpFailedRecipientException(System.Net.Mail.SmtpStatusCode statusCode, string failedRecipient, string serverResponse)
        {
            _SmtpFailedRecipientException = new System.Net.Mail.SmtpFailedRecipientException(statusCode, failedRecipient, serverResponse);
        }

        public SmtpFailedRecipientException(string message, string failedRecipient, Exception innerException)
        {
            _SmtpFailedRecipientException = new System.Net.Mail.SmtpFailedRecipientException(message, failedRecipient, innerException);
        }

        /// <summary>
        /// Passes whatever ClrUtils.UnWrap returns for the given SmtpException wrapper to the
        /// adopting constructor above, so the new wrapper shares that underlying exception instead
        /// of creating a new one.
        /// </summary>
        public SmtpFailedRecipientException(SmtpException smtpexception)
            : this(ClrUtils.UnWrap<System.Net.Mail.SmtpFailedRecipientException>(smtpexception))
        {
        }

		public static implicit operator SmtpFailedRecipientException(System.Net.Mail.SmtpFailedRecipientException smtpFailedRecipientException)
		{
				// Checking for null here lets a null framework exception convert to a null wrapper
				// rather than to a wrapper around null.
				return smtpFailedRecipientException == null ? null : new SmtpFailedRecipientException(smtpFailedRecipientException);
		}

		public static implicit operator System.Net.Mail.SmtpFailedRecipientException(SmtpFailedRecipientException smtpFailedRecipientException)
		{
				// Returns the stored instance itself, so a wrapper converted to the framework type
				// and back still refers to the same exception.
				return smtpFailedRecipientException == null ? null : smtpFailedRecipientException._SmtpFailedRecipientException;
		}

		public static implicit operator SmtpFailedRecipientException(ClrObject rObject)
		{
				// The explicit cast throws InvalidCastException if the object held by the
				// ClrObject is some other type of exception.
				return rObject == (ClrObject)null ? null : new SmtpFailedRecipientException((System.Net.Mail.SmtpFailedRecipientException)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(SmtpFailedRecipientException smtpFailedRecipientException)
		{
			return smtpFailedRecipientException == null ? null : ClrUtils.AsClrObject(smtpFailedRecipientException._SmtpFailedRecipientException);
		}
		#region Properties

		/// <summary>
		/// DispId values run from 0 to 23 across the members below; each value must stay unique
		/// within the class for dispatch calls to reach the right member.
		/// </summary>
		[DispId(0)]
		public string FailedRecipient
		{
			get
			{
                return _SmtpFailedRecipientException.FailedRecipient;
			}
		}

		[DispId(1)]
		public SmtpStatusCode StatusCode
		{
			get
			{
                return _SmtpFailedRecipientException.StatusCode;
			}
			set
			{
				// Writes through to the stored exception, so any other holder of that exception
				// sees the new status code.
				_SmtpFailedRecipientException.StatusCode = value;
			}
		}

		[DispId(2)]
		public string Message
		{
			get
			{
                return _SmtpFailedRecipientException.Message;
			}
		}

		[DispId(3)]
        public IDictionary Data
		{
			get
			{
                // The exception's Data dictionary is handed back as a VallaRel IDictionary through
                // ClrUtils.Wrap rather than as the framework's IDictionary.
                return ClrUtils.Wrap<IDictionary>(_SmtpFailedRecipientException.Data);
			}
		}

		[DispId(4)]
        public Exception InnerException
		{
			get
			{
                return _SmtpFailedRecipientException.InnerException;
			}
		}

		[DispId(5)]
        public MethodBase TargetSite
		{
			get
			{
                return _SmtpFailedRecipientException.TargetSite;
			}
		}

		[DispId(6)]
		public string StackTrace
		{
			get
			{
                return _SmtpFailedRecipientException.StackTrace;
			}
		}

		[DispId(7)]
		public string HelpLink
		{
			get
			{
                return _SmtpFailedRecipientException.HelpLink;
			}
			set
			{
				_SmtpFailedRecipientException.HelpLink = value;
			}
		}

		[DispId(8)]
		public string Source
		{
			get
			{
                return _SmtpFailedRecipientException.Source;
			}
			set
			{
				_SmtpFailedRecipientException.Source = value;
			}
		}

		[DispId(9)]
		public int HResult
		{
			get
			{
                return _SmtpFailedRecipientException.HResult;
			}
		}

		[DispId(10)]
        public void GetObjectData(SerializationInfo serializationInfo, StreamingContext streamingContext)
		{
			_SmtpFailedRecipientException.GetObjectData(serializationInfo, streamingContext);
		}

		[DispId(11)]
		public Exception GetBaseException()
		{
                return _SmtpFailedRecipientException.GetBaseException();
		}

		[DispId(12)]
		public override string ToString()
		{
                return _SmtpFailedRecipientException.ToString();
		}

		[DispId(13)]
		public override bool Equals(object obj)
		{
                // The argument is unwrapped first, so a wrapper, a ClrObject or a raw exception
                // can each match. The framework exception keeps Exception's reference equality, so
                // two wrappers around the same exception are equal.
                return _SmtpFailedRecipientException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public bool Equals(ClrObject obj)
		{
                return _SmtpFailedRecipientException.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(15)]
		public override int GetHashCode()
		{
                // Forwarded so that wrappers that are equal under Equals also give the same hash
                // code.
                return _SmtpFailedRecipientException.GetHashCode();
		}

		/// <summary>
		/// Gives a view of the same stored exception typed as its base SmtpException wrapper; no
		/// new exception is created.
		/// </summary>
		[DispId(16)]
        public SmtpException AsSmtpException()
		{
                return ClrUtils.Wrap<SmtpException>(_SmtpFailedRecipientException);
		}

		[DispId(17)]
        public ISerializable AsISerializable()
		{
                return ClrUtils.Wrap<ISerializable>(_SmtpFailedRecipientException);
		}

		[DispId(18)]
		public _Exception AsIException()
		{
                return ClrUtils.Wrap<_Exception>(_SmtpFailedRecipientException);
		}

        [DispId(19)]
        public new Type GetType()
        {
            // Hides object.GetType only for calls made through this class's type. It reports the
            // wrapped framework type, for example System.Net.Mail.SmtpFailedRecipientException.
            return _SmtpFailedRecipientException.GetType();
        }
        
        [DispId(20)]
        public Type GetWrappedType()
        {
                // base.GetType() reports the wrapper's own runtime type,
                // VallaRel.Net.Mail.SmtpFailedRecipientException, which is the reverse of what the
                // name might suggest.
                return base.GetType();
        }
        
        [DispId(21)]
        public object Unwrap()
        {
              // Hands out the stored exception itself, so changes made through the result are
              // visible through this wrapper.
              return _SmtpFailedRecipientException;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
             return ClrUtils.AsPointer(_SmtpFailedRecipientException);
        }

        [DispId(23)]
        public ClrObject AsClrObject()
        {
             return ClrUtils.AsClrObject(_SmtpFailedRecipientException);
        }
		#endregion
	}
}
