/*
 * Wraps a System.Net.Sockets.TcpClient so that a caller using VallaRel wrapper types can set
 * socket options and connect by host name, address or address list. Connecting can be done in
 * blocking, Begin/End or Task form, after which the caller gets the network stream. Every member
 * forwards to the one private client, and arguments and results cross between VallaRel and .NET
 * types by implicit conversions or by ClrUtils wrap and unwrap calls. A typical sequence is to
 * construct, set options, connect, call GetStream for reading and writing, then Close.
 */
namespace VallaRel.Net.Sockets
{
    public class TcpClient : IClrObject
    {
        /// <summary>
        /// The wrapped client, shared by all members and never reassigned after construction; a
        /// wrapper built from null throws NullReferenceException on any member access.
        /// </summary>
        private System.Net.Sockets.TcpClient _TcpClient;

        public TcpClient(System.Net.Sockets.TcpClient tcpClient) { _TcpClient = tcpClient; }
        /// <summary>
        /// Binds the new client to the given local endpoint but does not connect it.
        /// </summary>
        public TcpClient(VallaRel.Net.IPEndPoint localEP) { _TcpClient = new System.Net.Sockets.TcpClient(localEP); }
        public TcpClient() { _TcpClient = new System.Net.Sockets.TcpClient(); }
        public TcpClient(System.Net.Sockets.AddressFamily family) { _TcpClient = new System.Net.Sockets.TcpClient(family); }
        /// <summary>
        /// Unlike the other constructors, this one connects at once, so it blocks and throws
        /// SocketException if the host cannot be reached.
        /// </summary>
        public TcpClient(string hostname, int port) { _TcpClient = new System.Net.Sockets.TcpClient(hostname, port); }
        /// <summary>
        /// Conversions keep null as null, and each conversion from a raw client builds a new
        /// wrapper around that same client, so closing through one wrapper closes it for all of
        /// them.
        /// </summary>
        public static implicit operator TcpClient(System.Net.Sockets.TcpClient tcpClient) { if (tcpClient != null) return new TcpClient(tcpClient); return null; }
        public static implicit operator System.Net.Sockets.TcpClient(TcpClient tcpClient) { if (tcpClient != null) return tcpClient._TcpClient; return null; }
        /// <summary>
        /// Throws InvalidCastException when the ClrObject holds something other than a TcpClient.
        /// </summary>
        public static implicit operator TcpClient(ClrObject rObject) { if (rObject != (ClrObject)null) return new TcpClient((System.Net.Sockets.TcpClient)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); return null; }
        public static implicit operator ClrObject(TcpClient tcpClient) { if (tcpClient != null) return VallaRel.Common.ClrUtils.AsClrObject(tcpClient._TcpClient); return null; }

        /// <summary>
        /// Client exposes the underlying socket; assigning it replaces the socket that the client's
        /// state and option properties read from.
        /// </summary>
        [System.Runtime.InteropServices.DispId(000)] public VallaRel.Net.Sockets.Socket Client { get { return _TcpClient.Client; } set { _TcpClient.Client = value; } }
        /// <summary>
        /// Available is the count of received bytes that can be read without blocking, and
        /// Connected reflects the state as of the last operation rather than a live check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(001)] public System.Int32 Available { get { return _TcpClient.Available; } }
        [System.Runtime.InteropServices.DispId(002)] public System.Boolean Connected { get { return _TcpClient.Connected; } }
        [System.Runtime.InteropServices.DispId(003)] public System.Boolean ExclusiveAddressUse { get { return _TcpClient.ExclusiveAddressUse; } set { _TcpClient.ExclusiveAddressUse = value; } }
        [System.Runtime.InteropServices.DispId(004)] public System.Int32 ReceiveBufferSize { get { return _TcpClient.ReceiveBufferSize; } set { _TcpClient.ReceiveBufferSize = value; } }
        [System.Runtime.InteropServices.DispId(005)] public System.Int32 SendBufferSize { get { return _TcpClient.SendBufferSize; } set { _TcpClient.SendBufferSize = value; } }
        /// <summary>
        /// Timeouts are in milliseconds and apply to blocking reads and writes; 0 means no timeout.
        /// </summary>
        [System.Runtime.InteropServices.DispId(006)] public System.Int32 ReceiveTimeout { get { return _TcpClient.ReceiveTimeout; } set { _TcpClient.ReceiveTimeout = value; } }
        [System.Runtime.InteropServices.DispId(007)] public System.Int32 SendTimeout { get { return _TcpClient.SendTimeout; } set { _TcpClient.SendTimeout = value; } }
        [System.Runtime.InteropServices.DispId(008)] public VallaRel.Net.Sockets.LingerOption LingerState { get { return _TcpClient.LingerState; } set { _TcpClient.LingerState = value; } }
        /// <summary>
        /// NoDelay turns off Nagle's algorithm, so small writes are sent without waiting to be
        /// combined.
        /// </summary>
        [System.Runtime.InteropServices.DispId(009)] public System.Boolean NoDelay { get { return _TcpClient.NoDelay; } set { _TcpClient.NoDelay = value; } }

        [System.Runtime.InteropServices.DispId(010)] public void Connect(string hostname, int port) { _TcpClient.Connect(hostname, port); }
        [System.Runtime.InteropServices.DispId(011)] public void Connect(VallaRel.Net.IPAddress address, int port) { _TcpClient.Connect(address, port); }
        [System.Runtime.InteropServices.DispId(012)] public void Connect(VallaRel.Net.IPEndPoint remoteEP) { _TcpClient.Connect(remoteEP); }
        /// <summary>
        /// Tries the addresses in turn until one connects; the IPAddressArray reaches .NET through
        /// a conversion to IPAddress[].
        /// </summary>
        [System.Runtime.InteropServices.DispId(013)] public void Connect(VallaRel.Net.IPAddressArray ipAddresses, int port) { _TcpClient.Connect(ipAddresses, port); }
        /// <summary>
        /// Each BeginConnect overload gives .NET a lambda instead of the caller's callback. When
        /// the connect finishes, the lambda wraps the System.IAsyncResult as a
        /// VallaRel.IAsyncResult and invokes requestCallback, and a null requestCallback simply
        /// skips the call. state goes through ClrUtils.UnwrapObject first, so AsyncState later
        /// holds what that call returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(014)] public VallaRel.IAsyncResult BeginConnect(string host, int port, VallaRel.AsyncCallback requestCallback, object state) { return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(_TcpClient.BeginConnect(host, port, ar => { requestCallback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)); return; }, VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// Same as the overload above; the ClrObject form of state lets a wrapped value be passed
        /// directly, and both forms are unwrapped the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(015)] public VallaRel.IAsyncResult BeginConnect(string host, int port, VallaRel.AsyncCallback requestCallback, ClrObject state) { return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(_TcpClient.BeginConnect(host, port, ar => { requestCallback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)); return; }, VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        [System.Runtime.InteropServices.DispId(016)] public VallaRel.IAsyncResult BeginConnect(VallaRel.Net.IPAddress address, int port, VallaRel.AsyncCallback requestCallback, object state) { return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(_TcpClient.BeginConnect(address, port, ar => { requestCallback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)); return; }, VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        [System.Runtime.InteropServices.DispId(017)] public VallaRel.IAsyncResult BeginConnect(VallaRel.Net.IPAddress address, int port, VallaRel.AsyncCallback requestCallback, ClrObject state) { return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(_TcpClient.BeginConnect(address, port, ar => { requestCallback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)); return; }, VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        [System.Runtime.InteropServices.DispId(018)] public VallaRel.IAsyncResult BeginConnect(VallaRel.Net.IPAddressArray addresses, int port, VallaRel.AsyncCallback requestCallback, object state) { return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(_TcpClient.BeginConnect(addresses, port, ar => { requestCallback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)); return; }, VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        [System.Runtime.InteropServices.DispId(019)] public VallaRel.IAsyncResult BeginConnect(VallaRel.Net.IPAddressArray addresses, int port, VallaRel.AsyncCallback requestCallback, ClrObject state) { return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(_TcpClient.BeginConnect(addresses, port, ar => { requestCallback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)); return; }, VallaRel.Common.ClrUtils.UnwrapObject(state))); }
        /// <summary>
        /// Pass the handle from BeginConnect on this same client, either the one returned or the
        /// one the callback received. It is unwrapped back to System.IAsyncResult, and EndConnect
        /// blocks until the connect ends and rethrows any failure.
        /// </summary>
        [System.Runtime.InteropServices.DispId(020)] public void EndConnect(IAsyncResult asyncResult) { _TcpClient.EndConnect(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)); }
        [System.Runtime.InteropServices.DispId(021)] public VallaRel.Threading.Tasks.Task ConnectAsync(VallaRel.Net.IPAddress address, int port) { return _TcpClient.ConnectAsync(address, port); }
        [System.Runtime.InteropServices.DispId(022)] public VallaRel.Threading.Tasks.Task ConnectAsync(string host, int port) { return _TcpClient.ConnectAsync(host, port); }
        [System.Runtime.InteropServices.DispId(023)] public VallaRel.Threading.Tasks.Task ConnectAsync(VallaRel.Net.IPAddressArray addresses, int port) { return _TcpClient.ConnectAsync(addresses, port); }
        /// <summary>
        /// GetStream needs a connected client and throws InvalidOperationException otherwise; the
        /// stream uses the client's socket, so closing the client ends the stream too.
        /// </summary>
        [System.Runtime.InteropServices.DispId(024)] public VallaRel.Net.Sockets.NetworkStream GetStream() { return _TcpClient.GetStream(); }
        /// <summary>
        /// Close disposes the client and its socket, and later calls on it fail with
        /// ObjectDisposedException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(025)] public void Close() { _TcpClient.Close(); }
        [System.Runtime.InteropServices.DispId(026)] public override string ToString() { return _TcpClient.ToString(); }
        /// <summary>
        /// obj is passed through ClrUtils.UnwrapObject before the wrapped client's own Equals
        /// compares it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(027)] public override bool Equals(object obj) { return _TcpClient.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(028)] public bool Equals(ClrObject obj) { return _TcpClient.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(029)] public override int GetHashCode() { return _TcpClient.GetHashCode(); }
        [System.Runtime.InteropServices.DispId(030)] public System.IDisposable AsIDisposable() { return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_TcpClient); }
        /// <summary>
        /// GetType reports the wrapped client's type, while GetWrappedType calls object.GetType on
        /// this wrapper and reports the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(031)] public VallaRel.Type GetType() { return (VallaRel.Type)_TcpClient.GetType(); }
        [System.Runtime.InteropServices.DispId(032)] public VallaRel.Type GetWrappedType() { return (VallaRel.Type)base.GetType(); }
        [System.Runtime.InteropServices.DispId(033)] public object Unwrap() { return _TcpClient; }
        [System.Runtime.InteropServices.DispId(034)] public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_TcpClient); }
        [System.Runtime.InteropServices.DispId(035)] public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_TcpClient); }
    }
}
