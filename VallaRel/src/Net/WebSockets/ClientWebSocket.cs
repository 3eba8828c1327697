/*
 * Wraps a System.Net.WebSockets.ClientWebSocket for late-bound callers, either adopting an
 * existing socket or creating one in the parameterless constructor. Calls go straight through to
 * that one socket. A caller configures Options, awaits ConnectAsync, exchanges frames with
 * SendAsync and ReceiveAsync, closes with CloseAsync or CloseOutputAsync, then calls Dispose.
 * Segment arguments are unwrapped on the way in, some results are wrapped on the way out, and the
 * conversion operators map null to null.
 */
using System;
using System.Runtime.InteropServices;
using WS = System.Net.WebSockets;
using VallaRel.IO;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;

namespace VallaRel.Net.WebSockets
{ 
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComVisible(true)]
    [Guid("ae86b0e5-2d30-4a36-9650-fb85e8fe8bf4")]
    [ProgId("VallaRel.Net.WebSockets.ClientWebSocket")]
    public class ClientWebSocket : IClrObject
    {
        /// <summary>
        /// The socket the members forward to. Connection state such as State, CloseStatus and
        /// SubProtocol lives there, not in the wrapper.
        /// </summary>
        private WS.ClientWebSocket _ClientWebSocket;

        public ClientWebSocket(WS.ClientWebSocket clientWebSocket)
        {
            _ClientWebSocket = clientWebSocket;
        }

        public ClientWebSocket()
        {
            // The wrapper creates and so owns this socket. Whoever builds the wrapper this way is
            // responsible for calling Dispose.
            _ClientWebSocket = new WS.ClientWebSocket();
        }

        #region Convert Constructors

        public ClientWebSocket(WebSocket websocket) : this(Common.ClrUtils.UnWrap<WS.ClientWebSocket>(websocket)) { }

        #endregion

        #region Native Converstion

        public static implicit operator ClientWebSocket(WS.ClientWebSocket clientWebSocket)
        {
            return (clientWebSocket != null ? new ClientWebSocket(clientWebSocket) : null);
        }

        public static implicit operator WS.ClientWebSocket(ClientWebSocket clientWebSocket)
        {
            return (clientWebSocket != null ? clientWebSocket._ClientWebSocket : null);
        }

        #endregion

        #region Implicit Converstion

        public static implicit operator ClientWebSocket(ClrObject rObject)
        {
            return (rObject != null ? new ClientWebSocket((WS.ClientWebSocket)Common.ClrUtils.UnwrapObject(rObject)) : null);
        }

        public static implicit operator ClrObject(ClientWebSocket clientWebSocket)
        {
            return (clientWebSocket != null ? Common.ClrUtils.AsClrObject(clientWebSocket._ClientWebSocket) : null);
        }

        #endregion

        #region Properties

        [DispId(0)]
        public ClientWebSocketOptions Options
        {
            // Returns the socket's own options, wrapped by ClientWebSocketOptions' implicit
            // conversion. Changes must be made before ConnectAsync, because the native socket
            // refuses option changes once connecting has started.
            get { return _ClientWebSocket.Options; }
        }

        [DispId(1)]
        public GenericNullable CloseStatus
        {
            // The native value is a nullable close status that stays null until a close frame
            // arrives. It is passed to ClrUtils.Wrap as a GenericNullable.
            get { return Common.ClrUtils.Wrap<GenericNullable>(_ClientWebSocket.CloseStatus); }
        }

        [DispId(2)]
        public string CloseStatusDescription
        {
            get { return _ClientWebSocket.CloseStatusDescription; }
        }

        [DispId(3)]
        public string SubProtocol
        {
            // After ConnectAsync succeeds, this holds the sub-protocol the server picked from
            // those offered through Options.AddSubProtocol.
            get { return _ClientWebSocket.SubProtocol; }
        }

        [DispId(4)]
        public WS.WebSocketState State
        {
            get { return _ClientWebSocket.State; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Starts the opening handshake to a ws or wss Uri. The token and the returned task pass
        /// through conversions between the library's threading types and System.Threading's. A
        /// socket connects only once, so a second call throws.
        /// </summary>
        [DispId(5)]
        public global::VallaRel.Threading.Tasks.Task ConnectAsync(Uri uri, global::VallaRel.Threading.CancellationToken cancellationToken)
        {
            return _ClientWebSocket.ConnectAsync(uri, cancellationToken);
        }

        [DispId(6)]
        public global::VallaRel.Threading.Tasks.Task SendAsync(GenericArraySegment buffer, WS.WebSocketMessageType messageType, bool endOfMessage, global::VallaRel.Threading.CancellationToken cancellationToken)
        {
            // The segment must unwrap to a boxed ArraySegment<byte>: the unboxing cast throws
            // InvalidCastException for other types and NullReferenceException for null. With
            // endOfMessage false, the frame is a fragment that later sends continue. Only one send
            // may be pending at a time.
            return _ClientWebSocket.SendAsync((ArraySegment<byte>)Common.ClrUtils.UnwrapObject(buffer), messageType, endOfMessage, cancellationToken);
        }

        [DispId(7)]
        public GenericTask ReceiveAsync(GenericArraySegment buffer, global::VallaRel.Threading.CancellationToken cancellationToken)
        {
            // Unwraps the buffer as SendAsync does. The native Task<WebSocketReceiveResult> is
            // wrapped as a GenericTask, and its result reports how many bytes landed in the
            // segment and whether the message ended. Only one receive may be pending at a time.
            return Common.ClrUtils.Wrap<GenericTask>(_ClientWebSocket.ReceiveAsync((ArraySegment<byte>)Common.ClrUtils.UnwrapObject(buffer), cancellationToken));
        }

        /// <summary>
        /// Sends a close frame and completes only after the peer's close frame arrives, finishing
        /// the handshake.
        /// </summary>
        [DispId(8)]
        public global::VallaRel.Threading.Tasks.Task CloseAsync(WS.WebSocketCloseStatus closeStatus, string statusDescription, global::VallaRel.Threading.CancellationToken cancellationToken)
        {
            return _ClientWebSocket.CloseAsync(closeStatus, statusDescription, cancellationToken);
        }

        /// <summary>
        /// Sends the close frame without waiting for the peer's, so receives may still follow until
        /// the peer closes.
        /// </summary>
        [DispId(9)]
        public global::VallaRel.Threading.Tasks.Task CloseOutputAsync(WS.WebSocketCloseStatus closeStatus, string statusDescription, global::VallaRel.Threading.CancellationToken cancellationToken)
        {
            return _ClientWebSocket.CloseOutputAsync(closeStatus, statusDescription, cancellationToken);
        }

        /// <summary>
        /// Cancels pending I/O and moves State to Aborted at once, with no close handshake.
        /// </summary>
        [DispId(10)]
        public void Abort()
        {
            _ClientWebSocket.Abort();
        }

        /// <summary>
        /// Releases the wrapped socket. The wrapper keeps its reference, so later calls reach a
        /// disposed socket.
        /// </summary>
        [DispId(11)]
        public void Dispose()
        {
            _ClientWebSocket.Dispose();
        }

        #endregion

        #region IClrObject Overrides

        [DispId(12)]
        public override string ToString()
        {
            return _ClientWebSocket.ToString();
        }

        [DispId(13)]
        public override bool Equals(object obj)
        {
            // Equality and hashing are delegated to the wrapped socket, after the argument goes
            // through ClrUtils.UnwrapObject.
            return _ClientWebSocket.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _ClientWebSocket.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _ClientWebSocket.GetHashCode();
        }

        [DispId(16)]
        public WebSocket AsWebSocket()
        {
            return Common.ClrUtils.Wrap<WebSocket>(_ClientWebSocket);
        }

        [DispId(17)]
        public IDisposable AsIDisposable()
        {
            return Common.ClrUtils.Wrap<IDisposable>(_ClientWebSocket);
        }

        /// <summary>
        /// This non-virtual method hides object.GetType and reports the wrapped socket's type.
        /// GetWrappedType below reports the wrapper's own type.
        /// </summary>
        [DispId(18)]
        public Type GetType()
        {
            return _ClientWebSocket.GetType();
        }

        #endregion

        #region IClrObject Wrapping

        [DispId(19)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(20)]
        public object Unwrap()
        {
            return _ClientWebSocket;
        }

        [DispId(21)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ClientWebSocket);
        }

        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ClientWebSocket);
        }

        #endregion
    }
}
