/*
 * Gives late-bound callers read-only access to a
 * System.Net.WebSockets.HttpListenerWebSocketContext. That context holds the handshake data and
 * the server-side socket produced when an HttpListener request is accepted as a WebSocket. The
 * wrapper keeps one native context set at construction and answers every property from it,
 * converting headers, protocols, cookies and the principal into the library's types. There are no
 * setters, so nothing here changes the connection; traffic goes through the WebSocket property.
 */
using System;
using System.Runtime.InteropServices;
using WS = System.Net.WebSockets;
using VallaRel.Collections.Generic;
using VallaRel.Collections.Specialized;
using VallaRel.Security.Principal;

namespace VallaRel.Net.WebSockets
{
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComVisible(true)]
    [Guid("9c19a525-3d6f-4157-854a-3097fc50be55")]
    [ProgId("VallaRel.Net.WebSockets.HttpListenerWebSocketContext")]
    public class HttpListenerWebSocketContext : IClrObject
    {

        /// <summary>
        /// Assigned only in the constructor and never modified by any member here.
        /// </summary>
        private WS.HttpListenerWebSocketContext _HttpListenerWebSocketContext;

        public HttpListenerWebSocketContext(WS.HttpListenerWebSocketContext httpListenerWebSocketContext)
        {
            _HttpListenerWebSocketContext = httpListenerWebSocketContext;
        }

        #region Convert Constructors

        /// <summary>
        /// Takes the library's WebSocketContext wrapper and recovers the native HttpListener
        /// context from it through ClrUtils.UnWrap.
        /// </summary>
        public HttpListenerWebSocketContext(WebSocketContext websocketcontext) : this(Common.ClrUtils.UnWrap<WS.HttpListenerWebSocketContext>(websocketcontext)) { }

        #endregion

        #region Native Converstion

        /// <summary>
        /// Null maps to null; any other native context gets a fresh wrapper on each conversion.
        /// </summary>
        public static implicit operator HttpListenerWebSocketContext(WS.HttpListenerWebSocketContext httpListenerWebSocketContext)
        {
            return (httpListenerWebSocketContext != null ? new HttpListenerWebSocketContext(httpListenerWebSocketContext) : null);
        }

        public static implicit operator WS.HttpListenerWebSocketContext(HttpListenerWebSocketContext httpListenerWebSocketContext)
        {
            return (httpListenerWebSocketContext != null ? httpListenerWebSocketContext._HttpListenerWebSocketContext : null);
        }

        #endregion

        #region Impicit Converstion

        public static implicit operator HttpListenerWebSocketContext(ClrObject rObject)
        {
            // A non-null ClrObject holding any other type fails this cast with
            // InvalidCastException.
            return (rObject != null ? new HttpListenerWebSocketContext((WS.HttpListenerWebSocketContext)Common.ClrUtils.UnwrapObject(rObject)) : null);
        }

        public static implicit operator ClrObject(HttpListenerWebSocketContext httpListenerWebSocketContext)
        {
            return (httpListenerWebSocketContext != null ? Common.ClrUtils.AsClrObject(httpListenerWebSocketContext._HttpListenerWebSocketContext) : null);
        }

        #endregion

        #region Properties

        /// <summary>
        /// RequestUri, Headers and Origin all come from the client's upgrade request.
        /// </summary>
        [DispId(0)]
        public Uri RequestUri
        {
            get { return _HttpListenerWebSocketContext.RequestUri; }
        }
        [DispId(1)]
        public NameValueCollection Headers
        {
            get { return _HttpListenerWebSocketContext.Headers; }
        }
        [DispId(2)]
        public string Origin
        {
            get { return _HttpListenerWebSocketContext.Origin; }
        }
        /// <summary>
        /// Lists the sub-protocols the client named in its Sec-WebSocket-Protocol header, passed to
        /// ClrUtils.Wrap as a GenericIEnumerable.
        /// </summary>
        [DispId(3)]
        public GenericIEnumerable SecWebSocketProtocols
        {
            get { return Common.ClrUtils.Wrap<GenericIEnumerable>(_HttpListenerWebSocketContext.SecWebSocketProtocols); }
        }
        /// <summary>
        /// SecWebSocketVersion and SecWebSocketKey are raw handshake header values. The handshake
        /// was already answered when the context was created, so they are informational here.
        /// </summary>
        [DispId(4)]
        public string SecWebSocketVersion
        {
            get { return _HttpListenerWebSocketContext.SecWebSocketVersion; }
        }
        [DispId(5)]
        public string SecWebSocketKey
        {
            get { return _HttpListenerWebSocketContext.SecWebSocketKey; }
        }
        /// <summary>
        /// The library's CookieCollection, reached through a conversion from the native collection
        /// of cookies sent with the handshake.
        /// </summary>
        [DispId(6)]
        public Net.CookieCollection CookieCollection
        {
            get { return _HttpListenerWebSocketContext.CookieCollection; }
        }
        /// <summary>
        /// The principal is passed to ClrUtils.Wrap as the library's IPrincipal. IsAuthenticated
        /// reports whether the listener authenticated this request.
        /// </summary>
        [DispId(7)]
        public IPrincipal User
        {
            get { return Common.ClrUtils.Wrap<IPrincipal>(_HttpListenerWebSocketContext.User); }
        }
        [DispId(8)]
        public bool IsAuthenticated
        {
            get { return _HttpListenerWebSocketContext.IsAuthenticated; }
        }
        /// <summary>
        /// IsLocal and IsSecureConnection describe the underlying HTTP connection; the latter is
        /// true for a TLS connection.
        /// </summary>
        [DispId(9)]
        public bool IsLocal
        {
            get { return _HttpListenerWebSocketContext.IsLocal; }
        }
        [DispId(10)]
        public bool IsSecureConnection
        {
            get { return _HttpListenerWebSocketContext.IsSecureConnection; }
        }
        /// <summary>
        /// The server-side socket for this connection, converted to the library's WebSocket
        /// wrapper. Sending, receiving and closing all happen on it.
        /// </summary>
        [DispId(11)]
        public WebSocket WebSocket
        {
            get { return _HttpListenerWebSocketContext.WebSocket; }
        }

        #endregion

        #region IClrObject Implementation

        [DispId(12)]
        public override string ToString()
        {
            return _HttpListenerWebSocketContext.ToString();
        }

        /// <summary>
        /// Equality and hashing are delegated to the native context, after the argument goes
        /// through ClrUtils.UnwrapObject.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            return _HttpListenerWebSocketContext.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _HttpListenerWebSocketContext.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _HttpListenerWebSocketContext.GetHashCode();
        }

        /// <summary>
        /// Wraps the same native context as the library's WebSocketContext, the reverse of the
        /// convert constructor above.
        /// </summary>
        [DispId(16)]
        public WebSocketContext AsWebSocketContext()
        {
            return Common.ClrUtils.Wrap<WebSocketContext>(_HttpListenerWebSocketContext);
        }

        /// <summary>
        /// This non-virtual method hides object.GetType and reports the native context's type. A
        /// call through an object reference reaches object.GetType instead.
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            return _HttpListenerWebSocketContext.GetType();
        }

        #endregion

        #region IClrObject Wrapping

        /// <summary>
        /// object.GetType on this instance, so the result is the wrapper class.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _HttpListenerWebSocketContext;
        }

        /// <summary>
        /// ClrUtils.AsPointer receives the native context, not this wrapper.
        /// </summary>
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_HttpListenerWebSocketContext);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_HttpListenerWebSocketContext);
        }

        #endregion
    }
}
