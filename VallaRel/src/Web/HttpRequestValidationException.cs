/*
 * Wraps one System.Web.HttpRequestValidationException so it can travel as a VallaRel object. The
 * private field holds the wrapped exception. The constructors either adopt an existing instance or
 * build a new one, and implicit operators convert between this class, the System.Web type and
 * ClrObject. Every property and method forwards to that field, and the DispId attributes give each
 * public member a fixed dispatch number for late-bound callers. Null converts to null in every
 * operator, but any member dereferences the field without a check, so it must be non-null first.
 */
using System;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.IO;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Web
{
    /// <summary>
    /// The wrapped exception is the only state, so two wrappers around one instance behave
    /// identically.
    /// </summary>
    public class HttpRequestValidationException : IClrObject
    {
        /// <summary>
        /// Assigned once in a constructor and never reassigned.
        /// </summary>
        private System.Web.HttpRequestValidationException _HttpRequestValidationException;

        /// <summary>
        /// Adopts the given instance without copying or checking for null; the operators from the
        /// System.Web type and from ClrObject both end here after their own null test.
        /// </summary>
        public HttpRequestValidationException(System.Web.HttpRequestValidationException httpRequestValidationException)
        {
            _HttpRequestValidationException = httpRequestValidationException;
        }

        public HttpRequestValidationException()
        {
            _HttpRequestValidationException = new System.Web.HttpRequestValidationException();
        }

        public HttpRequestValidationException(string message)
        {
            _HttpRequestValidationException = new System.Web.HttpRequestValidationException(message);
        }

        /// <summary>
        /// innerException becomes the wrapped exception's InnerException, which the InnerException
        /// property below hands back.
        /// </summary>
        public HttpRequestValidationException(string message, Exception innerException)
        {
            _HttpRequestValidationException = new System.Web.HttpRequestValidationException(message, innerException);
        }

        /// <summary>
        /// The HttpException wrapper is converted by ClrUtils.UnWrap to the System.Web validation
        /// type, and the result goes to the adopting constructor; no new exception is created.
        /// </summary>
        public HttpRequestValidationException(HttpException httpexception) : this(ClrUtils.UnWrap<System.Web.HttpRequestValidationException>(httpexception))
        {
        }

        #region Implicit Cast Methods

        /// <summary>
        /// Null in gives null out here and in the three operators below, so optional values convert
        /// without a separate check.
        /// </summary>
        public static implicit operator HttpRequestValidationException(System.Web.HttpRequestValidationException httpRequestValidationException)
        {
            if (httpRequestValidationException != null)
                return new HttpRequestValidationException(httpRequestValidationException);

            return null;
        }

        /// <summary>
        /// Hands back the wrapped instance itself, so a HelpLink or Source set through either side
        /// is seen by the other.
        /// </summary>
        public static implicit operator System.Web.HttpRequestValidationException(HttpRequestValidationException httpRequestValidationException)
        {
            if (httpRequestValidationException != null)
                return httpRequestValidationException._HttpRequestValidationException;

            return null;
        }

        /// <summary>
        /// The hard cast throws InvalidCastException when the object behind rObject is not a
        /// System.Web.HttpRequestValidationException; a null from ClrUtils.UnwrapObject passes the
        /// cast and yields a wrapper with a null field.
        /// </summary>
        public static implicit operator HttpRequestValidationException(ClrObject rObject)
        {
            if (rObject != null)
                return new HttpRequestValidationException((System.Web.HttpRequestValidationException)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(HttpRequestValidationException httpRequestValidationException)
        {
            if (httpRequestValidationException != null)
                return ClrUtils.AsClrObject(httpRequestValidationException._HttpRequestValidationException);

            return null;
        }

        #endregion

        #region Wrapper Properties

        /// <summary>
        /// DispId values run 0 to 25 in this class with no repeats; renumbering them changes which
        /// member a late-bound caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public int WebEventCode
        {
            get
            {
                return _HttpRequestValidationException.WebEventCode;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public int ErrorCode
        {
            get
            {
                return _HttpRequestValidationException.ErrorCode;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string Message
        {
            get
            {
                return _HttpRequestValidationException.Message;
            }
        }

        /// <summary>
        /// Unlike the other properties, Data goes explicitly through ClrUtils.Wrap to be presented
        /// as the VallaRel IDictionary type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public IDictionary Data
        {
            get
            {
                return ClrUtils.Wrap<IDictionary>(_HttpRequestValidationException.Data);
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Exception InnerException
        {
            get
            {
                return _HttpRequestValidationException.InnerException;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public MethodBase TargetSite
        {
            get
            {
                return _HttpRequestValidationException.TargetSite;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public string StackTrace
        {
            get
            {
                return _HttpRequestValidationException.StackTrace;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public string HelpLink
        {
            get
            {
                return _HttpRequestValidationException.HelpLink;
            }
            set
            {
                _HttpRequestValidationException.HelpLink = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public string Source
        {
            get
            {
                return _HttpRequestValidationException.Source;
            }
            set
            {
                _HttpRequestValidationException.Source = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public int HResult
        {
            get
            {
                return _HttpRequestValidationException.HResult;
            }
        }

        #endregion

        #region Wrapper Methods

        /// <summary>
        /// info and context are VallaRel types, so the call depends on their conversion to the
        /// serialization types the System.Web method takes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _HttpRequestValidationException.GetObjectData(info, context);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public int GetHttpCode()
        {
            return _HttpRequestValidationException.GetHttpCode();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public string GetHtmlErrorMessage()
        {
            return _HttpRequestValidationException.GetHtmlErrorMessage();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString()
        {
            return _HttpRequestValidationException.ToString();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Exception GetBaseException()
        {
            return _HttpRequestValidationException.GetBaseException();
        }

        /// <summary>
        /// The argument is unwrapped first, so comparing with another wrapper or with the raw
        /// exception uses the wrapped exception's own Equals; GetHashCode below delegates too,
        /// keeping both consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(object obj)
        {
            return _HttpRequestValidationException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return _HttpRequestValidationException.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode()
        {
            return _HttpRequestValidationException.GetHashCode();
        }

        #endregion

        #region Cast Methods

        /// <summary>
        /// These cast methods present the same wrapped instance through another VallaRel type
        /// instead of building a new exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public HttpException AsHttpException()
        {
            return ClrUtils.Wrap<HttpException>(_HttpRequestValidationException);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_HttpRequestValidationException);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public _Exception AsIException()
        {
            return ClrUtils.Wrap<_Exception>(_HttpRequestValidationException);
        }

        #endregion

        #region IClrObject

        /// <summary>
        /// Declared with new, so it hides object.GetType only when called through this class; a
        /// call through an object reference still gets object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public new Type GetType()
        {
            return _HttpRequestValidationException.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType, so this returns the runtime type of the wrapper class
        /// itself, while GetType above reports the wrapped exception's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// The same instance the implicit conversion to the System.Web type returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public object Unwrap()
        {
            return _HttpRequestValidationException;
        }

        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_HttpRequestValidationException);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_HttpRequestValidationException);
        }

        #endregion
    }
}
