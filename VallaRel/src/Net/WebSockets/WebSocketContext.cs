/*
 * Wraps a System.Net.WebSockets.WebSocketContext for COM late binding and exposes the handshake
 * data of a WebSocket request as read-only properties. Each getter reads the inner context at
 * every call with nothing cached. Where the exposed type differs, values are converted either by
 * an implicit conversion or by ClrUtils.Wrap. The WebSocket property returns the connection as the
 * WebSocket wrapper, so callers move from context to socket without leaving the wrapper types.
 */
using System;
using System.Dynamic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Threading.Tasks;
using VallaRel.Threading;
using VallaRel.Net;

namespace VallaRel.Net.WebSockets
{
    /// <summary>
    /// Properties take DispIds 0 to 11 and methods take 12 to 20. AspNetWebSocketContext numbers
    /// the same members differently (RequestUri is 22 there), so ids written for one class do not
    /// carry over to the other.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VallaRel.Net.WebSockets.WebSocketContext")]
    [ClrName("VallaRel.Net.WebSockets.WebSocketContext")]
    public class WebSocketContext : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructor and never checked for null; a null value makes every
        /// member that dereferences it throw NullReferenceException.
        /// </summary>
        private System.Net.WebSockets.WebSocketContext _WebSocketContext;

        #region constructors
        public WebSocketContext(System.Net.WebSockets.WebSocketContext webSocketContext)
        {
            _WebSocketContext = webSocketContext;
        }
        #endregion

        #region casting
        public static implicit operator WebSocketContext(System.Net.WebSockets.WebSocketContext webSocketContext)
        {
            if(webSocketContext != null)
                return new WebSocketContext(webSocketContext);

            return null;
        }
        public static implicit operator System.Net.WebSockets.WebSocketContext(WebSocketContext webSocketContext)
        {
            if (webSocketContext != null)
                return webSocketContext._WebSocketContext;

            return null;
        }
        public static implicit operator WebSocketContext(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Throws InvalidCastException if the unwrapped object is not a framework
                // WebSocketContext; a null unwrap result gives a wrapper around null, not null.
                return new WebSocketContext((System.Net.WebSockets.WebSocketContext)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        public static implicit operator ClrObject(WebSocketContext webSocketContext)
        {
            if (webSocketContext != null)
                return ClrUtils.AsClrObject(webSocketContext._WebSocketContext);

            return null;
        }

        #endregion

        #region properties
        [DispId(0)]
        public Uri RequestUri { get { return _WebSocketContext.RequestUri; } }

        [DispId(1)]
        public Collections.Specialized.NameValueCollection Headers { get { return _WebSocketContext.Headers; } }

        [DispId(2)]
        public string Origin { get { return _WebSocketContext.Origin; } }

        [DispId(3)]
        public VallaRel.Collections.Generic.GenericIEnumerable SecWebSocketProtocols { get { return ClrUtils.Wrap<Collections.Generic.GenericIEnumerable>(_WebSocketContext.SecWebSocketProtocols); } }

        [DispId(4)]
        public string SecWebSocketVersion { get { return _WebSocketContext.SecWebSocketVersion; } }

        [DispId(5)]
        public string SecWebSocketKey { get { return _WebSocketContext.SecWebSocketKey; } }

        [DispId(6)]
        public VallaRel.Net.CookieCollection CookieCollection { get { return _WebSocketContext.CookieCollection; } }

        [DispId(7)]
        public VallaRel.Security.Principal.IPrincipal User { get { return ClrUtils.Wrap<VallaRel.Security.Principal.IPrincipal>(_WebSocketContext.User); } }

        [DispId(8)]
        public bool IsAuthenticated { get { return _WebSocketContext.IsAuthenticated; } }

        [DispId(9)]
        public bool IsLocal { get { return _WebSocketContext.IsLocal; } }

        [DispId(10)]
        public bool IsSecureConnection { get { return _WebSocketContext.IsSecureConnection; } }

        [DispId(11)]
        public VallaRel.Net.WebSockets.WebSocket WebSocket { get { return _WebSocketContext.WebSocket; } }

        #endregion properties

        #region methods
        [DispId(12)]
        public override string ToString() { return _WebSocketContext.ToString(); }

        [DispId(13)]
        public override bool Equals(object obj) { return _WebSocketContext.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(14)]
        public bool Equals(ClrObject obj) { return _WebSocketContext.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(15)]
        public override int GetHashCode() { return _WebSocketContext.GetHashCode(); }

        [DispId(16)]
        public new Type GetType() { return _WebSocketContext.GetType(); }

        [DispId(17)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(18)]
        public object Unwrap() { return _WebSocketContext; }

        [DispId(19)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_WebSocketContext); }

        [DispId(20)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_WebSocketContext); }

        #endregion methods
    }
}
