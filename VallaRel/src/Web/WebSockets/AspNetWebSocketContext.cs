/*
 * Wraps the ASP.NET System.Web.WebSockets.AspNetWebSocketContext for COM late binding and exposes
 * the HTTP request data behind a WebSocket connection: URLs and paths, headers, query string,
 * cookies, server variables, identity and the socket itself. Each property reads the inner context
 * when called. ClrUtils.Wrap converts the generic enumerable, the principal and the item
 * dictionary, and the other properties whose declared type differs use an implicit conversion. The
 * second constructor and AsWebSocketContext move one context between this wrapper and the general
 * WebSocketContext wrapper.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Threading.Tasks;
using VallaRel.Threading;
using VallaRel.Net;

namespace VallaRel.Web.WebSockets
{
    /// <summary>
    /// DispIds number the properties first, 0 to 36 in order, then the methods from 37. Inserting a
    /// property in the middle would shift every later identifier that late-bound callers depend on.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VallaRel.Web.WebSockets.AspNetWebSocketContext")]
    [ClrName("VallaRel.Web.WebSockets.AspNetWebSocketContext")]
    public class AspNetWebSocketContext : IClrObject
    {
        /// <summary>
        /// Assigned only by a constructor and never reassigned; members that dereference it throw
        /// NullReferenceException when it is null.
        /// </summary>
        private System.Web.WebSockets.AspNetWebSocketContext _AspNetWebSocketContext;

        #region constructors
        public AspNetWebSocketContext(System.Web.WebSockets.AspNetWebSocketContext aspNetWebSocketContext)
        {
            _AspNetWebSocketContext = aspNetWebSocketContext;
        }
        /// <summary>
        /// Takes a general WebSocketContext wrapper and pulls the ASP.NET context out through
        /// ClrUtils.UnWrap; AsWebSocketContext performs the opposite step on the same inner object.
        /// </summary>
        public AspNetWebSocketContext(Net.WebSockets.WebSocketContext websocketcontext) : this(ClrUtils.UnWrap<System.Web.WebSockets.AspNetWebSocketContext>(websocketcontext)) { }
        #endregion

        #region casting
        public static implicit operator AspNetWebSocketContext(System.Web.WebSockets.AspNetWebSocketContext aspNetWebSocketContext)
        {
            if(aspNetWebSocketContext != null)
                return new AspNetWebSocketContext(aspNetWebSocketContext);

            return null;
        }
        public static implicit operator System.Web.WebSockets.AspNetWebSocketContext(AspNetWebSocketContext aspNetWebSocketContext)
        {
            if (aspNetWebSocketContext != null)
                return aspNetWebSocketContext._AspNetWebSocketContext;

            return null;
        }
        public static implicit operator AspNetWebSocketContext(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException if the unwrapped object is not an
                // AspNetWebSocketContext; a null unwrap result produces a wrapper around null
                // rather than null.
                return new AspNetWebSocketContext((System.Web.WebSockets.AspNetWebSocketContext)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        public static implicit operator ClrObject(AspNetWebSocketContext aspNetWebSocketContext)
        {
            if (aspNetWebSocketContext != null)
                return ClrUtils.AsClrObject(aspNetWebSocketContext._AspNetWebSocketContext);

            return null;
        }

        #endregion

        #region properties
        [DispId(0)]
        public string AnonymousID { get { return _AspNetWebSocketContext.AnonymousID; } }

        [DispId(1)]
        public HttpApplicationStateBase Application { get { return _AspNetWebSocketContext.Application; } }

        [DispId(2)]
        public string ApplicationPath { get { return _AspNetWebSocketContext.ApplicationPath; } }

        [DispId(3)]
        public Web.Caching.Cache Cache { get { return _AspNetWebSocketContext.Cache; } }

        [DispId(4)]
        public HttpClientCertificate ClientCertificate { get { return _AspNetWebSocketContext.ClientCertificate; } }

        [DispId(5)]
        public VallaRel.Net.CookieCollection CookieCollection { get { return _AspNetWebSocketContext.CookieCollection; } }

        [DispId(6)]
        public HttpCookieCollection Cookies { get { return _AspNetWebSocketContext.Cookies; } }

        [DispId(7)]
        public string FilePath { get { return _AspNetWebSocketContext.FilePath; } }

        [DispId(8)]
        public Collections.Specialized.NameValueCollection Headers { get { return _AspNetWebSocketContext.Headers; } }

        [DispId(9)]
        public bool IsAuthenticated { get { return _AspNetWebSocketContext.IsAuthenticated; } }

        [DispId(10)]
        public bool IsClientConnected { get { return _AspNetWebSocketContext.IsClientConnected; } }

        [DispId(11)]
        public bool IsDebuggingEnabled { get { return _AspNetWebSocketContext.IsDebuggingEnabled; } }

        [DispId(12)]
        public bool IsLocal { get { return _AspNetWebSocketContext.IsLocal; } }

        [DispId(13)]
        public bool IsSecureConnection { get { return _AspNetWebSocketContext.IsSecureConnection; } }

        [DispId(14)]
        public VallaRel.Collections.IDictionary Items { get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_AspNetWebSocketContext.Items); } }

        [DispId(15)]
        public VallaRel.Security.Principal.WindowsIdentity LogonUserIdentity { get { return _AspNetWebSocketContext.LogonUserIdentity; } }

        [DispId(16)]
        public string Origin { get { return _AspNetWebSocketContext.Origin; } }

        [DispId(17)]
        public string Path { get { return _AspNetWebSocketContext.Path; } }

        [DispId(18)]
        public string PathInfo { get { return _AspNetWebSocketContext.PathInfo; } }

        [DispId(19)]
        public Web.Profile.ProfileBase Profile { get { return _AspNetWebSocketContext.Profile; } }

        [DispId(20)]
        public Collections.Specialized.NameValueCollection QueryString { get { return _AspNetWebSocketContext.QueryString; } }

        [DispId(21)]
        public string RawUrl { get { return _AspNetWebSocketContext.RawUrl; } }

        [DispId(22)]
        public Uri RequestUri { get { return _AspNetWebSocketContext.RequestUri; } }

        [DispId(23)]
        public string SecWebSocketKey { get { return _AspNetWebSocketContext.SecWebSocketKey; } }

        [DispId(24)]
        public VallaRel.Collections.Generic.GenericIEnumerable SecWebSocketProtocols { get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_AspNetWebSocketContext.SecWebSocketProtocols); } }

        [DispId(25)]
        public string SecWebSocketVersion { get { return _AspNetWebSocketContext.SecWebSocketVersion; } }

        [DispId(26)]
        public HttpServerUtilityBase Server { get { return _AspNetWebSocketContext.Server; } }

        [DispId(27)]
        public Collections.Specialized.NameValueCollection ServerVariables { get { return _AspNetWebSocketContext.ServerVariables; } }

        [DispId(28)]
        public System.DateTime Timestamp { get { return _AspNetWebSocketContext.Timestamp; } }

        [DispId(29)]
        public UnvalidatedRequestValuesBase Unvalidated { get { return _AspNetWebSocketContext.Unvalidated; } }

        [DispId(30)]
        public Uri UrlReferrer { get { return _AspNetWebSocketContext.UrlReferrer; } }

        [DispId(31)]
        public VallaRel.Security.Principal.IPrincipal User { get { return ClrUtils.Wrap<VallaRel.Security.Principal.IPrincipal>(_AspNetWebSocketContext.User); } }

        [DispId(32)]
        public string UserAgent { get { return _AspNetWebSocketContext.UserAgent; } }

        [DispId(33)]
        public string UserHostAddress { get { return _AspNetWebSocketContext.UserHostAddress; } }

        [DispId(34)]
        public string UserHostName { get { return _AspNetWebSocketContext.UserHostName; } }

        [DispId(35)]
        public StringArray UserLanguages { get { return _AspNetWebSocketContext.UserLanguages; } }

        [DispId(36)]
        public VallaRel.Net.WebSockets.WebSocket WebSocket { get { return _AspNetWebSocketContext.WebSocket; } }

        #endregion properties

        #region methods
        [DispId(37)]
        public override string ToString() { return _AspNetWebSocketContext.ToString(); }

        [DispId(38)]
        public override bool Equals(object obj) { return _AspNetWebSocketContext.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(39)]
        public bool Equals(ClrObject obj) { return _AspNetWebSocketContext.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(40)]
        public override int GetHashCode() { return _AspNetWebSocketContext.GetHashCode(); }

        [DispId(41)]
        public VallaRel.Net.WebSockets.WebSocketContext AsWebSocketContext() { return ClrUtils.Wrap <VallaRel.Net.WebSockets.WebSocketContext>(_AspNetWebSocketContext); }

        [DispId(42)]
        public new Type GetType() { return _AspNetWebSocketContext.GetType(); }

        [DispId(43)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(44)]
        public object Unwrap() { return _AspNetWebSocketContext; }

        [DispId(45)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_AspNetWebSocketContext); }

        [DispId(46)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_AspNetWebSocketContext); }

        #endregion methods
    }
}
