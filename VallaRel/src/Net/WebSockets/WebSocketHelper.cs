/*
 * Exposes the static factory and setup members of the framework WebSocket class as instance
 * members of a stateless class, so dispatch callers can reach them through an object. Each member
 * forwards a single call. ArraySegment results are wrapped in GenericArraySegment on the way out,
 * and one such wrapper is unwrapped on the way in.
 */
namespace VallaRel.Net.WebSockets
{
    using System;
    using System.Runtime.InteropServices;
    using System.IO;
    using System.IO.Packaging;
    using System.Net.Cache;
    using System.Net.Security;
    using System.Net.WebSockets;
    using System.IO.Compression;
    using System.Collections.Concurrent;
    using System.Runtime.CompilerServices;
    using System.Security.Authentication;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;

    using VallaRel.Common;
    using VallaRel.Runtime.InteropServices;

    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("ABC49F25-EF06-45F7-86A7-EB7829059603")]
    public class WebSocketHelper
    {
        [DispId(0)]
        public TimeSpan DefaultKeepAliveInterval
        {
            // Read from the framework on each access; this class stores nothing.
            get { return System.Net.WebSockets.WebSocket.DefaultKeepAliveInterval; }
        }
        [DispId(1)]
        public GenericArraySegment CreateClientBuffer(int receiveBufferSize, int sendBufferSize)
        {
            // Wrapped so the buffer can reach dispatch callers; it can be passed back as
            // internalBuffer to CreateClientWebSocket.
            return ClrUtils.Wrap<GenericArraySegment>(System.Net.WebSockets.WebSocket.CreateClientBuffer(receiveBufferSize, sendBufferSize));
        }
        [DispId(2)]
        public GenericArraySegment CreateServerBuffer(int receiveBufferSize)
        {
            return ClrUtils.Wrap<GenericArraySegment>(System.Net.WebSockets.WebSocket.CreateServerBuffer(receiveBufferSize));
        }
        [DispId(3)]
        public WebSocket CreateClientWebSocket(VallaRel.IO.Stream innerStream, String subProtocol, int receiveBufferSize, int sendBufferSize, TimeSpan keepAliveInterval, bool useZeroMaskingKey, GenericArraySegment internalBuffer)
        {
            // internalBuffer must wrap an ArraySegment<byte>, or the unboxing cast throws.
            // innerStream reaches the framework through conversion from the library's Stream type.
            return (WebSocket)System.Net.WebSockets.WebSocket.CreateClientWebSocket(innerStream, subProtocol, receiveBufferSize, sendBufferSize, keepAliveInterval, useZeroMaskingKey, (ArraySegment<byte>)ClrUtils.UnwrapObject(internalBuffer));
        }
        [DispId(4)]
        public void RegisterPrefixes()
        {
            // Registers the ws and wss URI schemes with the framework's web request factory, so it
            // belongs before any request for those schemes is created.
            System.Net.WebSockets.WebSocket.RegisterPrefixes();
        }
    }
}
