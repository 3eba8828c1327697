/*
 * Wraps an ASP.NET HttpServerUtilityBase in a COM-visible class so late-bound clients can reach
 * server utilities such as path mapping, transferring and executing requests, and HTML and URL
 * encoding. Implicit conversions move values between the wrapper, the framework type and
 * ClrObject, and each maps null to null. Every member forwards to the one wrapped instance held in
 * a private field. Members that return objects come in pairs: one returns the raw object and the
 * other, with an underscore, returns it as a ClrObject. Handler arguments are unwrapped to the
 * framework interface before they are forwarded.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web
{
    /// <summary>
    /// AutoDual generates a dual class interface from the public members, and the DispId numbers
    /// pin each member's dispatch id, so existing numbers must stay as they are when members are
    /// added.
    /// </summary>
    [Guid("243C5EDE-C35D-4cec-8B0B-B364FA179134")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class HttpServerUtilityBase : IClrObject
    {
        /// <summary>
        /// Set once by the constructor and never replaced; the constructor does not check for null,
        /// so a wrapper built around null throws NullReferenceException from any forwarding member.
        /// </summary>
        System.Web.HttpServerUtilityBase _HttpServerUtilityBase;

        public HttpServerUtilityBase(System.Web.HttpServerUtilityBase httpServerUtilityBase)
        {
            _HttpServerUtilityBase = httpServerUtilityBase;
        }

        public static implicit operator HttpServerUtilityBase(System.Web.HttpServerUtilityBase httpServerUtilityBase)
        {
            return (httpServerUtilityBase != null)
                ? new HttpServerUtilityBase(httpServerUtilityBase)
                : null;
        }

        public static implicit operator System.Web.HttpServerUtilityBase(HttpServerUtilityBase httpServerUtilityBase)
        {
            return (httpServerUtilityBase != null)
                ? httpServerUtilityBase._HttpServerUtilityBase
                : null;
        }

        /// <summary>
        /// The unwrapped value is cast to the framework type, so a ClrObject holding any other kind
        /// of object throws InvalidCastException here instead of producing a wrapper.
        /// </summary>
        public static implicit operator HttpServerUtilityBase(ClrObject rObject)
        {
            return (rObject != null)
                ? new HttpServerUtilityBase((System.Web.HttpServerUtilityBase)ClrUtils.UnwrapObject(rObject))
                : null;
        }

        /// <summary>
        /// The ClrObject is built from the wrapped framework object, not from this wrapper.
        /// </summary>
        public static implicit operator ClrObject(HttpServerUtilityBase httpServerUtilityBase)
        {
            return (httpServerUtilityBase != null)
                ? ClrUtils.AsClrObject(httpServerUtilityBase._HttpServerUtilityBase)
                : null;
        }

        #region IHttpServerUtilityBase

        [DispId(0)]
        public string MachineName { get { return _HttpServerUtilityBase.MachineName; } }
        [DispId(1)]
        public int ScriptTimeout { get { return _HttpServerUtilityBase.ScriptTimeout; } set { _HttpServerUtilityBase.ScriptTimeout = value; } }
        [DispId(2)]
        public void ClearError() { _HttpServerUtilityBase.ClearError(); }
        [DispId(3)]
        public object CreateObject(string progID) { return _HttpServerUtilityBase.CreateObject(progID); }
        /// <summary>
        /// Same lookup as CreateObject(string); the underscore names the ClrObject-returning
        /// variant because C# cannot overload on return type alone.
        /// </summary>
        [DispId(4)]
        public ClrObject CreateObject_(string progID) { return ClrUtils.AsClrObject(_HttpServerUtilityBase.CreateObject(progID)); }
        [DispId(5)]
        public object CreateObject(Type type) { return _HttpServerUtilityBase.CreateObject(type); }
        [DispId(6)]
        public ClrObject CreateObject_(Type type) { return ClrUtils.AsClrObject(_HttpServerUtilityBase.CreateObject(type)); }
        [DispId(7)]
        public object CreateObjectFromClsid(string clsid) { return _HttpServerUtilityBase.CreateObjectFromClsid(clsid); }
        [DispId(8)]
        public ClrObject CreateObjectFromClsid_(string clsid) { return ClrUtils.AsClrObject(_HttpServerUtilityBase.CreateObjectFromClsid(clsid)); }
        [DispId(9)]
        public void Execute(string path) { _HttpServerUtilityBase.Execute(path); }
        [DispId(10)]
        public void Execute(string path, VallaRel.IO.TextWriter writer) { _HttpServerUtilityBase.Execute(path, writer); }
        [DispId(11)]
        public void Execute(string path, bool preserveForm) { _HttpServerUtilityBase.Execute(path, preserveForm); }
        [DispId(12)]
        public void Execute(string path, VallaRel.IO.TextWriter writer, bool preserveForm) { _HttpServerUtilityBase.Execute(path, writer, preserveForm); }
        /// <summary>
        /// The handler is converted with ClrUtils.UnWrap to System.Web.IHttpHandler, so the
        /// framework receives its own interface type rather than the wrapper's.
        /// </summary>
        [DispId(13)]
        public void Execute(IHttpHandler handler, VallaRel.IO.TextWriter writer, bool preserveForm) { _HttpServerUtilityBase.Execute(ClrUtils.UnWrap<System.Web.IHttpHandler>(handler), writer, preserveForm); }
        [DispId(14)]
        public Exception GetLastError() { return _HttpServerUtilityBase.GetLastError(); }
        [DispId(15)]
        public string HtmlDecode(string s) { return _HttpServerUtilityBase.HtmlDecode(s); }
        [DispId(16)]
        public void HtmlDecode(string s, VallaRel.IO.TextWriter output) { _HttpServerUtilityBase.HtmlDecode(s, output); }
        [DispId(17)]
        public string HtmlEncode(string s) { return _HttpServerUtilityBase.HtmlEncode(s); }
        [DispId(18)]
        public void HtmlEncode(string s, VallaRel.IO.TextWriter output) { _HttpServerUtilityBase.HtmlEncode(s, output); }
        [DispId(19)]
        public string MapPath(string path) { return _HttpServerUtilityBase.MapPath(path); }
        [DispId(20)]
        public void Transfer(string path, bool preserveForm) { _HttpServerUtilityBase.Transfer(path, preserveForm); }
        [DispId(21)]
        public void Transfer(string path) { _HttpServerUtilityBase.Transfer(path); }
        /// <summary>
        /// Like the handler overload of Execute, this converts the handler with ClrUtils.UnWrap
        /// before handing it to the framework.
        /// </summary>
        [DispId(22)]
        public void Transfer(IHttpHandler handler, bool preserveForm) { _HttpServerUtilityBase.Transfer(ClrUtils.UnWrap<System.Web.IHttpHandler>(handler), preserveForm); }
        [DispId(23)]
        public void TransferRequest(string path) { _HttpServerUtilityBase.TransferRequest(path); }
        [DispId(24)]
        public void TransferRequest(string path, bool preserveForm) { _HttpServerUtilityBase.TransferRequest(path, preserveForm); }
        [DispId(25)]
        public void TransferRequest(string path, bool preserveForm, string method, VallaRel.Collections.Specialized.NameValueCollection headers) { _HttpServerUtilityBase.TransferRequest(path, preserveForm, method, headers); }
        [DispId(26)]
        public void TransferRequest(string path, bool preserveForm, string method, VallaRel.Collections.Specialized.NameValueCollection headers, bool preserveUser) { _HttpServerUtilityBase.TransferRequest(path, preserveForm, method, headers, preserveUser); }
        [DispId(27)]
        public string UrlDecode(string s) { return _HttpServerUtilityBase.UrlDecode(s); }
        [DispId(28)]
        public void UrlDecode(string s, VallaRel.IO.TextWriter output) { _HttpServerUtilityBase.UrlDecode(s, output); }
        [DispId(29)]
        public string UrlEncode(string s) { return _HttpServerUtilityBase.UrlEncode(s); }
        [DispId(30)]
        public void UrlEncode(string s, VallaRel.IO.TextWriter output) { _HttpServerUtilityBase.UrlEncode(s, output); }
        [DispId(31)]
        public string UrlPathEncode(string s) { return _HttpServerUtilityBase.UrlPathEncode(s); }
        /// <summary>
        /// Returns the decoded bytes as VallaRel.ByteArray; the encode counterpart below explicitly
        /// casts a ByteArray back to byte[] before calling the framework.
        /// </summary>
        [DispId(32)]
        public VallaRel.ByteArray UrlTokenDecode(string input) { return _HttpServerUtilityBase.UrlTokenDecode(input); }
        [DispId(33)]
        public string UrlTokenEncode(VallaRel.ByteArray input) { return _HttpServerUtilityBase.UrlTokenEncode((byte[])input); }
        #endregion IHttpServerUtilityBase

        #region Object Overrides
        [DispId(34)]
        public override string ToString() { return _HttpServerUtilityBase.ToString(); }
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, so equality is decided by the
        /// wrapped object's Equals against the unwrapped argument rather than by wrapper identity.
        /// </summary>
        [DispId(35)]
        public override bool Equals(object obj) { return _HttpServerUtilityBase.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(36)]
        public bool Equals(ClrObject obj) { return _HttpServerUtilityBase.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Taken from the wrapped object so that wrappers the Equals overloads count as equal also
        /// hash alike.
        /// </summary>
        [DispId(37)]
        public override int GetHashCode() { return _HttpServerUtilityBase.GetHashCode(); }
        /// <summary>
        /// Hides object.GetType with new and reports the wrapped framework type, whereas
        /// GetWrappedType calls base.GetType and so reports this wrapper's own type.
        /// </summary>
        [DispId(38)]
        public new Type GetType() { return _HttpServerUtilityBase.GetType(); }
        #endregion Object Overrides

        #region IClrObject
        #region OPTIONAL
        [DispId(39)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Hands back the framework instance itself, the same reference that the implicit
        /// conversion to System.Web.HttpServerUtilityBase returns.
        /// </summary>
        [DispId(40)]
        public object Unwrap() { return _HttpServerUtilityBase; }

        [DispId(41)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_HttpServerUtilityBase); }

        [DispId(42)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_HttpServerUtilityBase); }
        #endregion OPTIONAL
        #endregion IClrObject
    }
}
