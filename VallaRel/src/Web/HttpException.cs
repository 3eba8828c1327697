/*
 * Holds a System.Web.HttpException and exposes its state and methods through members that each
 * carry a DispId number. A constructor either adopts an existing framework exception or builds a
 * new one through the matching framework constructor overload. An ExternalException wrapper can
 * also be unwrapped and adopted. Of the exception's state, only HelpLink and Source can be set
 * here. The As... methods pass the held exception through Wrap to reach other VallaRel interface
 * types. Implicit operators convert to and from the framework type and ClrObject, and they map
 * null to null.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web
{
    /// <summary>
    /// Used to wrap object of type System.Web.HttpException
    /// </summary>
    public class HttpException : IClrObject
    {
        #region Constructors

        /// <summary>
        /// All members forward to this field, which is assigned once in a constructor and never
        /// checked for null.
        /// </summary>
        private System.Web.HttpException _HttpException;

        /// <summary>
        /// Adopts the given exception by reference, with no null check.
        /// </summary>
        public HttpException(System.Web.HttpException httpException)
        {
            _HttpException = httpException;
        }

        public HttpException()
        {
            _HttpException = new System.Web.HttpException();
        }

        public HttpException(string message)
        {
            _HttpException = new System.Web.HttpException(message);
        }

        /// <summary>
        /// hr goes unchanged to the framework constructor as the exception's error code.
        /// </summary>
        public HttpException(string message, int hr)
        {
            _HttpException = new System.Web.HttpException(message, hr);
        }

        public HttpException(string message, Exception innerException)
        {
            _HttpException = new System.Web.HttpException(message, innerException);
        }

        /// <summary>
        /// httpCode is the HTTP status that the framework exception later reports through
        /// GetHttpCode.
        /// </summary>
        public HttpException(int httpCode, string message, Exception innerException)
        {
            _HttpException = new System.Web.HttpException(httpCode, message, innerException);
        }

        public HttpException(int httpCode, string message)
        {
            _HttpException = new System.Web.HttpException(httpCode, message);
        }

        public HttpException(int httpCode, string message, int hr)
        {
            _HttpException = new System.Web.HttpException(httpCode, message, hr);
        }

        /// <summary>
        /// Unwraps the argument with ClrUtils.UnWrap and chains to the adopting constructor. This
        /// wrapper and the ExternalException wrapper then share whatever framework object UnWrap
        /// returns.
        /// </summary>
        public HttpException(VallaRel.Runtime.InteropServices.ExternalException externalexception) : this(ClrUtils.UnWrap<System.Web.HttpException>(externalexception))
        {
        }
        #endregion

        /// <summary>
        /// Allocates a new wrapper per conversion, so two conversions of one exception are distinct
        /// instances.
        /// </summary>
        public static implicit operator HttpException(System.Web.HttpException httpException)
        {
            if (httpException != null)
            {
                return new HttpException(httpException);
            }
            else
            {
                return null;
            }
        }

        public static implicit operator System.Web.HttpException(HttpException httpException)
        {
            if (httpException != null)
            {
                return httpException._HttpException;
            }
            else
            {
                return null;
            }
        }

        public static implicit operator HttpException(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException if the unwrapped object is not a
                // System.Web.HttpException.
                return new HttpException((System.Web.HttpException)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(HttpException httpException)
        {
            if (httpException != null)
            {
                return httpException._HttpException.AsClrObject();
            }
            else
            {
                return null;
            }
        }

        #region IHttpException Members

        [DispId(0)]
        public int WebEventCode { get { return _HttpException.WebEventCode; } }
        [DispId(1)]
        public int ErrorCode { get { return _HttpException.ErrorCode; } }
        [DispId(2)]
        public string Message { get { return _HttpException.Message; } }
        /// <summary>
        /// The dictionary is passed through Wrap again on every read, so each read returns a new
        /// wrapper object.
        /// </summary>
        [DispId(3)]
        public VallaRel.Collections.IDictionary Data { get { return _HttpException.Data.Wrap<VallaRel.Collections.IDictionary>(); } }
        /// <summary>
        /// InnerException comes back as a plain System.Exception, while TargetSite is converted to
        /// the VallaRel MethodBase type.
        /// </summary>
        [DispId(4)]
        public Exception InnerException { get { return _HttpException.InnerException; } }
        [DispId(5)]
        public VallaRel.Reflection.MethodBase TargetSite { get { return _HttpException.TargetSite; } }
        [DispId(6)]
        public string StackTrace { get { return _HttpException.StackTrace; } }
        [DispId(7)]
        public string HelpLink { get { return _HttpException.HelpLink; } set { _HttpException.HelpLink = value; } }
        [DispId(8)]
        public string Source { get { return _HttpException.Source; } set { _HttpException.Source = value; } }
        [DispId(9)]
        public int HResult { get { return _HttpException.HResult; } }

        /// <summary>
        /// info and context are VallaRel types, and they reach the framework method only through
        /// implicit conversions to the serialization types it expects.
        /// </summary>
        [DispId(10)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context) { _HttpException.GetObjectData(info, context); }
        [DispId(11)]
        public int GetHttpCode() { return _HttpException.GetHttpCode(); }
        [DispId(12)]
        public string GetHtmlErrorMessage() { return _HttpException.GetHtmlErrorMessage(); }
        [DispId(13)]
        public override string ToString() { return _HttpException.ToString(); }
        [DispId(14)]
        public Exception GetBaseException() { return _HttpException.GetBaseException(); }
        /// <summary>
        /// obj is first passed through ClrUtils.UnwrapObject. GetHashCode delegates the same way,
        /// so equality and hashing both follow the held exception.
        /// </summary>
        [DispId(15)]
        public override bool Equals(object obj) { return _HttpException.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(16)]
        public bool Equals(ClrObject obj) { return _HttpException.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(17)]
        public override int GetHashCode() { return _HttpException.GetHashCode(); }

        /// <summary>
        /// Each of these three methods calls Wrap on every invocation, so repeated calls produce
        /// separate wrapper objects for the one held exception.
        /// </summary>
        [DispId(18)]
        public VallaRel.Runtime.InteropServices.ExternalException AsExternalException() { return _HttpException.Wrap<VallaRel.Runtime.InteropServices.ExternalException>(); }

        [DispId(19)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable() { return _HttpException.Wrap<VallaRel.Runtime.Serialization.ISerializable>(); }

        [DispId(20)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() { return _HttpException.Wrap<VallaRel.Runtime.InteropServices._Exception>(); }
        #endregion

        //--------------------------------------------------------------------------------

        [DispId(21)]
        public new Type GetType() { return _HttpException.GetType(); }

        /// <summary>
        /// base.GetType() gives this wrapper's own class. The GetType above uses new to hide
        /// object.GetType and reports the framework exception's type instead.
        /// </summary>
        [DispId(22)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Returns the held framework exception by reference.
        /// </summary>
        [DispId(23)]
        public object Unwrap() { return _HttpException; }

        [DispId(24)]
        public IntPtr AsPointer() { return _HttpException.AsPointer(); }

        [DispId(25)]
        public ClrObject AsClrObject() { return _HttpException.AsClrObject(); }
    }
}
