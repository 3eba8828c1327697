/*
 * Wraps the ASP.NET System.Web.WebSockets.AspNetWebSocket for COM late binding with the same
 * members as the general WebSocket wrapper, plus a way back to it. Calls go to the single inner
 * socket, and arguments and results are converted the same way as there. Because the framework
 * class derives from System.Net.WebSockets.WebSocket, the second constructor and AsWebSocket move
 * one socket between the two wrappers. An example is taking the value of
 * AspNetWebSocketContext.WebSocket and reaching the ASP.NET surface.
 */
using System;
using System.Dynamic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Threading.Tasks;
using VallaRel.Threading;
using VallaRel.Net;

namespace VallaRel.Web.WebSockets
{
    /// <summary>
    /// The DispIds here do not match WebSocket's: State is 2 and SubProtocol is 3, the reverse of
    /// that class. Callers that invoke by number cannot reuse ids across the two.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VallaRel.Web.WebSockets.AspNetWebSocket")]
    [ClrName("VallaRel.Web.WebSockets.AspNetWebSocket")]
    public class AspNetWebSocket : IClrObject
    {
        /// <summary>
        /// Set only by a constructor and never reassigned; properties and forwarding methods
        /// dereference it, so a null value throws NullReferenceException there.
        /// </summary>
        private System.Web.WebSockets.AspNetWebSocket _AspNetWebSocket;

        #region constructors
        public AspNetWebSocket(System.Web.WebSockets.AspNetWebSocket aspNetWebSocket)
        {
            _AspNetWebSocket = aspNetWebSocket;
        }
        /// <summary>
        /// Takes a general WebSocket wrapper, such as the one AspNetWebSocketContext.WebSocket
        /// returns, and extracts the ASP.NET socket through ClrUtils.UnWrap; AsWebSocket goes the
        /// other way.
        /// </summary>
        public AspNetWebSocket(Net.WebSockets.WebSocket websocket) : this(ClrUtils.UnWrap<System.Web.WebSockets.AspNetWebSocket>(websocket)) { }
        #endregion

        #region casting
        public static implicit operator AspNetWebSocket(System.Web.WebSockets.AspNetWebSocket aspNetWebSocket)
        {
            if(aspNetWebSocket != null)
                return new AspNetWebSocket(aspNetWebSocket);

            return null;
        }
        public static implicit operator System.Web.WebSockets.AspNetWebSocket(AspNetWebSocket aspNetWebSocket)
        {
            if (aspNetWebSocket != null)
                return aspNetWebSocket._AspNetWebSocket;

            return null;
        }
        public static implicit operator AspNetWebSocket(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The direct cast throws InvalidCastException when the unwrapped object is not an
                // AspNetWebSocket; a null unwrap result yields a wrapper around null.
                return new AspNetWebSocket((System.Web.WebSockets.AspNetWebSocket)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        public static implicit operator ClrObject(AspNetWebSocket aspNetWebSocket)
        {
            if (aspNetWebSocket != null)
                return ClrUtils.AsClrObject(aspNetWebSocket._AspNetWebSocket);

            return null;
        }

        #endregion

        #region properties
        [DispId(0)]
        public GenericNullable CloseStatus { get { return ClrUtils.Wrap<GenericNullable>(_AspNetWebSocket.CloseStatus); } }

        [DispId(1)]
        public string CloseStatusDescription { get { return _AspNetWebSocket.CloseStatusDescription; } }

        [DispId(2)]
        public System.Net.WebSockets.WebSocketState State { get { return _AspNetWebSocket.State; } }

        [DispId(3)]
        public string SubProtocol { get { return _AspNetWebSocket.SubProtocol; } }

        #endregion properties

        #region methods
        [DispId(4)]
        public void Abort() { _AspNetWebSocket.Abort(); }

        [DispId(5)]
        public Task CloseAsync(System.Net.WebSockets.WebSocketCloseStatus closeStatus, string statusDescription, CancellationToken cancellationToken) { return (Task)_AspNetWebSocket.CloseAsync(closeStatus, statusDescription, (System.Threading.CancellationToken)cancellationToken); }

        [DispId(6)]
        public Task CloseOutputAsync(System.Net.WebSockets.WebSocketCloseStatus closeStatus, string statusDescription, CancellationToken cancellationToken) { return (Task)_AspNetWebSocket.CloseOutputAsync(closeStatus, statusDescription, (System.Threading.CancellationToken)cancellationToken); }

        [DispId(7)]
        public void Dispose() { _AspNetWebSocket.Dispose(); }

        [DispId(8)]
        public GenericTask ReceiveAsync(GenericArraySegment buffer, CancellationToken cancellationToken) { return ClrUtils.Wrap<GenericTask>(_AspNetWebSocket.ReceiveAsync((System.ArraySegment<byte>)ClrUtils.UnwrapObject(buffer), (System.Threading.CancellationToken)cancellationToken)); }

        [DispId(9)]
        public Task SendAsync(GenericArraySegment buffer, System.Net.WebSockets.WebSocketMessageType messageType, bool endOfMessage, CancellationToken cancellationToken) { return (Task)_AspNetWebSocket.SendAsync((System.ArraySegment<byte>)ClrUtils.UnwrapObject(buffer), messageType, endOfMessage, (System.Threading.CancellationToken)cancellationToken); }

        [DispId(10)]
        public override string ToString() { return _AspNetWebSocket.ToString(); }

        [DispId(11)]
        public override bool Equals(object obj) { return _AspNetWebSocket.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(12)]
        public bool Equals(ClrObject obj) { return _AspNetWebSocket.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(13)]
        public override int GetHashCode() { return _AspNetWebSocket.GetHashCode(); }

        [DispId(14)]
        public VallaRel.Net.WebSockets.WebSocket AsWebSocket() { return ClrUtils.Wrap <VallaRel.Net.WebSockets.WebSocket>(_AspNetWebSocket); }

        [DispId(15)]
        public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_AspNetWebSocket); }

        [DispId(16)]
        public new Type GetType() { return _AspNetWebSocket.GetType(); }

        [DispId(17)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(18)]
        public object Unwrap() { return _AspNetWebSocket; }

        [DispId(19)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_AspNetWebSocket); }

        [DispId(20)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_AspNetWebSocket); }

        #endregion methods
    }
}
