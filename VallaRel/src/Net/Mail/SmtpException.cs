/*
 * Holds a platform SMTP exception and forwards status code, message, data and the other exception
 * properties and methods to that instance. Constructors either adopt an existing exception,
 * including one extracted from a general exception, or create a new one from a status code,
 * message or inner exception. Implicit operators convert between the wrapper, the platform
 * exception and ClrObject. The As methods expose the same instance through wrapped exception and
 * serialization interfaces.
 */
using System;
using System.Net.Mail;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Net.Mail
{
    public class SmtpException : IClrObject
    {
        private System.Net.Mail.SmtpException _SmtpException = null;

        /// <summary>
        /// Adopts the instance as given; if it is null, every member throws NullReferenceException.
        /// </summary>
        public SmtpException(System.Net.Mail.SmtpException smtpException)
        {
            _SmtpException = smtpException;
        }

        public SmtpException(System.Net.Mail.SmtpStatusCode statusCode)
        {
            // The platform constructor derives the message text from the status code.
            _SmtpException = new System.Net.Mail.SmtpException(statusCode);
        }

        public SmtpException(System.Net.Mail.SmtpStatusCode statusCode, string message)
        {
            _SmtpException = new System.Net.Mail.SmtpException(statusCode, message);
        }

        public SmtpException()
        {
            _SmtpException = new System.Net.Mail.SmtpException();
        }

        public SmtpException(String message)
        {
            _SmtpException = new System.Net.Mail.SmtpException(message);
        }

        public SmtpException(String message, Exception innerException)
        {
            _SmtpException = new System.Net.Mail.SmtpException(message, innerException);
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnWrap for the platform SMTP exception type before
        /// the adopting constructor runs, so this overload yields a usable wrapper only when that
        /// call produces an SMTP exception.
        /// </summary>
        public SmtpException(Exception exception)
            : this(ClrUtils.UnWrap<System.Net.Mail.SmtpException>(exception)) { }

        public static implicit operator SmtpException(System.Net.Mail.SmtpException smtpException)
        {
            if (smtpException != null)
                return new SmtpException(smtpException);
            return null;
        }

        public static implicit operator System.Net.Mail.SmtpException(SmtpException smtpException)
        {
            if (smtpException != null)
                return smtpException._SmtpException;
            return null;
        }

        public static implicit operator SmtpException(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the ClrObject holds any other
            // exception type.
            if (rObject != null)
                return new SmtpException((System.Net.Mail.SmtpException) ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(SmtpException smtpException)
        {
            if (smtpException != null)
                return ClrUtils.AsClrObject(smtpException._SmtpException);
            return null;
        }

        [DispId(0)]
        public System.Net.Mail.SmtpStatusCode StatusCode
        {
            // Setting the status code changes the underlying exception, so every wrapper of or
            // reference to it sees the new value.
            set { _SmtpException.StatusCode = value; }
            get { return _SmtpException.StatusCode; }
        }

        [DispId(1)]
        public String Message
        {
            get { return _SmtpException.Message; }
        }

        [DispId(2)]
        public VallaRel.Collections.IDictionary Data
        {
            // The exception's data dictionary is wrapped to the library's dictionary interface on
            // every read.
            get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_SmtpException.Data); }
        }

        [DispId(3)]
        public Exception InnerException
        {
            get { return _SmtpException.InnerException; }
        }

        [DispId(4)]
        public VallaRel.Reflection.MethodBase TargetSite
        {
            get { return _SmtpException.TargetSite; }
        }

        [DispId(5)]
        public String StackTrace
        {
            // Null until the platform exception has been thrown, since the trace is captured as it
            // propagates.
            get { return _SmtpException.StackTrace; }
        }

        [DispId(6)]
        public String HelpLink
        {
            set { _SmtpException.HelpLink = value; }
            get { return _SmtpException.HelpLink; }
        }

        [DispId(7)]
        public String Source
        {
            set { _SmtpException.Source = value; }
            get { return _SmtpException.Source; }
        }

        [DispId(8)]
        public int HResult
        {
            get { return _SmtpException.HResult; }
        }

        [DispId(9)]
        public void GetObjectData(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
            // Forwards to the platform exception, so the serialized data describes the underlying
            // instance rather than this wrapper.
            _SmtpException.GetObjectData(serializationInfo, streamingContext);
        }

        [DispId(10)]
        public Exception GetBaseException()
        {
            // Returns the innermost exception of the chain, or the underlying exception itself
            // when it has no inner exception.
            return _SmtpException.GetBaseException();
        }

        [DispId(11)]
        public override string ToString()
        {
            return _SmtpException.ToString();
        }

        [DispId(12)]
        public override bool Equals(Object obj)
        {
            // Equality compares the unwrapped instances, so two wrappers of one exception are
            // equal and hash alike.
            return _SmtpException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public bool Equals(ClrObject obj)
        {
            return _SmtpException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            return _SmtpException.GetHashCode();
        }

        [DispId(15)]
        public Exception AsException()
        {
            return ClrUtils.Wrap<Exception>(_SmtpException);
        }

        [DispId(16)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_SmtpException);
        }

        [DispId(17)]
        public VallaRel.Runtime.InteropServices._Exception AsIException()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_SmtpException);
        }

        [DispId(18)]
        public Type GetType()
        {
            return _SmtpException.GetType();
        }

        [DispId(19)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's runtime type. GetType above reports the platform exception's
            // type, so checks against exception classes should use GetType.
            return base.GetType();
        }

        [DispId(20)]
        public Object Unwrap()
        {
            return _SmtpException;
        }

        [DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SmtpException);
        }

        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SmtpException);
        }
    }
}
