/*
 * Exposes the ASP.NET server utility object to late-bound callers under fixed dispatch IDs. It
 * forwards path mapping, error access, page execution and transfer, and HTML and URL encoding to
 * the wrapped instance. TextWriter and NameValueCollection parameters are the library's own types
 * and reach the framework through implicit conversions, while handler parameters are unwrapped
 * with ClrUtils.UnWrap. Object-creating methods come in pairs: one returns the framework result as
 * it is, and the underscore-suffixed twin converts it with ClrUtils.AsClrObject. The conversion
 * operators map null to null, but the constructor stores its argument unchecked.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Specialized;
using VallaRel.Net;
using VallaRel.Runtime.Caching;
using VallaRel.IO;

namespace VallaRel.Web
{
    public class HttpServerUtility : IClrObject
    {
        private System.Web.HttpServerUtility _HttpServerUtility;

        public HttpServerUtility(System.Web.HttpServerUtility httpServerUtility) => _HttpServerUtility = httpServerUtility;

        #region Conversions
        public static implicit operator HttpServerUtility(System.Web.HttpServerUtility httpServerUtility) => httpServerUtility != null ? new HttpServerUtility(httpServerUtility) : null;
        public static implicit operator System.Web.HttpServerUtility(HttpServerUtility httpServerUtility) => httpServerUtility?._HttpServerUtility;
        /// <summary>
        /// Null gives null. An unwrapped object that is not a server utility throws
        /// InvalidCastException at the cast.
        /// </summary>
        public static implicit operator HttpServerUtility(ClrObject rObject) => rObject != null ? new HttpServerUtility((System.Web.HttpServerUtility)ClrUtils.UnwrapObject(rObject)) : null;
        public static implicit operator ClrObject(HttpServerUtility httpServerUtility) => httpServerUtility != null ? ClrUtils.AsClrObject(httpServerUtility._HttpServerUtility) : null;
        #endregion

        #region IClrObject
        [DispId(39)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_HttpServerUtility);

        [DispId(40)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_HttpServerUtility);
        #endregion

        [DispId(0)]
        public string MachineName => _HttpServerUtility.MachineName;
        /// <summary>
        /// The value is in seconds and is read and written directly on the wrapped object.
        /// </summary>
        [DispId(1)]
        public int ScriptTimeout { get => _HttpServerUtility.ScriptTimeout; set => _HttpServerUtility.ScriptTimeout = value; }
        [DispId(2)]
        public object CreateObject(string progID) => _HttpServerUtility.CreateObject(progID);
        /// <summary>
        /// Performs the same creation as the object overload but returns the result as a ClrObject.
        /// The name differs because the parameter list is identical.
        /// </summary>
        [DispId(3)]
        public ClrObject CreateObject_(string progID) => ClrUtils.AsClrObject(_HttpServerUtility.CreateObject(progID));
        [DispId(4)]
        public object CreateObject(Type type) => _HttpServerUtility.CreateObject(type);
        [DispId(5)]
        public ClrObject CreateObject_(Type type) => ClrUtils.AsClrObject(_HttpServerUtility.CreateObject(type));
        /// <summary>
        /// Creates a COM object from its class identifier string.
        /// </summary>
        [DispId(6)]
        public object CreateObjectFromClsid(string clsid) => _HttpServerUtility.CreateObjectFromClsid(clsid);
        [DispId(7)]
        public ClrObject CreateObjectFromClsid_(string clsid) => ClrUtils.AsClrObject(_HttpServerUtility.CreateObjectFromClsid(clsid));
        [DispId(8)]
        public string MapPath(string path) => _HttpServerUtility.MapPath(path);
        [DispId(9)]
        public Exception GetLastError() => _HttpServerUtility.GetLastError();
        [DispId(10)]
        public void ClearError() => _HttpServerUtility.ClearError();
        /// <summary>
        /// Runs the page at path and then returns, so code after the call keeps running. Overloads
        /// without a writer send output to the current response.
        /// </summary>
        [DispId(11)]
        public void Execute(string path) => _HttpServerUtility.Execute(path);
        [DispId(12)]
        public void Execute(string path, TextWriter writer) => _HttpServerUtility.Execute(path,writer);
        [DispId(13)]
        public void Execute(string path, bool preserveForm) => _HttpServerUtility.Execute(path, preserveForm);
        [DispId(14)]
        public void Execute(string path, TextWriter writer, bool preserveForm) => _HttpServerUtility.Execute(path, writer, preserveForm);
        /// <summary>
        /// The handler wrapper is unwrapped to the framework interface, and that handler is run
        /// directly instead of being resolved from a path.
        /// </summary>
        [DispId(15)]
        public void Execute(IHttpHandler handler, TextWriter writer, bool preserveForm) => _HttpServerUtility.Execute( ClrUtils.UnWrap<System.Web.IHttpHandler>(handler), writer, preserveForm);
        /// <summary>
        /// Unlike Execute, Transfer ends processing of the current page, so statements after the
        /// call do not run.
        /// </summary>
        [DispId(16)]
        public void Transfer(string path, bool preserveForm) => _HttpServerUtility.Transfer(path, preserveForm);
        [DispId(17)]
        public void Transfer(string path) => _HttpServerUtility.Transfer(path);
        [DispId(18)]
        public void Transfer(IHttpHandler handler, bool preserveForm) => _HttpServerUtility.Transfer(ClrUtils.UnWrap<System.Web.IHttpHandler>(handler), preserveForm);
        /// <summary>
        /// Starts a new request for path on the server; the framework supports this only in the IIS
        /// integrated pipeline.
        /// </summary>
        [DispId(19)]
        public void TransferRequest(string path) => _HttpServerUtility.TransferRequest(path);
        [DispId(20)]
        public void TransferRequest(string path, bool preserveForm) => _HttpServerUtility.TransferRequest(path, preserveForm);
        [DispId(21)]
        public void TransferRequest(string path, bool preserveForm, string method, NameValueCollection headers) => _HttpServerUtility.TransferRequest(path, preserveForm, method, headers);
        /// <summary>
        /// The method and headers arguments set the new request's HTTP method and headers, and
        /// preserveUser keeps the current user identity.
        /// </summary>
        [DispId(22)]
        public void TransferRequest(string path, bool preserveForm, string method, NameValueCollection headers, bool preserveUser) => _HttpServerUtility.TransferRequest(path, preserveForm, method, headers, preserveUser);
        [DispId(23)]
        public string HtmlDecode(string s) => _HttpServerUtility.HtmlDecode(s);
        /// <summary>
        /// The writer overloads write the result to output instead of returning it.
        /// </summary>
        [DispId(24)]
        public void HtmlDecode(string s, TextWriter output) => _HttpServerUtility.HtmlDecode(s, output);
        [DispId(25)]
        public string HtmlEncode(string s) => _HttpServerUtility.HtmlEncode(s);
        [DispId(26)]
        public void HtmlEncode(string s, TextWriter output) => _HttpServerUtility.HtmlEncode(s, output);
        [DispId(27)]
        public string UrlEncode(string s) => _HttpServerUtility.UrlEncode(s);
        /// <summary>
        /// Differs from UrlEncode in how it treats spaces: for example, "a b" becomes "a%20b" here
        /// but "a+b" with UrlEncode.
        /// </summary>
        [DispId(28)]
        public string UrlPathEncode(string s) => _HttpServerUtility.UrlPathEncode(s);
        [DispId(29)]
        public void UrlEncode(string s, TextWriter output) => _HttpServerUtility.UrlEncode(s, output);
        [DispId(30)]
        public string UrlDecode(string s) => _HttpServerUtility.UrlDecode(s);
        [DispId(31)]
        public void UrlDecode(string s, TextWriter output) => _HttpServerUtility.UrlDecode(s, output);
        
        #region Object
        [DispId(32)]
        public override string ToString() => _HttpServerUtility.ToString();
        [DispId(33)]
        public override bool Equals(object obj) => _HttpServerUtility.Equals(ClrUtils.UnwrapObject(obj));
        /// <summary>
        /// Unwraps the argument like the object overload. GetHashCode also delegates, so equality
        /// and hashing both follow the wrapped object.
        /// </summary>
        [DispId(34)]
        public bool Equals(ClrObject obj) =>  _HttpServerUtility.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(35)]
        public override int GetHashCode() => _HttpServerUtility.GetHashCode();
        #endregion
        
        #region Reflection
        [DispId(36)]
        public Type GetType() => _HttpServerUtility.GetType();
        /// <summary>
        /// Returns the runtime type of this wrapper class; GetType returns the wrapped object's
        /// type.
        /// </summary>
        [DispId(37)]
        public Type GetWrappedType() => base.GetType();
        [DispId(38)]
        public object Unwrap() => _HttpServerUtility;
        #endregion

    }
}
