/*
 * Wraps a single System.Net.Sockets.Socket so that late-bound callers can reach it through
 * DispId-numbered members. Every member forwards to that one inner socket, and no other state is
 * kept. Arguments that come in as wrapper types are turned into framework types on the way in,
 * either by implicit conversion or through ClrUtils unwrapping, and framework results are wrapped
 * on the way out. Asynchronous work runs in pairs: a Begin method wraps the framework IAsyncResult
 * and the caller's callback, and the matching End method on the same socket unwraps that result
 * again. Parameters passed by ref or out go through typed locals that are copied back after the
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Net.Sockets
{
    // Exposes COM methods from [Socket]
    public class Socket : IClrObject
    {
        /// <summary>
        /// The only state this wrapper holds. Every member forwards to it, so two wrappers around
        /// the same socket behave as one, and disposing either closes both.
        /// </summary>
        private System.Net.Sockets.Socket _Socket;

        /// <summary>
        /// Adopts an existing socket without copying it. The wrapper then shares that socket with
        /// whoever created it.
        /// </summary>
        public Socket(System.Net.Sockets.Socket socket)
        {
            // A null socket is stored as given, and any later member then throws
            // NullReferenceException when it reaches the field. The implicit conversion from the
            // framework socket checks for null before it calls this constructor, so that path
            // never stores null.
            this._Socket = socket;
        }

        /// <summary>
        /// Creates a new socket. The framework picks the address family for this two-argument form,
        /// so check AddressFamily afterwards when a particular family matters.
        /// </summary>
        public Socket(System.Net.Sockets.SocketType socketType, System.Net.Sockets.ProtocolType protocolType)
        {
            this._Socket = new System.Net.Sockets.Socket(
                socketType: socketType,
                protocolType: protocolType);
        }

        /// <summary>
        /// Creates a new socket with an explicit family, type and protocol. The framework rejects
        /// combinations that do not fit together, for example a stream socket with the UDP
        /// protocol, by throwing SocketException.
        /// </summary>
        public Socket(System.Net.Sockets.AddressFamily addressFamily, System.Net.Sockets.SocketType socketType, System.Net.Sockets.ProtocolType protocolType)
        {
            this._Socket = new System.Net.Sockets.Socket(
                addressFamily: addressFamily,
                socketType: socketType,
                protocolType: protocolType);
        }

        /// <summary>
        /// The counterpart of DuplicateAndClose at 0x4c. The value that method returns for a target
        /// process rebuilds a working socket here, inside that process.
        /// </summary>
        public Socket(SocketInformation socketInformation)
        {
            this._Socket = new System.Net.Sockets.Socket(
                socketInformation: socketInformation);
        }

        /// <summary>
        /// Null maps to null in both directions. A non-null socket gets a fresh wrapper on every
        /// conversion, so compare wrappers with Equals, never by reference.
        /// </summary>
        public static implicit operator Socket(System.Net.Sockets.Socket socket)
        {
            // This conversion lets Accept and EndAccept return a framework socket straight from a
            // method that is declared to return the wrapper.
            return (socket != null) ? new Socket(socket) : null;
        }

        /// <summary>
        /// Hands back the very socket instance held, so changes made through the result are visible
        /// through this wrapper.
        /// </summary>
        public static implicit operator System.Net.Sockets.Socket(Socket socket)
        {
            // Used wherever a wrapper is passed where a framework socket is expected, as with
            // acceptSocket in BeginAccept, so a null wrapper arrives there as a null socket.
            return (socket != null) ? socket._Socket : null;
        }

        /// <summary>
        /// The unwrapped value is cast to the socket type, so a ClrObject that holds anything else
        /// fails here with InvalidCastException.
        /// </summary>
        public static implicit operator Socket(ClrObject rObject)
        {
            // The null test applies to the ClrObject itself, not to what it holds. The cast runs
            // before the constructor, so a ClrObject holding the wrong type never produces a
            // wrapper.
            return (rObject != null) ? new Socket((System.Net.Sockets.Socket)ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Wraps the inner socket, not this wrapper. Converting back through the ClrObject operator
        /// therefore yields a new wrapper over the same socket.
        /// </summary>
        public static implicit operator ClrObject(Socket socket)
        {
            // For a non-null wrapper this gives the same kind of value as AsClrObject at 0x95,
            // because both pass the inner socket to ClrUtils.AsClrObject.
            return (socket != null) ? ClrUtils.AsClrObject(socket._Socket) : null;
        }

        /// <summary>
        /// DispIds are the numbers late-bound callers use to reach members. Renumbering or reusing
        /// one sends an already-bound client to a different member.
        /// </summary>
        [DispId(0x0)]
        public int Available
        {
            // The number of bytes already received and waiting to be read. It lets a caller size a
            // Receive buffer without blocking. After Close or Dispose, the inner socket throws
            // ObjectDisposedException here.
            get { return this._Socket.Available; }
        }

        [DispId(0x1)]
        public EndPoint LocalEndPoint
        {
            // The framework endpoint is returned through an implicit conversion to the EndPoint
            // type in scope. The socket has no local endpoint until Bind or Connect assigns one.
            get { return this._Socket.LocalEndPoint; }
        }

        [DispId(0x2)]
        public EndPoint RemoteEndPoint
        {
            // Known only after Connect or Accept. On a connectionless socket that never connected,
            // the sender of each datagram comes from ReceiveFrom instead.
            get { return this._Socket.RemoteEndPoint; }
        }

        /// <summary>
        /// The raw native handle of the inner socket. It stays valid only until Close, Dispose or
        /// DuplicateAndClose releases the socket.
        /// </summary>
        [DispId(0x3)]
        public IntPtr Handle
        {
            get { return this._Socket.Handle; }
        }

        [DispId(0x4)]
        public bool Blocking
        {
            // With Blocking set to false, the synchronous Send, Receive, Accept and Connect calls
            // throw SocketException with WouldBlock when they cannot finish at once, instead of
            // waiting.
            get { return this._Socket.Blocking; }
            set { this._Socket.Blocking = value; }
        }

        [DispId(0x5)]
        public bool UseOnlyOverlappedIO
        {
            get { return this._Socket.UseOnlyOverlappedIO; }
            set { this._Socket.UseOnlyOverlappedIO = value; }
        }

        [DispId(0x6)]
        public bool Connected
        {
            // This reflects the outcome of the last operation and is not a live probe. A peer that
            // went away silently still reads true until a send or receive fails. Use Poll to test
            // the connection at the moment.
            get { return this._Socket.Connected; }
        }

        [DispId(0x7)]
        public System.Net.Sockets.AddressFamily AddressFamily
        {
            get { return this._Socket.AddressFamily; }
        }

        [DispId(0x8)]
        public System.Net.Sockets.SocketType SocketType
        {
            get { return this._Socket.SocketType; }
        }

        [DispId(0x9)]
        public System.Net.Sockets.ProtocolType ProtocolType
        {
            get { return this._Socket.ProtocolType; }
        }

        [DispId(0xa)]
        public bool IsBound
        {
            // Becomes true after Bind, and also after Connect or SendTo when these bind the socket
            // implicitly to a local port.
            get { return this._Socket.IsBound; }
        }

        [DispId(0xb)]
        public bool ExclusiveAddressUse
        {
            // This must be set before Bind. Once the socket is bound, the inner socket throws
            // InvalidOperationException on assignment.
            get { return this._Socket.ExclusiveAddressUse; }
            set { this._Socket.ExclusiveAddressUse = value; }
        }

        [DispId(0xc)]
        public int ReceiveBufferSize
        {
            get { return this._Socket.ReceiveBufferSize; }
            // In bytes. A negative value makes the inner socket throw ArgumentOutOfRangeException.
            // The operating system may round or cap what it actually uses, so read the property
            // back to see the effective size.
            set { this._Socket.ReceiveBufferSize = value; }
        }

        [DispId(0xd)]
        public int SendBufferSize
        {
            get { return this._Socket.SendBufferSize; }
            // In bytes, with the same rules as ReceiveBufferSize. A larger value lets more unsent
            // data queue before a blocking Send waits.
            set { this._Socket.SendBufferSize = value; }
        }

        /// <summary>
        /// Milliseconds. The underlying socket treats 0 and -1 as no timeout.
        /// </summary>
        [DispId(0xe)]
        public int ReceiveTimeout
        {
            get { return this._Socket.ReceiveTimeout; }
            // This applies only to the synchronous Receive family. Begin methods and the Async
            // methods ignore it.
            set { this._Socket.ReceiveTimeout = value; }
        }

        [DispId(0xf)]
        public int SendTimeout
        {
            get { return this._Socket.SendTimeout; }
            // In milliseconds, with the same 0 and -1 meaning as ReceiveTimeout. It applies only
            // to the synchronous Send family. When it elapses, Send throws SocketException with
            // TimedOut.
            set { this._Socket.SendTimeout = value; }
        }

        [DispId(0x10)]
        public LingerOption LingerState
        {
            get { return this._Socket.LingerState; }
            // Controls what Close and Dispose do with data still waiting to be sent: whether they
            // wait, and for how many seconds. The option object is handed through to the inner
            // socket unchanged.
            set { this._Socket.LingerState = value; }
        }

        [DispId(0x11)]
        public bool NoDelay
        {
            get { return this._Socket.NoDelay; }
            // Setting it to true turns off the coalescing of small TCP segments, so each Send goes
            // out at once. It has meaning only for stream sockets over TCP.
            set { this._Socket.NoDelay = value; }
        }

        /// <summary>
        /// The underlying property is a short, so script numbers must fit its range before they
        /// reach this setter.
        /// </summary>
        [DispId(0x12)]
        public short Ttl
        {
            get { return this._Socket.Ttl; }
            set { this._Socket.Ttl = value; }
        }

        [DispId(0x13)]
        public bool DontFragment
        {
            // Asks the IP layer not to fragment outgoing datagrams. The inner socket supports this
            // only for IPv4, so other families throw NotSupportedException.
            get { return this._Socket.DontFragment; }
            set { this._Socket.DontFragment = value; }
        }

        [DispId(0x14)]
        public bool MulticastLoopback
        {
            get { return this._Socket.MulticastLoopback; }
            set { this._Socket.MulticastLoopback = value; }
        }

        [DispId(0x15)]
        public bool EnableBroadcast
        {
            get { return this._Socket.EnableBroadcast; }
            // Datagram sockets need this set before SendTo to a broadcast address. Without it,
            // that send fails with a SocketException.
            set { this._Socket.EnableBroadcast = value; }
        }

        [DispId(0x16)]
        public bool DualMode
        {
            get { return this._Socket.DualMode; }
            // Valid only on an IPv6 socket and only before Bind. It lets that socket accept IPv4
            // traffic as well, with IPv4 addresses mapped into IPv6 form.
            set { this._Socket.DualMode = value; }
        }

        [DispId(0x17)]
        public void Bind(EndPoint localEP)
        {
            // The endpoint converts to a framework endpoint at the call. Listen needs a bound
            // socket, so Bind must come before Listen on a server socket.
            this._Socket.Bind(
                localEP: localEP);
        }

        [DispId(0x18)]
        public void Connect(EndPoint remoteEP)
        {
            // Connects the inner socket to the endpoint. On a stream socket a second Connect after
            // success throws, and after Listen the inner socket refuses Connect altogether.
            this._Socket.Connect(
                remoteEP: remoteEP);
        }

        [DispId(0x19)]
        public void Connect(IPAddress address, int port)
        {
            this._Socket.Connect(
                address: address,
                port: port);
        }

        [DispId(0x1a)]
        public void Connect(string host, int port)
        {
            // The host name is resolved first, and then each resulting address is tried in turn
            // until one connects. An empty or unresolvable name throws before any connection
            // attempt.
            this._Socket.Connect(
                host: host,
                port: port);
        }

        /// <summary>
        /// IPAddressArray is passed where the socket expects an address array, which relies on an
        /// implicit conversion of that type.
        /// </summary>
        [DispId(0x1b)]
        public void Connect(IPAddressArray addresses, int port)
        {
            // The addresses are tried in the order they appear in the array. Only the last failure
            // surfaces as the exception.
            this._Socket.Connect(
                addresses: addresses,
                port: port);
        }

        [DispId(0x1c)]
        public void Close()
        {
            // Ends the inner socket at once. Close followed by Dispose, or the reverse, is
            // harmless, but any other member called afterwards throws ObjectDisposedException.
            this._Socket.Close();
        }

        /// <summary>
        /// The timeout is in seconds and lets queued data drain before the socket is released.
        /// </summary>
        [DispId(0x1d)]
        public void Close(int timeout)
        {
            // For example, Close(5) waits up to five seconds for queued data to go out before it
            // releases the socket, and Close(0) releases it at once.
            this._Socket.Close(
                timeout: timeout);
        }

        [DispId(0x1e)]
        public void Listen(int backlog)
        {
            // backlog caps the number of connections that can queue up waiting for Accept. With
            // backlog 10, an eleventh pending client may be refused until Accept drains the queue.
            // The socket must be bound before this call.
            this._Socket.Listen(
                backlog: backlog);
        }

        /// <summary>
        /// The accepted socket converts to a new wrapper through the implicit operator. A null
        /// result stays null.
        /// </summary>
        [DispId(0x1f)]
        public Socket Accept()
        {
            // Blocks until a client connects, unless Blocking is false. The new socket takes the
            // family, type and protocol of this listening socket and is independent of it: closing
            // one does not close the other.
            return this._Socket.Accept();
        }

        [DispId(0x20)]
        public int Send(ByteArray buffer, int size, System.Net.Sockets.SocketFlags socketFlags)
        {
            // ByteArray reaches the inner socket through an implicit conversion. size counts from
            // index 0, so size 12 on a 10-byte buffer throws ArgumentOutOfRangeException. The
            // return value is the number of bytes actually accepted for sending, which on a
            // non-blocking socket can be less than size.
            return this._Socket.Send(
                buffer: buffer,
                size: size,
                socketFlags: socketFlags);
        }

        [DispId(0x21)]
        public int Send(ByteArray buffer, System.Net.Sockets.SocketFlags socketFlags)
        {
            // Sends the whole buffer with the given flags. An empty buffer sends nothing and
            // returns 0.
            return this._Socket.Send(
                buffer: buffer,
                socketFlags: socketFlags);
        }

        [DispId(0x22)]
        public int Send(ByteArray buffer)
        {
            // Sends the whole buffer with no flags. It is the simplest form of the ByteArray send
            // overloads.
            return this._Socket.Send(
                buffer: buffer);
        }

        /// <summary>
        /// The list must unwrap to an IList of byte ArraySegments, or the cast throws
        /// InvalidCastException before anything is sent.
        /// </summary>
        [DispId(0x23)]
        public int Send(GenericIList buffers)
        {
            // ClrUtils.UnwrapObject exposes the list held by the GenericIList, and the cast then
            // reinterprets it. Each segment is sent in list order as one gather operation.
            return this._Socket.Send(
                buffers: (IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(buffers));
        }

        [DispId(0x24)]
        public int Send(GenericIList buffers, System.Net.Sockets.SocketFlags socketFlags)
        {
            // This is the same unwrap and cast as the one-argument list overload, with flags
            // added.
            return this._Socket.Send(
                buffers: (IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(buffers),
                socketFlags: socketFlags);
        }

        /// <summary>
        /// The result goes into a local of the exact enum type and is copied out only after the
        /// call returns. The out parameter is set to the default first so that every path assigns
        /// it.
        /// </summary>
        [DispId(0x25)]
        public int Send(GenericIList buffers, System.Net.Sockets.SocketFlags socketFlags, out System.Net.Sockets.SocketError errorCode)
        {
            errorCode = ClrUtils.GetDefault<System.Net.Sockets.SocketError>();
            System.Net.Sockets.SocketError errorCode_ = ClrUtils.GetDefault<System.Net.Sockets.SocketError>();
            
            // The cast is evaluated before Send is entered, so a list of the wrong type throws
            // InvalidCastException before any data leaves the socket.
            var retVal = this._Socket.Send(
                buffers: (IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(buffers),
                socketFlags: socketFlags,
                errorCode: out errorCode_);
            // An exception from Send skips this line, so the caller never sees the local's value
            // on that path.
            errorCode = errorCode_;
            return retVal;
        }

        [DispId(0x26)]
        public void SendFile(string fileName)
        {
            // The framework opens the named file, streams it to the connected socket and closes it
            // again. The path is resolved against the current directory.
            this._Socket.SendFile(
                fileName: fileName);
        }

        [DispId(0x27)]
        public void SendFile(string fileName, ByteArray preBuffer, ByteArray postBuffer, System.Net.Sockets.TransmitFileOptions flags)
        {
            // preBuffer goes out before the file bytes and postBuffer after them, and either may
            // be null. The flags are passed to the operating system unchanged.
            this._Socket.SendFile(
                fileName: fileName,
                preBuffer: preBuffer,
                postBuffer: postBuffer,
                flags: flags);
        }

        [DispId(0x28)]
        public int Send(ByteArray buffer, int offset, int size, System.Net.Sockets.SocketFlags socketFlags)
        {
            // Sends size bytes starting at offset. For a 10-byte buffer, offset 4 and size 6 sends
            // indices 4 to 9, while offset 4 and size 7 throws ArgumentOutOfRangeException because
            // 4 + 7 exceeds 10.
            return this._Socket.Send(
                buffer: buffer,
                offset: offset,
                size: size,
                socketFlags: socketFlags);
        }

        /// <summary>
        /// On this overload socket errors come back in errorCode instead of as exceptions, so check
        /// it as well as the byte count.
        /// </summary>
        [DispId(0x29)]
        public int Send(ByteArray buffer, int offset, int size, System.Net.Sockets.SocketFlags socketFlags, out System.Net.Sockets.SocketError errorCode)
        {
            errorCode = ClrUtils.GetDefault<System.Net.Sockets.SocketError>();
            System.Net.Sockets.SocketError errorCode_ = ClrUtils.GetDefault<System.Net.Sockets.SocketError>();
            
            // Invalid offsets and sizes still throw here. Only errors reported by the socket
            // itself are redirected into errorCode.
            var retVal = this._Socket.Send(
                buffer: buffer,
                offset: offset,
                size: size,
                socketFlags: socketFlags,
                errorCode: out errorCode_);
            errorCode = errorCode_;
            return retVal;
        }

        [DispId(0x2a)]
        public int SendTo(ByteArray buffer, int offset, int size, System.Net.Sockets.SocketFlags socketFlags, EndPoint remoteEP)
        {
            // Aimed at connectionless sockets, where every datagram can go to a different
            // endpoint. The offset and size rules match Send, and remoteEP must belong to the
            // socket's address family.
            return this._Socket.SendTo(
                buffer: buffer,
                offset: offset,
                size: size,
                socketFlags: socketFlags,
                remoteEP: remoteEP);
        }

        [DispId(0x2b)]
        public int SendTo(ByteArray buffer, int size, System.Net.Sockets.SocketFlags socketFlags, EndPoint remoteEP)
        {
            // Sends size bytes from index 0 to remoteEP.
            return this._Socket.SendTo(
                buffer: buffer,
                size: size,
                socketFlags: socketFlags,
                remoteEP: remoteEP);
        }

        [DispId(0x2c)]
        public int SendTo(ByteArray buffer, System.Net.Sockets.SocketFlags socketFlags, EndPoint remoteEP)
        {
            // Sends the whole buffer to remoteEP. With a datagram socket it goes out as a single
            // datagram, and a buffer too large for one datagram fails with a SocketException.
            return this._Socket.SendTo(
                buffer: buffer,
                socketFlags: socketFlags,
                remoteEP: remoteEP);
        }

        [DispId(0x2d)]
        public int SendTo(ByteArray buffer, EndPoint remoteEP)
        {
            // The shortest SendTo form: the whole buffer, no flags.
            return this._Socket.SendTo(
                buffer: buffer,
                remoteEP: remoteEP);
        }

        [DispId(0x2e)]
        public int Receive(ByteArray buffer, int size, System.Net.Sockets.SocketFlags socketFlags)
        {
            // Blocks until data arrives, then reads at most size bytes into the buffer from index
            // 0. On a stream socket a return of 0 means the peer has shut down its sending side.
            return this._Socket.Receive(
                buffer: buffer,
                size: size,
                socketFlags: socketFlags);
        }

        [DispId(0x2f)]
        public int Receive(ByteArray buffer, System.Net.Sockets.SocketFlags socketFlags)
        {
            // Reads up to the buffer's full length with the given flags. Peek, for example,
            // returns data without removing it from the queue.
            return this._Socket.Receive(
                buffer: buffer,
                socketFlags: socketFlags);
        }

        [DispId(0x30)]
        public int Receive(ByteArray buffer)
        {
            // Reads up to the buffer's full length with no flags.
            return this._Socket.Receive(
                buffer: buffer);
        }

        [DispId(0x31)]
        public int Receive(ByteArray buffer, int offset, int size, System.Net.Sockets.SocketFlags socketFlags)
        {
            // For a 10-byte buffer, offset 2 and size 5 lets the socket fill at most indices 2 to
            // 6. The return value says how many of those were actually written.
            return this._Socket.Receive(
                buffer: buffer,
                offset: offset,
                size: size,
                socketFlags: socketFlags);
        }

        [DispId(0x32)]
        public int Receive(ByteArray buffer, int offset, int size, System.Net.Sockets.SocketFlags socketFlags, out System.Net.Sockets.SocketError errorCode)
        {
            errorCode = ClrUtils.GetDefault<System.Net.Sockets.SocketError>();
            System.Net.Sockets.SocketError errorCode_ = ClrUtils.GetDefault<System.Net.Sockets.SocketError>();
            
            // Uses the same range checks as the overload without errorCode. Socket failures land
            // in errorCode and the return value is then 0.
            var retVal = this._Socket.Receive(
                buffer: buffer,
                offset: offset,
                size: size,
                socketFlags: socketFlags,
                errorCode: out errorCode_);
            errorCode = errorCode_;
            return retVal;
        }

        [DispId(0x33)]
        public int Receive(GenericIList buffers)
        {
            // The segments are filled in list order, and one segment must be full before data goes
            // into the next.
            return this._Socket.Receive(
                buffers: (IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(buffers));
        }

        [DispId(0x34)]
        public int Receive(GenericIList buffers, System.Net.Sockets.SocketFlags socketFlags)
        {
            // The same scatter read as the one-argument list overload, with flags added.
            return this._Socket.Receive(
                buffers: (IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(buffers),
                socketFlags: socketFlags);
        }

        [DispId(0x35)]
        public int Receive(GenericIList buffers, System.Net.Sockets.SocketFlags socketFlags, out System.Net.Sockets.SocketError errorCode)
        {
            errorCode = ClrUtils.GetDefault<System.Net.Sockets.SocketError>();
            System.Net.Sockets.SocketError errorCode_ = ClrUtils.GetDefault<System.Net.Sockets.SocketError>();
            
            // The cast happens before the inner call, exactly as in the matching Send overload.
            var retVal = this._Socket.Receive(
                buffers: (IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(buffers),
                socketFlags: socketFlags,
                errorCode: out errorCode_);
            errorCode = errorCode_;
            return retVal;
        }

        /// <summary>
        /// A ref argument must match the parameter type exactly, so the wrapper EndPoint is copied
        /// into a System.Net.EndPoint local. The updated value is copied back after the call. Flags
        /// go in and come back the same way.
        /// </summary>
        [DispId(0x36)]
        public int ReceiveMessageFrom(ByteArray buffer, int offset, int size, ref System.Net.Sockets.SocketFlags socketFlags, ref EndPoint remoteEP, out IPPacketInformation ipPacketInformation)
        {
            // var keeps the framework enum type, so the flags need no conversion going in or out.
            // The socket can add flags on return, such as Truncated when a datagram did not fit.
            var socketFlags_ = socketFlags;
            // The implicit conversion to a framework endpoint happens here, so a null or
            // unconvertible endpoint fails before any data is read.
            System.Net.EndPoint remoteEP_ = remoteEP;
            ipPacketInformation = ClrUtils.GetDefault<IPPacketInformation>();
            // ipPacketInformation_ has the framework's own type, and it is converted to the
            // wrapper type only when it is copied out.
            System.Net.Sockets.IPPacketInformation ipPacketInformation_ = ClrUtils.GetDefault<System.Net.Sockets.IPPacketInformation>();
            
            var retVal = this._Socket.ReceiveMessageFrom(
                buffer: buffer,
                offset: offset,
                size: size,
                socketFlags: ref socketFlags_,
                remoteEP: ref remoteEP_,
                ipPacketInformation: out ipPacketInformation_);
            // The copy-back happens only after a successful call. If the call throws, the caller's
            // remoteEP and socketFlags keep their values.
            socketFlags = socketFlags_;
            // After the call the endpoint holds the sender's address, and this assignment converts
            // it back to the wrapper type.
            remoteEP = remoteEP_;
            ipPacketInformation = ipPacketInformation_;
            return retVal;
        }

        /// <summary>
        /// remoteEP carries the address family in and the sender's address out. Only the copy-back
        /// at the end makes the sender's address visible to the caller.
        /// </summary>
        [DispId(0x37)]
        public int ReceiveFrom(ByteArray buffer, int offset, int size, System.Net.Sockets.SocketFlags socketFlags, ref EndPoint remoteEP)
        {
            // The endpoint passed in must match the socket's address family. An IPv4 endpoint fits
            // an InterNetwork socket, for example, and a mismatch throws before anything is read.
            System.Net.EndPoint remoteEP_ = remoteEP;
            int retVal = this._Socket.ReceiveFrom(
                buffer: buffer,
                offset: offset,
                size: size,
                socketFlags: socketFlags,
                remoteEP: ref remoteEP_);
            // A failed call skips this line, so the caller's endpoint is left as it was.
            remoteEP = remoteEP_;
            return retVal;
        }

        [DispId(0x38)]
        public int ReceiveFrom(ByteArray buffer, int size, System.Net.Sockets.SocketFlags socketFlags, ref EndPoint remoteEP)
        {
            // Reads at most size bytes from index 0 and reports the sender through remoteEP.
            System.Net.EndPoint remoteEP_ = remoteEP;
            int retVal = this._Socket.ReceiveFrom(
                buffer: buffer,
                size: size,
                socketFlags: socketFlags,
                remoteEP: ref remoteEP_);
            remoteEP = remoteEP_;
            return retVal;
        }

        [DispId(0x39)]
        public int ReceiveFrom(ByteArray buffer, System.Net.Sockets.SocketFlags socketFlags, ref EndPoint remoteEP)
        {
            // Reads up to the buffer's full length with flags. A datagram larger than the buffer
            // is cut off, and the rest of it is lost.
            System.Net.EndPoint remoteEP_ = remoteEP;
            int retVal = this._Socket.ReceiveFrom(
                buffer: buffer,
                socketFlags: socketFlags,
                remoteEP: ref remoteEP_);
            remoteEP = remoteEP_;
            return retVal;
        }

        [DispId(0x3a)]
        public int ReceiveFrom(ByteArray buffer, ref EndPoint remoteEP)
        {
            System.Net.EndPoint remoteEP_ = remoteEP;
            // Reads up to the buffer's full length with no flags, and the sender comes back
            // through remoteEP.
            int retVal = this._Socket.ReceiveFrom(
                buffer: buffer,
                remoteEP: ref remoteEP_);
            remoteEP = remoteEP_;
            return retVal;
        }

        /// <summary>
        /// Both buffers pass straight through. The meaning of the control code and the buffer
        /// layout belong to the underlying socket.
        /// </summary>
        [DispId(0x3b)]
        public int IOControl(int ioControlCode, ByteArray optionInValue, ByteArray optionOutValue)
        {
            return this._Socket.IOControl(
                ioControlCode: ioControlCode,
                optionInValue: optionInValue,
                optionOutValue: optionOutValue);
        }

        [DispId(0x3c)]
        public int IOControl(System.Net.Sockets.IOControlCode ioControlCode, ByteArray optionInValue, ByteArray optionOutValue)
        {
            // Does the same as the int overload, but takes a named control code. The return value
            // is the number of bytes the socket wrote into optionOutValue.
            return this._Socket.IOControl(
                ioControlCode: ioControlCode,
                optionInValue: optionInValue,
                optionOutValue: optionOutValue);
        }

        [DispId(0x3d)]
        public void SetIPProtectionLevel(System.Net.Sockets.IPProtectionLevel level)
        {
            // Limits which peers can reach the socket by their address scope. It applies to IPv4
            // and IPv6 sockets.
            this._Socket.SetIPProtectionLevel(
                level: level);
        }

        [DispId(0x3e)]
        public void SetSocketOption(System.Net.Sockets.SocketOptionLevel optionLevel, System.Net.Sockets.SocketOptionName optionName, int optionValue)
        {
            // Covers options whose value is an integer, such as buffer sizes or timeouts given as
            // raw option names.
            this._Socket.SetSocketOption(
                optionLevel: optionLevel,
                optionName: optionName,
                optionValue: optionValue);
        }

        [DispId(0x3f)]
        public void SetSocketOption(System.Net.Sockets.SocketOptionLevel optionLevel, System.Net.Sockets.SocketOptionName optionName, ByteArray optionValue)
        {
            this._Socket.SetSocketOption(
                optionLevel: optionLevel,
                optionName: optionName,
                optionValue: optionValue);
        }

        [DispId(0x40)]
        public void SetSocketOption(System.Net.Sockets.SocketOptionLevel optionLevel, System.Net.Sockets.SocketOptionName optionName, bool optionValue)
        {
            // The inner socket turns the bool into 1 or 0 before it sets the option.
            this._Socket.SetSocketOption(
                optionLevel: optionLevel,
                optionName: optionName,
                optionValue: optionValue);
        }

        /// <summary>
        /// The value is unwrapped first so that a wrapped option object reaches the socket as its
        /// underlying type rather than as the wrapper.
        /// </summary>
        [DispId(0x41)]
        public void SetSocketOption(System.Net.Sockets.SocketOptionLevel optionLevel, System.Net.Sockets.SocketOptionName optionName, object optionValue)
        {
            // The framework overload that takes an object accepts only particular option classes,
            // such as linger or multicast options. Any other type throws ArgumentException.
            this._Socket.SetSocketOption(
                optionLevel: optionLevel,
                optionName: optionName,
                optionValue: ClrUtils.UnwrapObject(optionValue));
        }

        [DispId(0x42)]
        public void SetSocketOption(System.Net.Sockets.SocketOptionLevel optionLevel, System.Net.Sockets.SocketOptionName optionName, ClrObject optionValue)
        {
            // This overload exists so that a ClrObject argument binds here instead of going
            // through the object overload. It unwraps the value the same way.
            this._Socket.SetSocketOption(
                optionLevel: optionLevel,
                optionName: optionName,
                optionValue: ClrUtils.UnwrapObject(optionValue));
        }

        /// <summary>
        /// The raw option object is returned unwrapped. Use GetSocketOption_ when a ClrObject is
        /// wanted.
        /// </summary>
        [DispId(0x43)]
        public object GetSocketOption(System.Net.Sockets.SocketOptionLevel optionLevel, System.Net.Sockets.SocketOptionName optionName)
        {
            // Most options come back as a boxed int. Linger and multicast options come back as
            // their own option classes.
            return this._Socket.GetSocketOption(
                optionLevel: optionLevel,
                optionName: optionName);
        }

        /// <summary>
        /// Takes the same parameters as GetSocketOption at 0x43 and differs only in its return
        /// type. C# cannot overload on return type alone, so the name carries a trailing
        /// underscore.
        /// </summary>
        [DispId(0x44)]
        public ClrObject GetSocketOption_(System.Net.Sockets.SocketOptionLevel optionLevel, System.Net.Sockets.SocketOptionName optionName)
        {
            return ClrUtils.AsClrObject(this._Socket.GetSocketOption(
                optionLevel: optionLevel,
                optionName: optionName));
        }

        [DispId(0x45)]
        public void GetSocketOption(System.Net.Sockets.SocketOptionLevel optionLevel, System.Net.Sockets.SocketOptionName optionName, ByteArray optionValue)
        {
            // The socket writes the option value into the array it receives, and the array must be
            // large enough for that option.
            this._Socket.GetSocketOption(
                optionLevel: optionLevel,
                optionName: optionName,
                optionValue: optionValue);
        }

        /// <summary>
        /// Returns a new buffer of at most optionLength bytes filled by the socket.
        /// </summary>
        [DispId(0x46)]
        public ByteArray GetSocketOption(System.Net.Sockets.SocketOptionLevel optionLevel, System.Net.Sockets.SocketOptionName optionName, int optionLength)
        {
            // For example, an optionLength of 4 for an integer option yields a four-byte result.
            return this._Socket.GetSocketOption(
                optionLevel: optionLevel,
                optionName: optionName,
                optionLength: optionLength);
        }

        /// <summary>
        /// Timeout in microseconds. A negative value waits indefinitely.
        /// </summary>
        [DispId(0x47)]
        public bool Poll(int microSeconds, System.Net.Sockets.SelectMode mode)
        {
            // With SelectRead, true means data is waiting, a pending connection can be accepted,
            // or the connection has closed. With SelectWrite, true means a send can proceed, or a
            // nonblocking connect has succeeded.
            return this._Socket.Poll(
                microSeconds: microSeconds,
                mode: mode);
        }

        /// <summary>
        /// The caller's callback is wrapped in a lambda that converts the framework's IAsyncResult
        /// to the wrapper type before calling it. The lambda skips the callback when it is null.
        /// </summary>
        [DispId(0x48)]
        public IAsyncResult BeginSendFile(string fileName, AsyncCallback callback, object state)
        {
            // ClrUtils.Wrap is applied to the result both here and inside the lambda, so the
            // caller and the callback each receive a wrapper over the framework result.
            // EndSendFile unwraps it again.
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginSendFile(
                fileName: fileName,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Identical to the object-state overload. It exists so that ClrObject state is unwrapped
        /// before the socket stores it, which is what AsyncState later returns.
        /// </summary>
        [DispId(0x49)]
        public IAsyncResult BeginSendFile(string fileName, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginSendFile(
                fileName: fileName,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x4a)]
        public IAsyncResult BeginConnect(EndPoint remoteEP, AsyncCallback callback, object state)
        {
            // Completes through EndConnect at 0x56, which also raises any error from the
            // connection attempt.
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginConnect(
                remoteEP: remoteEP,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x4b)]
        public IAsyncResult BeginConnect(EndPoint remoteEP, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginConnect(
                remoteEP: remoteEP,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Closes this socket after duplicating it for the target process. The wrapper keeps
        /// referring to the now-closed socket.
        /// </summary>
        [DispId(0x4c)]
        public SocketInformation DuplicateAndClose(int targetProcessId)
        {
            // The returned information lets the target process rebuild the socket through the
            // SocketInformation constructor. This process loses its own use of the socket.
            return this._Socket.DuplicateAndClose(
                targetProcessId: targetProcessId);
        }

        [DispId(0x4d)]
        public IAsyncResult BeginConnect(string host, int port, AsyncCallback requestCallback, object state)
        {
            // Here the host name is resolved asynchronously as part of the connect, and the
            // request finishes through EndConnect.
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginConnect(
                host: host,
                port: port,
                requestCallback: (ar) => requestCallback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x4e)]
        public IAsyncResult BeginConnect(string host, int port, AsyncCallback requestCallback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginConnect(
                host: host,
                port: port,
                requestCallback: (ar) => requestCallback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x4f)]
        public IAsyncResult BeginConnect(IPAddress address, int port, AsyncCallback requestCallback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginConnect(
                address: address,
                port: port,
                requestCallback: (ar) => requestCallback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x50)]
        public IAsyncResult BeginConnect(IPAddress address, int port, AsyncCallback requestCallback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginConnect(
                address: address,
                port: port,
                requestCallback: (ar) => requestCallback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x51)]
        public IAsyncResult BeginConnect(IPAddressArray addresses, int port, AsyncCallback requestCallback, object state)
        {
            // Completes through EndConnect, like the other BeginConnect forms.
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginConnect(
                addresses: addresses,
                port: port,
                requestCallback: (ar) => requestCallback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x52)]
        public IAsyncResult BeginConnect(IPAddressArray addresses, int port, AsyncCallback requestCallback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginConnect(
                addresses: addresses,
                port: port,
                requestCallback: (ar) => requestCallback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x53)]
        public IAsyncResult BeginDisconnect(bool reuseSocket, AsyncCallback callback, object state)
        {
            // With reuseSocket set to true, the socket can Connect again once EndDisconnect
            // returns. With false, the socket is finished after the disconnect.
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginDisconnect(
                reuseSocket: reuseSocket,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x54)]
        public IAsyncResult BeginDisconnect(bool reuseSocket, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginDisconnect(
                reuseSocket: reuseSocket,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x55)]
        public void Disconnect(bool reuseSocket)
        {
            // Blocks until the disconnect completes. reuseSocket has the same meaning as in
            // BeginDisconnect.
            this._Socket.Disconnect(
                reuseSocket: reuseSocket);
        }

        /// <summary>
        /// The result must be one returned by a Begin method on this wrapper. It is unwrapped back
        /// to the instance the inner socket issued, because that socket rejects results it did not
        /// create.
        /// </summary>
        [DispId(0x56)]
        public void EndConnect(IAsyncResult asyncResult)
        {
            // Blocks until the connect finishes when it has not finished yet. A failure during the
            // connect is thrown from here, not from BeginConnect.
            this._Socket.EndConnect(
                asyncResult: ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(0x57)]
        public void EndDisconnect(IAsyncResult asyncResult)
        {
            // Finishes a BeginDisconnect. After this, and only if reuseSocket was true, the socket
            // can connect again.
            this._Socket.EndDisconnect(
                asyncResult: ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(0x58)]
        public IAsyncResult BeginSend(ByteArray buffer, int offset, int size, System.Net.Sockets.SocketFlags socketFlags, AsyncCallback callback, object state)
        {
            // The buffer, offset and size are checked at once, so a bad range throws here. The
            // byte count comes from EndSend.
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginSend(
                buffer: buffer,
                offset: offset,
                size: size,
                socketFlags: socketFlags,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x59)]
        public IAsyncResult BeginSend(ByteArray buffer, int offset, int size, System.Net.Sockets.SocketFlags socketFlags, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginSend(
                buffer: buffer,
                offset: offset,
                size: size,
                socketFlags: socketFlags,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// errorCode reports failure of the start itself. The result is wrapped through the
        /// constructor rather than ClrUtils.Wrap, and errorCode is copied out only after the call
        /// returns.
        /// </summary>
        [DispId(0x5a)]
        public IAsyncResult BeginSend(ByteArray buffer, int offset, int size, System.Net.Sockets.SocketFlags socketFlags, out System.Net.Sockets.SocketError errorCode, AsyncCallback callback, object state)
        {
            errorCode = ClrUtils.GetDefault<System.Net.Sockets.SocketError>();
            System.Net.Sockets.SocketError errorCode_ = ClrUtils.GetDefault<System.Net.Sockets.SocketError>();
            
            // Any error that occurs while the send starts is written to errorCode_ instead of
            // being thrown, and the send then does not run.
            var retVal = new IAsyncResult(this._Socket.BeginSend(
                buffer: buffer,
                offset: offset,
                size: size,
                socketFlags: socketFlags,
                errorCode: out errorCode_,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
            errorCode = errorCode_;
            return retVal;
        }

        /// <summary>
        /// errorCode_ is definitely assigned by the out argument, so no default assignment is
        /// needed before the copy-out.
        /// </summary>
        [DispId(0x5b)]
        public IAsyncResult BeginSend(ByteArray buffer, int offset, int size, System.Net.Sockets.SocketFlags socketFlags, out System.Net.Sockets.SocketError errorCode, AsyncCallback callback, ClrObject state)
        {
            System.Net.Sockets.SocketError errorCode_;
            var retVal = new IAsyncResult(this._Socket.BeginSend(
                buffer: buffer,
                offset: offset,
                size: size,
                socketFlags: socketFlags,
                errorCode: out errorCode_,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
            errorCode = errorCode_;
            return retVal;
        }

        [DispId(0x5c)]
        public IAsyncResult BeginSendFile(string fileName, ByteArray preBuffer, ByteArray postBuffer, System.Net.Sockets.TransmitFileOptions flags, AsyncCallback callback, object state)
        {
            // The pre and post buffers follow the same rules as the synchronous SendFile. The
            // request finishes through EndSendFile at 0x64.
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginSendFile(
                fileName: fileName,
                preBuffer: preBuffer,
                postBuffer: postBuffer,
                flags: flags,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x5d)]
        public IAsyncResult BeginSendFile(string fileName, ByteArray preBuffer, ByteArray postBuffer, System.Net.Sockets.TransmitFileOptions flags, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginSendFile(
                fileName: fileName,
                preBuffer: preBuffer,
                postBuffer: postBuffer,
                flags: flags,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x5e)]
        public IAsyncResult BeginSend(GenericIList buffers, System.Net.Sockets.SocketFlags socketFlags, AsyncCallback callback, object state)
        {
            // The list is cast before the send starts, exactly as in the synchronous list Send.
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginSend(
                buffers: (IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(buffers),
                socketFlags: socketFlags,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x5f)]
        public IAsyncResult BeginSend(GenericIList buffers, System.Net.Sockets.SocketFlags socketFlags, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginSend(
                buffers: (IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(buffers),
                socketFlags: socketFlags,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x60)]
        public IAsyncResult BeginSend(GenericIList buffers, System.Net.Sockets.SocketFlags socketFlags, out System.Net.Sockets.SocketError errorCode, AsyncCallback callback, object state)
        {
            errorCode = ClrUtils.GetDefault<System.Net.Sockets.SocketError>();
            System.Net.Sockets.SocketError errorCode_ = ClrUtils.GetDefault<System.Net.Sockets.SocketError>();
            
            // The cast failure still throws. Only socket errors go into errorCode.
            var retVal = new IAsyncResult(this._Socket.BeginSend(
                buffers: (IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(buffers),
                socketFlags: socketFlags,
                errorCode: out errorCode_,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
            errorCode = errorCode_;
            return retVal;
        }

        [DispId(0x61)]
        public IAsyncResult BeginSend(GenericIList buffers, System.Net.Sockets.SocketFlags socketFlags, out System.Net.Sockets.SocketError errorCode, AsyncCallback callback, ClrObject state)
        {
            System.Net.Sockets.SocketError errorCode_;
            var retVal = new IAsyncResult(this._Socket.BeginSend(
                buffers: (IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(buffers),
                socketFlags: socketFlags,
                errorCode: out errorCode_,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
            errorCode = errorCode_;
            return retVal;
        }

        [DispId(0x62)]
        public int EndSend(IAsyncResult asyncResult)
        {
            // Blocks until the send completes. Calling End twice with the same result throws,
            // because the inner socket accepts each result only once.
            return this._Socket.EndSend(
                asyncResult: ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// Socket errors come back in errorCode rather than as an exception. The byte count is
        /// meaningful only when errorCode reports success.
        /// </summary>
        [DispId(0x63)]
        public int EndSend(IAsyncResult asyncResult, out System.Net.Sockets.SocketError errorCode)
        {
            errorCode = ClrUtils.GetDefault<System.Net.Sockets.SocketError>();
            System.Net.Sockets.SocketError errorCode_ = ClrUtils.GetDefault<System.Net.Sockets.SocketError>();
            
            // Only errors from the socket are reported through errorCode. A wrong or reused
            // asyncResult still throws.
            var retVal = this._Socket.EndSend(
                asyncResult: ClrUtils.UnWrap<System.IAsyncResult>(asyncResult),
                errorCode: out errorCode_);
            errorCode = errorCode_;
            return retVal;
        }

        [DispId(0x64)]
        public void EndSendFile(IAsyncResult asyncResult)
        {
            // Finishes a BeginSendFile. A file or socket failure surfaces here.
            this._Socket.EndSendFile(
                asyncResult: ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(0x65)]
        public IAsyncResult BeginSendTo(ByteArray buffer, int offset, int size, System.Net.Sockets.SocketFlags socketFlags, EndPoint remoteEP, AsyncCallback callback, object state)
        {
            // Uses the datagram form of BeginSend, with the same range rules as SendTo. The byte
            // count comes from EndSendTo at 0x67.
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginSendTo(
                buffer: buffer,
                offset: offset,
                size: size,
                socketFlags: socketFlags,
                remoteEP: remoteEP,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x66)]
        public IAsyncResult BeginSendTo(ByteArray buffer, int offset, int size, System.Net.Sockets.SocketFlags socketFlags, EndPoint remoteEP, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginSendTo(
                buffer: buffer,
                offset: offset,
                size: size,
                socketFlags: socketFlags,
                remoteEP: remoteEP,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x67)]
        public int EndSendTo(IAsyncResult asyncResult)
        {
            // Returns the number of bytes sent to the endpoint.
            return this._Socket.EndSendTo(
                asyncResult: ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(0x68)]
        public IAsyncResult BeginReceive(ByteArray buffer, int offset, int size, System.Net.Sockets.SocketFlags socketFlags, AsyncCallback callback, object state)
        {
            // The buffer fills as the data arrives, and EndReceive reports how many bytes from
            // offset are valid. Reading the buffer before EndReceive returns can show incomplete
            // data.
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginReceive(
                buffer: buffer,
                offset: offset,
                size: size,
                socketFlags: socketFlags,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x69)]
        public IAsyncResult BeginReceive(ByteArray buffer, int offset, int size, System.Net.Sockets.SocketFlags socketFlags, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginReceive(
                buffer: buffer,
                offset: offset,
                size: size,
                socketFlags: socketFlags,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x6a)]
        public IAsyncResult BeginReceive(ByteArray buffer, int offset, int size, System.Net.Sockets.SocketFlags socketFlags, out System.Net.Sockets.SocketError errorCode, AsyncCallback callback, object state)
        {
            errorCode = ClrUtils.GetDefault<System.Net.Sockets.SocketError>();
            System.Net.Sockets.SocketError errorCode_ = ClrUtils.GetDefault<System.Net.Sockets.SocketError>();
            
            // As with BeginSend, an error while starting ends up in errorCode_ and no receive is
            // queued.
            var retVal = new IAsyncResult(this._Socket.BeginReceive(
                buffer: buffer,
                offset: offset,
                size: size,
                socketFlags: socketFlags,
                errorCode: out errorCode_,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
            errorCode = errorCode_;
            return retVal;
        }

        [DispId(0x6b)]
        public IAsyncResult BeginReceive(ByteArray buffer, int offset, int size, System.Net.Sockets.SocketFlags socketFlags, out System.Net.Sockets.SocketError errorCode, AsyncCallback callback, ClrObject state)
        {
            System.Net.Sockets.SocketError errorCode_;
            var retVal = new IAsyncResult(this._Socket.BeginReceive(
                buffer: buffer,
                offset: offset,
                size: size,
                socketFlags: socketFlags,
                errorCode: out errorCode_,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
            errorCode = errorCode_;
            return retVal;
        }

        [DispId(0x6c)]
        public IAsyncResult BeginReceive(GenericIList buffers, System.Net.Sockets.SocketFlags socketFlags, AsyncCallback callback, object state)
        {
            // The list is cast before the receive starts, and the segments are filled in list
            // order.
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginReceive(
                buffers: (IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(buffers),
                socketFlags: socketFlags,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x6d)]
        public IAsyncResult BeginReceive(GenericIList buffers, System.Net.Sockets.SocketFlags socketFlags, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginReceive(
                buffers: (IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(buffers),
                socketFlags: socketFlags,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x6e)]
        public IAsyncResult BeginReceive(GenericIList buffers, System.Net.Sockets.SocketFlags socketFlags, out System.Net.Sockets.SocketError errorCode, AsyncCallback callback, object state)
        {
            errorCode = ClrUtils.GetDefault<System.Net.Sockets.SocketError>();
            System.Net.Sockets.SocketError errorCode_ = ClrUtils.GetDefault<System.Net.Sockets.SocketError>();
            
            var retVal = new IAsyncResult(this._Socket.BeginReceive(
                buffers: (IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(buffers),
                socketFlags: socketFlags,
                errorCode: out errorCode_,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
            errorCode = errorCode_;
            return retVal;
        }

        [DispId(0x6f)]
        public IAsyncResult BeginReceive(GenericIList buffers, System.Net.Sockets.SocketFlags socketFlags, out System.Net.Sockets.SocketError errorCode, AsyncCallback callback, ClrObject state)
        {
            System.Net.Sockets.SocketError errorCode_;
            var retVal = new IAsyncResult(this._Socket.BeginReceive(
                buffers: (IList<ArraySegment<byte>>)ClrUtils.UnwrapObject(buffers),
                socketFlags: socketFlags,
                errorCode: out errorCode_,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
            errorCode = errorCode_;
            return retVal;
        }

        [DispId(0x70)]
        public int EndReceive(IAsyncResult asyncResult)
        {
            // For example, BeginReceive with offset 0 and size 1024, followed by EndReceive
            // returning 300, means indices 0 to 299 hold the new data. A return of 0 on a stream
            // socket means the peer has shut down its sending side.
            return this._Socket.EndReceive(
                asyncResult: ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(0x71)]
        public int EndReceive(IAsyncResult asyncResult, out System.Net.Sockets.SocketError errorCode)
        {
            errorCode = ClrUtils.GetDefault<System.Net.Sockets.SocketError>();
            System.Net.Sockets.SocketError errorCode_ = ClrUtils.GetDefault<System.Net.Sockets.SocketError>();
            
            // As in the synchronous form, the range and argument errors still throw, and only
            // socket errors go into errorCode.
            var retVal = this._Socket.EndReceive(
                asyncResult: ClrUtils.UnWrap<System.IAsyncResult>(asyncResult),
                errorCode: out errorCode_);
            errorCode = errorCode_;
            return retVal;
        }

        /// <summary>
        /// remoteEP is copied back right after Begin returns, before the receive completes. The
        /// actual sender's address comes from EndReceiveMessageFrom, not from this copy.
        /// </summary>
        [DispId(0x72)]
        public IAsyncResult BeginReceiveMessageFrom(ByteArray buffer, int offset, int size, System.Net.Sockets.SocketFlags socketFlags, ref EndPoint remoteEP, AsyncCallback callback, object state)
        {
            // The caller's endpoint converts to a framework endpoint here. Its address family has
            // to match the socket's family.
            System.Net.EndPoint remoteEP_ = remoteEP;
            var retVal = new IAsyncResult(this._Socket.BeginReceiveMessageFrom(
                buffer: buffer,
                offset: offset,
                size: size,
                socketFlags: socketFlags,
                remoteEP: ref remoteEP_,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
            remoteEP = remoteEP_;
            return retVal;
        }

        [DispId(0x73)]
        public IAsyncResult BeginReceiveMessageFrom(ByteArray buffer, int offset, int size, System.Net.Sockets.SocketFlags socketFlags, ref EndPoint remoteEP, AsyncCallback callback, ClrObject state)
        {
            System.Net.EndPoint remoteEP_ = remoteEP;
            var retVal = new IAsyncResult(this._Socket.BeginReceiveMessageFrom(
                buffer: buffer,
                offset: offset,
                size: size,
                socketFlags: socketFlags,
                remoteEP: ref remoteEP_,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
            remoteEP = remoteEP_;
            return retVal;
        }

        /// <summary>
        /// Flags and endpoint are copied in, updated by the socket, and copied back after the call.
        /// If the call throws, the caller's values are left unchanged.
        /// </summary>
        [DispId(0x74)]
        public int EndReceiveMessageFrom(IAsyncResult asyncResult, ref System.Net.Sockets.SocketFlags socketFlags, ref EndPoint endPoint, out IPPacketInformation ipPacketInformation)
        {
            // The same local-copy pattern as ReceiveMessageFrom, with the flags kept in their
            // framework type and the endpoint converted.
            var socketFlags_ = socketFlags;
            System.Net.EndPoint endPoint_ = endPoint;
            ipPacketInformation = ClrUtils.GetDefault<IPPacketInformation>();
            System.Net.Sockets.IPPacketInformation ipPacketInformation_ = ClrUtils.GetDefault<System.Net.Sockets.IPPacketInformation>();
            
            // The asyncResult is unwrapped so that the inner socket sees the result it issued. Any
            // error from the receive is thrown here.
            var retVal = this._Socket.EndReceiveMessageFrom(
                asyncResult: ClrUtils.UnWrap<System.IAsyncResult>(asyncResult),
                socketFlags: ref socketFlags_,
                endPoint: ref endPoint_,
                ipPacketInformation: out ipPacketInformation_);
            socketFlags = socketFlags_;
            endPoint = endPoint_;
            ipPacketInformation = ipPacketInformation_;
            return retVal;
        }

        /// <summary>
        /// As with BeginReceiveMessageFrom, the sender's address is available only from
        /// EndReceiveFrom. The value copied back here reflects the state at start.
        /// </summary>
        [DispId(0x75)]
        public IAsyncResult BeginReceiveFrom(ByteArray buffer, int offset, int size, System.Net.Sockets.SocketFlags socketFlags, ref EndPoint remoteEP, AsyncCallback callback, object state)
        {
            System.Net.EndPoint remoteEP_ = remoteEP;
            var retVal = new IAsyncResult(this._Socket.BeginReceiveFrom(
                buffer: buffer,
                offset: offset,
                size: size,
                socketFlags: socketFlags,
                remoteEP: ref remoteEP_,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
            remoteEP = remoteEP_;
            return retVal;
        }

        [DispId(0x76)]
        public IAsyncResult BeginReceiveFrom(ByteArray buffer, int offset, int size, System.Net.Sockets.SocketFlags socketFlags, ref EndPoint remoteEP, AsyncCallback callback, ClrObject state)
        {
            System.Net.EndPoint remoteEP_ = remoteEP;
            var retVal = new IAsyncResult(this._Socket.BeginReceiveFrom(
                buffer: buffer,
                offset: offset,
                size: size,
                socketFlags: socketFlags,
                remoteEP: ref remoteEP_,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
            remoteEP = remoteEP_;
            return retVal;
        }

        /// <summary>
        /// Pass the endpoint variable again here to receive the sender's address. It is copied back
        /// only on success.
        /// </summary>
        [DispId(0x77)]
        public int EndReceiveFrom(IAsyncResult asyncResult, ref EndPoint endPoint)
        {
            // The endpoint converts to the framework type going in, and the sender's address
            // converts back after the call.
            System.Net.EndPoint endPoint_ = endPoint;
            int retVal = this._Socket.EndReceiveFrom(
                asyncResult: ClrUtils.UnWrap<System.IAsyncResult>(asyncResult),
                endPoint: ref endPoint_);
            endPoint = endPoint_;
            return retVal;
        }

        [DispId(0x78)]
        public IAsyncResult BeginAccept(AsyncCallback callback, object state)
        {
            // Requires Listen first. The accepted socket comes from EndAccept at 0x7e.
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginAccept(
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x79)]
        public IAsyncResult BeginAccept(AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginAccept(
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x7a)]
        public IAsyncResult BeginAccept(int receiveSize, AsyncCallback callback, object state)
        {
            // receiveSize asks the socket to read that many bytes of the client's first data as
            // part of the accept. That data comes back through an EndAccept overload that takes a
            // buffer.
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginAccept(
                receiveSize: receiveSize,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x7b)]
        public IAsyncResult BeginAccept(int receiveSize, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginAccept(
                receiveSize: receiveSize,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// acceptSocket converts to the underlying socket through the implicit operator. Null lets
        /// the socket create a new one.
        /// </summary>
        [DispId(0x7c)]
        public IAsyncResult BeginAccept(Socket acceptSocket, int receiveSize, AsyncCallback callback, object state)
        {
            // Passing an existing socket here makes the accepted connection live in that socket,
            // instead of in a new one the framework creates.
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginAccept(
                acceptSocket: acceptSocket,
                receiveSize: receiveSize,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x7d)]
        public IAsyncResult BeginAccept(Socket acceptSocket, int receiveSize, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._Socket.BeginAccept(
                acceptSocket: acceptSocket,
                receiveSize: receiveSize,
                callback: (ar) => callback?.Invoke((IAsyncResult)ClrUtils.Wrap<IAsyncResult>(ar)),
                state: ClrUtils.UnwrapObject(state)));
        }

        [DispId(0x7e)]
        public Socket EndAccept(IAsyncResult asyncResult)
        {
            // The framework socket converts to a new wrapper through the implicit operator on the
            // way out.
            return this._Socket.EndAccept(
                asyncResult: ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// The received bytes arrive as a byte array local and convert to ByteArray on the way out.
        /// The buffer parameter is set to the default first so that every path assigns it.
        /// </summary>
        [DispId(0x7f)]
        public Socket EndAccept(out ByteArray buffer, IAsyncResult asyncResult)
        {
            buffer = ClrUtils.GetDefault<ByteArray>();
            byte[] buffer_ = ClrUtils.GetDefault<byte[]>();
            System.Net.Sockets.Socket retVal = this._Socket.EndAccept(
                buffer: out buffer_,
                asyncResult: ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
            // The framework's byte array converts to ByteArray here. A failed EndAccept skips this
            // line.
            buffer = buffer_;
            return retVal;
        }

        /// <summary>
        /// bytesTransferred is passed straight through because its type already matches, so only
        /// the buffer needs a local copy.
        /// </summary>
        [DispId(0x80)]
        public Socket EndAccept(out ByteArray buffer, out int bytesTransferred, IAsyncResult asyncResult)
        {
            buffer = ClrUtils.GetDefault<ByteArray>();
            byte[] buffer_ = ClrUtils.GetDefault<byte[]>();
            // For example, with receiveSize 256 and a client that sent 100 bytes first,
            // bytesTransferred reports 100. Only that many bytes at the start of the buffer are
            // received data.
            System.Net.Sockets.Socket retVal = this._Socket.EndAccept(
                buffer: out buffer_,
                bytesTransferred: out bytesTransferred,
                asyncResult: ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
            buffer = buffer_;
            return retVal;
        }

        [DispId(0x81)]
        public void Shutdown(System.Net.Sockets.SocketShutdown how)
        {
            // Stops sending, receiving, or both, while the socket itself stays open. Shutting down
            // sending before Close lets the peer see a clean end of the stream.
            this._Socket.Shutdown(
                how: how);
        }

        /// <summary>
        /// Releases the shared inner socket. Other wrappers or holders of the same socket lose it
        /// too.
        /// </summary>
        [DispId(0x82)]
        public void Dispose()
        {
            // Has the same effect as Close with no timeout. Any member called on this wrapper
            // afterwards throws ObjectDisposedException.
            this._Socket.Dispose();
        }

        /// <summary>
        /// SocketAsyncEventArgs passes straight through. A false result means the operation
        /// finished synchronously and the Completed event will not be raised.
        /// </summary>
        [DispId(0x83)]
        public bool AcceptAsync(SocketAsyncEventArgs e)
        {
            // A true result means the result will arrive through the Completed event. The same
            // event args object must not be reused until that operation has finished.
            return this._Socket.AcceptAsync(
                e: e);
        }

        [DispId(0x84)]
        public bool ConnectAsync(SocketAsyncEventArgs e)
        {
            // The remote endpoint comes from the event args, not from a parameter.
            return this._Socket.ConnectAsync(
                e: e);
        }

        [DispId(0x85)]
        public bool DisconnectAsync(SocketAsyncEventArgs e)
        {
            // Uses the event args form of BeginDisconnect, with reuse read from the event args.
            return this._Socket.DisconnectAsync(
                e: e);
        }

        [DispId(0x86)]
        public bool ReceiveAsync(SocketAsyncEventArgs e)
        {
            // Once the operation completes, the event args report how many bytes were transferred
            // and any socket error.
            return this._Socket.ReceiveAsync(
                e: e);
        }

        [DispId(0x87)]
        public bool ReceiveFromAsync(SocketAsyncEventArgs e)
        {
            // Once it completes, the sender's address is read from the event args.
            return this._Socket.ReceiveFromAsync(
                e: e);
        }

        [DispId(0x88)]
        public bool ReceiveMessageFromAsync(SocketAsyncEventArgs e)
        {
            // The message form also reports packet information through the event args once it
            // completes.
            return this._Socket.ReceiveMessageFromAsync(
                e: e);
        }

        [DispId(0x89)]
        public bool SendAsync(SocketAsyncEventArgs e)
        {
            return this._Socket.SendAsync(
                e: e);
        }

        [DispId(0x8a)]
        public bool SendPacketsAsync(SocketAsyncEventArgs e)
        {
            // The list of packets to send is taken from the event args.
            return this._Socket.SendPacketsAsync(
                e: e);
        }

        [DispId(0x8b)]
        public bool SendToAsync(SocketAsyncEventArgs e)
        {
            // The destination endpoint is taken from the event args.
            return this._Socket.SendToAsync(
                e: e);
        }
        #region Extensions

        [DispId(0x8c)]
        public override string ToString()
        {
            // Gives the inner socket's text, so two wrappers over the same socket print the same
            // way.
            return this._Socket.ToString();
        }

        /// <summary>
        /// Equality is that of the inner socket. obj is unwrapped first, so a wrapper and the raw
        /// socket it holds compare equal through this method.
        /// </summary>
        [DispId(0x8d)]
        public override bool Equals(object obj)
        {
            // A null obj unwraps to something the inner socket does not equal, so the result is
            // false and nothing throws.
            return this._Socket.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x8e)]
        public bool Equals(ClrObject obj)
        {
            // This overload exists so that a ClrObject argument binds here instead of through the
            // object overload. The comparison is the same.
            return this._Socket.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Delegates to the inner socket so that it stays consistent with Equals.
        /// </summary>
        [DispId(0x8f)]
        public override int GetHashCode()
        {
            return this._Socket.GetHashCode();
        }

        /// <summary>
        /// Exposes the inner socket as a wrapped IDisposable. Disposing through it closes the
        /// shared socket.
        /// </summary>
        [DispId(0x90)]
        public IDisposable AsIDisposable()
        {
            return (IDisposable)ClrUtils.Wrap<IDisposable>(this._Socket);
        }

        /// <summary>
        /// Reports the type of the inner socket, not of this wrapper.
        /// </summary>
        [DispId(0x91)]
        public Type GetType()
        {
            // This declaration hides object.GetType. A call through a Socket-typed reference lands
            // here, while a call through object or a base type still returns the wrapper's own
            // type.
            return this._Socket.GetType();
        }

        /// <summary>
        /// Reports the runtime type of this wrapper object itself.
        /// </summary>
        [DispId(0x92)]
        public Type GetWrappedType()
        {
            // The cast to object picks the inherited GetType instead of the hiding member at 0x91.
            // Without the cast, this would return the inner socket's type.
            return ((object)this).GetType();
        }

        /// <summary>
        /// Returns the very socket instance held, not a copy.
        /// </summary>
        [DispId(0x93)]
        public object Unwrap()
        {
            // This returns the same instance as the implicit conversion to the framework socket.
            return this._Socket;
        }

        [DispId(0x94)]
        public IntPtr AsPointer()
        {
            // ClrUtils.AsPointer receives the inner socket, not this wrapper.
            return ClrUtils.AsPointer(this._Socket);
        }

        [DispId(0x95)]
        public ClrObject AsClrObject()
        {
            // For a non-null wrapper this matches the implicit ClrObject conversion, because both
            // wrap the inner socket.
            return ClrUtils.AsClrObject(this._Socket);
        }
        #endregion
    }
}
