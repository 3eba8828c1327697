/*
 * Wraps the options object of a System.Net.WebSockets.ClientWebSocket so late-bound callers can
 * configure a connection. The only constructor takes an existing native options object, so
 * instances come from ClientWebSocket.Options or the conversion operators. Each property and
 * configuration method forwards to that object, unwrapping credential, proxy and buffer arguments.
 * Settings therefore land on the socket that owns the options and must be made before that socket
 * connects.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using WS = System.Net.WebSockets;
using VallaRel.IO;
using VallaRel.Security;

namespace VallaRel.Net.WebSockets
{
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComVisible(true)]
    [Guid("03c04a43-296e-4951-8755-1ecc57039ab7")]
    [ProgId("VallaRel.Net.WebSockets.ClientWebSocketOptions")]
    public class ClientWebSocketOptions : IClrObject
    {
        /// <summary>
        /// Holds a reference to the native options rather than a copy, so a change made through
        /// this wrapper is seen by the owning socket.
        /// </summary>
        private WS.ClientWebSocketOptions _ClientWebSocketOptions;

        public ClientWebSocketOptions(WS.ClientWebSocketOptions clientWebSocketOptions)
        {
            _ClientWebSocketOptions = clientWebSocketOptions;
        }

        #region Native Converstions

        public static implicit operator ClientWebSocketOptions(WS.ClientWebSocketOptions clientWebSocketOptions)
        {
            return (clientWebSocketOptions != null ? new ClientWebSocketOptions(clientWebSocketOptions) : null);
        }

        public static implicit operator WS.ClientWebSocketOptions(ClientWebSocketOptions clientWebSocketOptions)
        {
            return (clientWebSocketOptions != null ? clientWebSocketOptions._ClientWebSocketOptions : null);
        }

        #endregion

        #region Implicit Converstions

        public static implicit operator ClientWebSocketOptions(ClrObject rObject)
        {
            return (rObject != null ? new ClientWebSocketOptions((WS.ClientWebSocketOptions)Common.ClrUtils.UnwrapObject(rObject)) : null);
        }

        public static implicit operator ClrObject(ClientWebSocketOptions clientWebSocketOptions)
        {
            return (clientWebSocketOptions != null ? Common.ClrUtils.AsClrObject(clientWebSocketOptions._ClientWebSocketOptions) : null);
        }

        #endregion

        #region Properties

        [DispId(0)]
        public bool UseDefaultCredentials
        {
            // When true, the handshake authenticates with the process's default credentials.
            get { return _ClientWebSocketOptions.UseDefaultCredentials; }
            set { _ClientWebSocketOptions.UseDefaultCredentials = value; }
        }

        [DispId(1)]
        public ICredentials Credentials
        {
            // The getter wraps the native ICredentials through ClrUtils.Wrap. The setter unwraps
            // the library's ICredentials with ClrUtils.UnWrap before storing it.
            get { return Common.ClrUtils.Wrap<ICredentials>(_ClientWebSocketOptions.Credentials); }
            set { _ClientWebSocketOptions.Credentials = Common.ClrUtils.UnWrap<System.Net.ICredentials>(value); }
        }

        [DispId(2)]
        public IWebProxy Proxy
        {
            // Uses the same wrap and unwrap pattern as Credentials, for the proxy the handshake
            // goes through.
            get { return Common.ClrUtils.Wrap<IWebProxy>(_ClientWebSocketOptions.Proxy); }
            set { _ClientWebSocketOptions.Proxy = Common.ClrUtils.UnWrap<System.Net.IWebProxy>(value); }
        }

        [DispId(3)]
        public VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection ClientCertificates
        {
            // Converts between the library's X509CertificateCollection and the native one in each
            // direction. These certificates are offered when a wss server asks for client
            // authentication.
            get { return _ClientWebSocketOptions.ClientCertificates; }
            set { _ClientWebSocketOptions.ClientCertificates = value; }
        }

        [DispId(4)]
        public CookieContainer Cookies
        {
            // Cookies held in this container are sent with the opening handshake request.
            get { return _ClientWebSocketOptions.Cookies; }
            set { _ClientWebSocketOptions.Cookies = value; }
        }

        [DispId(5)]
        public TimeSpan KeepAliveInterval
        {
            // Interval between keep-alive frames on an open connection. TimeSpan.Zero turns them
            // off.
            get { return _ClientWebSocketOptions.KeepAliveInterval; }
            set { _ClientWebSocketOptions.KeepAliveInterval = value; }
        }

        #endregion

        #region Methods

        [DispId(6)]
        public void SetRequestHeader(string headerName, string headerValue)
        {
            // Adds a header to the handshake request. A repeated call with the same name replaces
            // the earlier value.
            _ClientWebSocketOptions.SetRequestHeader(headerName, headerValue);
        }

        [DispId(7)]
        public void SetBuffer(int receiveBufferSize, int sendBufferSize)
        {
            // Sets the receive and send buffer sizes in bytes. The native options validate both
            // and throw for sizes out of range.
            _ClientWebSocketOptions.SetBuffer(receiveBufferSize, sendBufferSize);
        }

        [DispId(8)]
        public void SetBuffer(int receiveBufferSize, int sendBufferSize, GenericArraySegment buffer)
        {
            // Same sizes, with a caller-supplied segment as the buffer memory. The segment must
            // unwrap to a boxed ArraySegment<byte>, or the unboxing cast throws.
            _ClientWebSocketOptions.SetBuffer(receiveBufferSize, sendBufferSize, (ArraySegment<byte>)Common.ClrUtils.UnwrapObject(buffer));
        }

        [DispId(9)]
        public void AddSubProtocol(string subProtocol)
        {
            // Each call offers one more sub-protocol, and a duplicate name is rejected by the
            // native options. After connecting, ClientWebSocket.SubProtocol reports the one the
            // server accepted.
            _ClientWebSocketOptions.AddSubProtocol(subProtocol);
        }

        #endregion

        #region IClrObject Implementation

        [DispId(10)]
        public override string ToString()
        {
            return _ClientWebSocketOptions.ToString();
        }

        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the native options' Equals, after the argument goes through
            // ClrUtils.UnwrapObject.
            return _ClientWebSocketOptions.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _ClientWebSocketOptions.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(13)]
        public override int GetHashCode()
        {
            return _ClientWebSocketOptions.GetHashCode();
        }

        [DispId(14)]
        public Type GetType()
        {
            // This method hides object.GetType and reports the native options' type, unlike
            // GetWrappedType below.
            return _ClientWebSocketOptions.GetType();
        }

        #endregion

        #region IClrObject Wrapping

        [DispId(15)]
        public Type GetWrappedType()
        {
            // object.GetType on this instance, so the result is the wrapper class.
            return base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return _ClientWebSocketOptions;
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_ClientWebSocketOptions);
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_ClientWebSocketOptions);
        }

        #endregion
    }
}
