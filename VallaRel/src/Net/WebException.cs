/*
 * Wraps a System.Net.WebException in a VallaRel object that exposes its members under fixed COM
 * dispatch IDs and converts between the wrapper, the framework exception and ClrObject. Each
 * constructor either stores a given exception or builds a new framework exception. Every member
 * then reads or writes that one stored instance, so the property setters change the framework
 * object itself. The implicit operators map null to null in both directions, so callers can pass
 * either form where the other is expected.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Net
{
    /// <summary>
    /// Class WebException
    /// </summary>
    public class WebException : IClrObject
    {
        /// <summary>
        /// This is the only state. Every member delegates to this reference and none checks it for
        /// null, so a wrapper built around null throws NullReferenceException on first use.
        /// </summary>
        private System.Net.WebException _WebException;

        /// <summary>
        /// Constructor WebException.
        /// </summary>
        /// <param name="webException"></param>
        public WebException(System.Net.WebException webException)
        {
            // Keeps the caller's instance rather than a copy, so the wrapper and the caller see
            // the same exception.
            this._WebException = webException;
        }

        /// <summary>
        /// Constructor WebException.
        /// </summary>
        public WebException()
        {
            this._WebException = new System.Net.WebException();
        }

        /// <summary>
        /// Constructor WebException.
        /// </summary>
        /// <param name="message"></param>
        public WebException(string message)
        {
            this._WebException = new System.Net.WebException(message);
        }

        /// <summary>
        /// Constructor WebException.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public WebException(string message, Exception innerException)
        {
            // The VallaRel inner exception is converted to System.Exception here, and
            // InnerException converts it back on each read.
            this._WebException = new System.Net.WebException(message, (System.Exception)innerException);
        }

        /// <summary>
        /// Constructor WebException.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="status"></param>
        public WebException(string message, System.Net.WebExceptionStatus status)
        {
            this._WebException = new System.Net.WebException(message, status);
        }

        /// <summary>
        /// Constructor WebException.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="status"></param>
        /// <param name="response"></param>
        public WebException(string message, Exception innerException, System.Net.WebExceptionStatus status, WebResponse response)
        {
            // Both the inner exception and the response are converted to framework types, and the
            // Response property converts the response back to WebResponse when read.
            this._WebException = new System.Net.WebException(message, (System.Exception)innerException, status, (System.Net.WebResponse)response);
        }

        /// <summary>
        /// Constructor WebException.
        /// </summary>
        public WebException(InvalidOperationException nvalidoperationexception) : this(ClrUtils.UnWrap<System.Net.WebException>(nvalidoperationexception))
        {
        }
        /// <summary>
        /// implicit Operator for System.Net.WebException
        /// </summary>
        /// <param name="webException"></param>
        public static implicit operator WebException(System.Net.WebException webException)
        {
            // Null maps to null, so a missing framework exception never becomes a wrapper around
            // null.
            if (webException != null)
                return new WebException(webException);
            return null;
        }

        /// <summary>
        /// implicit Operator for WebException
        /// </summary>
        /// <param name="webException"></param>
        public static implicit operator System.Net.WebException(WebException webException)
        {
            // Returns the stored instance itself, so unwrapping and rewrapping gives a new wrapper
            // over the same exception.
            if (webException != null)
                return webException._WebException;
            return null;
        }

        /// <summary>
        /// implicit Operator for WebException
        /// </summary>
        /// <param name="rObject"></param>
        public static implicit operator WebException(ClrObject rObject)
        {
            // The unwrapped object is cast to System.Net.WebException, so a ClrObject holding any
            // other type makes this cast throw InvalidCastException.
            if (rObject != null)
                return new WebException((System.Net.WebException)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// implicit Operator for RObject
        /// </summary>
        /// <param name="webException"></param>
        public static implicit operator ClrObject(WebException webException)
        {
            // Hands the stored exception to ClrUtils.AsClrObject, while a null wrapper gives null
            // instead of being passed on.
            if (webException != null)
                return ClrUtils.AsClrObject(webException._WebException);
            return null;
        }

        /// <summary>
        /// Property Status.
        /// </summary>
        [DispId(0)]
        public System.Net.WebExceptionStatus Status
        {
            get
            {
                // Status is read from the framework exception on each call, so it reflects the
                // value fixed when that exception was built.
                return this._WebException.Status;
            }
        }

        /// <summary>
        /// Property Response.
        /// </summary>
        [DispId(1)]
        public WebResponse Response
        {
            get
            {
                return ((WebResponse)(this._WebException.Response));
            }
        }

        /// <summary>
        /// Property Message.
        /// </summary>
        [DispId(2)]
        public string Message
        {
            get
            {
                return this._WebException.Message;
            }
        }

        /// <summary>
        /// Property Data.
        /// </summary>
        [DispId(3)]
        public VallaRel.Collections.IDictionary Data
        {
            get
            {
                // The framework Data dictionary goes through ClrUtils.Wrap and is cast to the
                // VallaRel IDictionary interface on every read.
                return ((VallaRel.Collections.IDictionary)(ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._WebException.Data)));
            }
        }

        /// <summary>
        /// Property InnerException.
        /// </summary>
        [DispId(4)]
        public Exception InnerException
        {
            get
            {
                return ((Exception)(this._WebException.InnerException));
            }
        }

        /// <summary>
        /// Property TargetSite.
        /// </summary>
        [DispId(5)]
        public MethodBase TargetSite
        {
            get
            {
                return ((MethodBase)(this._WebException.TargetSite));
            }
        }

        /// <summary>
        /// Property StackTrace.
        /// </summary>
        [DispId(6)]
        public string StackTrace
        {
            get
            {
                return this._WebException.StackTrace;
            }
        }

        /// <summary>
        /// Property HelpLink.
        /// </summary>
        [DispId(7)]
        public string HelpLink
        {
            get
            {
                return this._WebException.HelpLink;
            }
            set
            {
                // Writes straight through to the framework exception, so code holding the raw
                // System.Net.WebException sees the new HelpLink as well.
                this._WebException.HelpLink = value;
            }
        }

        /// <summary>
        /// Property Source.
        /// </summary>
        [DispId(8)]
        public string Source
        {
            get
            {
                return this._WebException.Source;
            }
            set
            {
                // Writes through the same way as HelpLink.
                this._WebException.Source = value;
            }
        }

        /// <summary>
        /// Property HResult.
        /// </summary>
        [DispId(9)]
        public int HResult
        {
            get
            {
                return this._WebException.HResult;
            }
        }

        /// <summary>
        /// Method GetObjectData.
        /// </summary>
        /// <param name="serializationInfo"></param>
        /// <param name="streamingContext"></param>
        [DispId(10)]
        public void GetObjectData(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
            // Both arguments are converted to their System.Runtime.Serialization forms before the
            // framework writes the exception's fields into serializationInfo.
            this._WebException.GetObjectData((System.Runtime.Serialization.SerializationInfo)serializationInfo, (System.Runtime.Serialization.StreamingContext)streamingContext);
        }

        /// <summary>
        /// Method GetBaseException.
        /// </summary>
        [DispId(11)]
        public Exception GetBaseException()
        {
            // The framework follows the InnerException chain to its innermost exception, and the
            // result is converted to the VallaRel Exception type. With no inner exception, it
            // returns this same exception.
            return ((Exception)(this._WebException.GetBaseException()));
        }

        /// <summary>
        /// Method ToString.
        /// </summary>
        [DispId(12)]
        public override string ToString()
        {
            return this._WebException.ToString();
        }

        /// <summary>
        /// Method Equals.
        /// </summary>
        /// <param name="obj"></param>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            // obj goes through ClrUtils.UnwrapObject before the comparison. System.Exception keeps
            // object's reference Equals, so the result turns on whether the unwrapped value is the
            // very instance stored here.
            return this._WebException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method Equals.
        /// </summary>
        /// <param name="obj"></param>
        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            // A ClrObject argument binds to this overload at compile time, and it unwraps the same
            // way as Equals(object).
            return this._WebException.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Method GetHashCode.
        /// </summary>
        [DispId(15)]
        public override int GetHashCode()
        {
            // Delegates to the wrapped exception, matching Equals, which also compares the wrapped
            // instance.
            return this._WebException.GetHashCode();
        }

        /// <summary>
        /// Method AsInvalidOperationException.
        /// </summary>
        [DispId(16)]
        public InvalidOperationException AsInvalidOperationException()
        {
            // System.Net.WebException derives from InvalidOperationException, so the same instance
            // is offered under that wrapper. The InvalidOperationException constructor above takes
            // the reverse route.
            return ClrUtils.Wrap<InvalidOperationException>(this._WebException);
        }

        /// <summary>
        /// Method AsISerializable.
        /// </summary>
        [DispId(17)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(this._WebException);
        }

        /// <summary>
        /// Method AsIException.
        /// </summary>
        [DispId(18)]
        public _Exception AsIException()
        {
            return ClrUtils.Wrap<_Exception>(this._WebException);
        }

        /// <summary>
        /// Method GetType.
        /// </summary>
        [DispId(19)]
        public new Type GetType()
        {
            // Because it is declared with new, it hides object.GetType only when called through a
            // WebException-typed reference. It reports the wrapped framework exception's type.
            return ((Type)(this._WebException.GetType()));
        }

        /// <summary>
        /// Method GetWrappedType.
        /// </summary>
        [DispId(20)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, which gives the wrapper class's own runtime type,
            // the opposite of what GetType above returns.
            return ((Type)(base.GetType()));
        }

        /// <summary>
        /// Method Unwrap.
        /// </summary>
        [DispId(21)]
        public object Unwrap()
        {
            // Returns the stored reference itself, not a copy.
            return this._WebException;
        }

        /// <summary>
        /// Method AsPointer.
        /// </summary>
        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._WebException);
        }

        /// <summary>
        /// Method AsClrObject.
        /// </summary>
        [DispId(23)]
        public ClrObject AsClrObject()
        {
            // Uses the same conversion as the implicit ClrObject operator, but with no null guard
            // because this instance exists.
            return ClrUtils.AsClrObject(this._WebException);
        }
    }
}
