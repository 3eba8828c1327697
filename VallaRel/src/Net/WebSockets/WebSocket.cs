/*
 * Wraps a System.Net.WebSockets.WebSocket for COM late binding. Every member forwards to the
 * single inner socket and converts arguments and results between this library's wrapper types and
 * the framework types. Four implicit operators move values between the wrapper, the raw socket and
 * ClrObject, and each maps null to null. The wrapper keeps no state besides the inner reference,
 * so wrappers that share one socket read the same connection state.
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
    /// ClassInterfaceType.None stops COM from generating a class interface, so callers reach
    /// members through the implemented interface. The DispId values below are the dispatch
    /// identifiers that late-bound callers use, and renumbering them changes which member an
    /// existing caller invokes.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VallaRel.Net.WebSockets.WebSocket")]
    [ClrName("VallaRel.Net.WebSockets.WebSocket")]
    public class WebSocket : IClrObject
    {
        /// <summary>
        /// Set once by the constructor and never reassigned; properties and forwarding methods
        /// dereference it.
        /// </summary>
        private System.Net.WebSockets.WebSocket _WebSocket;

        #region constructors
        /// <summary>
        /// Stores the argument without a null check, so a wrapper built on null throws
        /// NullReferenceException from any member that dereferences the inner socket.
        /// </summary>
        public WebSocket(System.Net.WebSockets.WebSocket webSocket)
        {
            _WebSocket = webSocket;
        }
        #endregion

        #region casting
        public static implicit operator WebSocket(System.Net.WebSockets.WebSocket webSocket)
        {
            if(webSocket != null)
                return new WebSocket(webSocket);

            return null;
        }
        public static implicit operator System.Net.WebSockets.WebSocket(WebSocket webSocket)
        {
            if (webSocket != null)
                return webSocket._WebSocket;

            return null;
        }
        /// <summary>
        /// The direct cast throws InvalidCastException when the unwrapped object is not a framework
        /// WebSocket, and a null unwrap result yields a wrapper around null rather than null.
        /// </summary>
        public static implicit operator WebSocket(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new WebSocket((System.Net.WebSockets.WebSocket)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }
        public static implicit operator ClrObject(WebSocket webSocket)
        {
            if (webSocket != null)
                return ClrUtils.AsClrObject(webSocket._WebSocket);

            return null;
        }

        #endregion

        #region properties
        [DispId(0)]
        public GenericNullable CloseStatus { get { return ClrUtils.Wrap<GenericNullable>(_WebSocket.CloseStatus); } }

        [DispId(1)]
        public string CloseStatusDescription { get { return _WebSocket.CloseStatusDescription; } }

        [DispId(2)]
        public string SubProtocol { get { return _WebSocket.SubProtocol; } }

        [DispId(3)]
        public System.Net.WebSockets.WebSocketState State { get { return _WebSocket.State; } }

        #endregion properties

        #region methods
        [DispId(4)]
        public void Abort() { _WebSocket.Abort(); }

        [DispId(5)]
        public Task CloseAsync(System.Net.WebSockets.WebSocketCloseStatus closeStatus, string statusDescription, CancellationToken cancellationToken) { return (Task)_WebSocket.CloseAsync(closeStatus, statusDescription, (System.Threading.CancellationToken)cancellationToken); }

        [DispId(6)]
        public Task CloseOutputAsync(System.Net.WebSockets.WebSocketCloseStatus closeStatus, string statusDescription, CancellationToken cancellationToken) { return (Task)_WebSocket.CloseOutputAsync(closeStatus, statusDescription, (System.Threading.CancellationToken)cancellationToken); }

        [DispId(7)]
        public void Dispose() { _WebSocket.Dispose(); }

        [DispId(8)]
        public GenericTask ReceiveAsync(GenericArraySegment buffer, CancellationToken cancellationToken) { return ClrUtils.Wrap<GenericTask>(_WebSocket.ReceiveAsync((System.ArraySegment<byte>)ClrUtils.UnwrapObject(buffer), (System.Threading.CancellationToken)cancellationToken)); }

        [DispId(9)]
        public Task SendAsync(GenericArraySegment buffer, System.Net.WebSockets.WebSocketMessageType messageType, bool endOfMessage, CancellationToken cancellationToken) { return (Task)_WebSocket.SendAsync((System.ArraySegment<byte>)ClrUtils.UnwrapObject(buffer), messageType, endOfMessage, (System.Threading.CancellationToken)cancellationToken); }

        [DispId(10)]
        public override string ToString() { return _WebSocket.ToString(); }

        [DispId(11)]
        public override bool Equals(object obj) { return _WebSocket.Equals(ClrUtils.UnwrapObject(obj)); }

        [DispId(12)]
        public bool Equals(ClrObject obj) { return _WebSocket.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// Delegates to the inner socket, so hashing follows the same object that Equals compares
        /// against.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode() { return _WebSocket.GetHashCode(); }

        [DispId(14)]
        public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_WebSocket); }

        [DispId(15)]
        public new Type GetType() { return _WebSocket.GetType(); }

        [DispId(16)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(17)]
        public object Unwrap() { return _WebSocket; }

        [DispId(18)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_WebSocket); }

        [DispId(19)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_WebSocket); }

        #endregion methods
    }
}
