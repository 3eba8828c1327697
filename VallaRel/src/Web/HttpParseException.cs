/*
 * Wraps a System.Web.HttpParseException so it can be passed around and called late-bound as a
 * VallaRel object. Each wrapper holds one inner exception, which only a constructor assigns. Every
 * property and method forwards to that inner exception, and framework objects it returns are
 * turned into VallaRel types by cast or Wrap. Four implicit operators convert between the wrapper,
 * the framework exception and ClrObject, and each maps null to null. The As methods expose the
 * same inner exception under the wrappers for its base class and interfaces.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel;
using VallaRel.Common;

using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Web {
    public class HttpParseException : IClrObject {
        /// <summary>
        /// Conversion back to the framework type and Unwrap both hand out this same instance, not a
        /// copy, so changes through either side are shared.
        /// </summary>
        private System.Web.HttpParseException _HttpParseException;

        /// <summary>
        /// The argument is stored without a check, so a null here makes every later member access
        /// throw NullReferenceException.
        /// </summary>
        public HttpParseException(System.Web.HttpParseException httpParseException) {
            _HttpParseException = httpParseException;
        }

        public HttpParseException() {
            _HttpParseException = new System.Web.HttpParseException();
        }

        public HttpParseException(string message) {
            _HttpParseException = new System.Web.HttpParseException(message);
        }

        public HttpParseException(string message, Exception innerException) {
            _HttpParseException = new System.Web.HttpParseException(message, innerException);
        }

        public HttpParseException(string message, Exception innerException, string virtualPath, string sourceCode, int line) {
            _HttpParseException = new System.Web.HttpParseException(message, innerException, virtualPath, sourceCode, line);
        }

        /// <summary>
        /// Narrows a wrapper of the base HttpException: UnWrap pulls its inner object out as
        /// System.Web.HttpParseException, and the adopting constructor stores it.
        /// </summary>
        public HttpParseException(HttpException httpexception):this(httpexception.UnWrap<System.Web.HttpParseException>()) {}

        /// <summary>
        /// Each conversion allocates a fresh wrapper, so two wrappers of one exception are
        /// different references under ==; compare them with Equals.
        /// </summary>
        public static implicit operator HttpParseException(System.Web.HttpParseException httpParseException) { if (httpParseException != null) { return new HttpParseException(httpParseException); } else { return null; } }

        public static implicit operator System.Web.HttpParseException(HttpParseException httpParseException) { if (httpParseException != null) { return httpParseException._HttpParseException; } else { return null; } }

        /// <summary>
        /// The unwrapped object is cast explicitly, so a ClrObject holding some other type throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator HttpParseException(ClrObject rObject) { if (rObject != null) { return new HttpParseException((System.Web.HttpParseException)ClrUtils.UnwrapObject(rObject)); } else { return null; } }

        public static implicit operator ClrObject(HttpParseException httpParseException) { if (httpParseException != null) { return httpParseException._HttpParseException.AsClrObject(); } else { return null; } }

        /// <summary>
        /// DispId values number the members from 0 in declaration order and are what late-bound COM
        /// callers bind to, so inserting or reordering members changes what existing callers reach.
        /// </summary>
        [DispId(0)]
        public string FileName { get { return _HttpParseException.FileName; } }

        [DispId(1)]
        public string VirtualPath { get { return _HttpParseException.VirtualPath; } }

        [DispId(2)]
        public int Line { get { return _HttpParseException.Line; } }

        /// <summary>
        /// This cast goes through ParserErrorCollection's implicit operator, so a null ParserErrors
        /// comes back as null, not as an empty wrapper.
        /// </summary>
        [DispId(3)]
        public ParserErrorCollection ParserErrors { get { return (ParserErrorCollection)_HttpParseException.ParserErrors; } }

        [DispId(4)]
        public int WebEventCode { get { return _HttpParseException.WebEventCode; } }

        [DispId(5)]
        public int ErrorCode { get { return _HttpParseException.ErrorCode; } }

        [DispId(6)]
        public string Message { get { return _HttpParseException.Message; } }

        [DispId(7)]
        public IDictionary Data { get { return _HttpParseException.Data.Wrap<IDictionary>(); } }

        [DispId(8)]
        public Exception InnerException { get { return (Exception)_HttpParseException.InnerException; } }

        [DispId(9)]
        public MethodBase TargetSite { get { return (MethodBase)_HttpParseException.TargetSite; } }

        [DispId(10)]
        public string StackTrace { get { return _HttpParseException.StackTrace; } }

        /// <summary>
        /// HelpLink and Source are the only settable members, and both write straight through to
        /// the inner exception.
        /// </summary>
        [DispId(11)]
        public string HelpLink { get { return _HttpParseException.HelpLink; } set { _HttpParseException.HelpLink = value; } }

        [DispId(12)]
        public string Source { get { return _HttpParseException.Source; } set { _HttpParseException.Source = value; } }

        [DispId(13)]
        public int HResult { get { return _HttpParseException.HResult; } }

        [DispId(14)]
        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            _HttpParseException.GetObjectData(info, context);
        }

        [DispId(15)]
        public int GetHttpCode() {
            return _HttpParseException.GetHttpCode();
        }

        [DispId(16)]
        public string GetHtmlErrorMessage() {
            return _HttpParseException.GetHtmlErrorMessage();
        }

        [DispId(17)]
        public override string ToString() {
            return _HttpParseException.ToString();
        }

        [DispId(18)]
        public Exception GetBaseException() {
            return (Exception)_HttpParseException.GetBaseException();
        }

        [DispId(19)]
        public override bool Equals(object obj) {
            // The argument passes through UnwrapObject, and then the inner exception's Equals
            // decides. GetHashCode also delegates to the inner exception, so the two agree.
            return _HttpParseException.Equals(obj.UnwrapObject());
        }

        [DispId(20)]
        public bool Equals(ClrObject obj) {
            return _HttpParseException.Equals(obj.UnwrapObject());
        }

        [DispId(21)]
        public override int GetHashCode() {
            return _HttpParseException.GetHashCode();
        }

        [DispId(22)]
        public HttpException AsHttpException() {
            return _HttpParseException.Wrap<HttpException>();
        }

        [DispId(23)]
        public ISerializable AsISerializable() {
            return _HttpParseException.Wrap<ISerializable>();
        }

        [DispId(24)]
        public VallaRel.Runtime.InteropServices._Exception AsIException() {
            return _HttpParseException.Wrap<VallaRel.Runtime.InteropServices._Exception>();
        }

        [DispId(25)]
        public new Type GetType() {
            // Hides object.GetType to report the inner exception's type. GetWrappedType instead
            // calls object.GetType on the wrapper, so it reports VallaRel.Web.HttpParseException.
            return (Type)_HttpParseException.GetType();
        }

        [DispId(26)]
        public new Type GetWrappedType() {
            return (Type)base.GetType();
        }

        [DispId(27)]
        public object Unwrap() {
            return _HttpParseException;
        }

        [DispId(28)]
        public IntPtr AsPointer() {
            return _HttpParseException.AsPointer();
        }

        [DispId(29)]
        public ClrObject AsClrObject() {
            return _HttpParseException.AsClrObject();
        }
    }
}
