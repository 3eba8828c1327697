/*
 * Wraps a System.Net.Sockets.SocketAsyncEventArgs, the reusable argument object for asynchronous
 * socket operations. A caller can set its buffer, remote endpoint and flags, start an operation
 * such as SocketHelper.ConnectAsync, and read the outcome back. Completion is reported through the
 * Completed event, which is reached by registering callbacks with the shared
 * ClrEventCallbacks.Instance rather than by attaching a handler directly. Properties forward to
 * the one private args object and convert buffers, endpoints, lists and user tokens between
 * VallaRel and .NET types, while the implicit operators map null to null in both directions.
 */
namespace VallaRel.Net.Sockets
{
    public class SocketAsyncEventArgs : IClrObject
    {
        /// <summary>
        /// The wrapped args object that event registrations and every property act on, so all
        /// wrappers over one args object share its buffer, token and results.
        /// </summary>
        private System.Net.Sockets.SocketAsyncEventArgs _SocketAsyncEventArgs;

        public SocketAsyncEventArgs(System.Net.Sockets.SocketAsyncEventArgs socketAsyncEventArgs)
        { _SocketAsyncEventArgs = socketAsyncEventArgs; }
        public SocketAsyncEventArgs() { _SocketAsyncEventArgs = new System.Net.Sockets.SocketAsyncEventArgs(); }
        public SocketAsyncEventArgs(VallaRel.EventArgs eventargs) : this(VallaRel.Common.ClrUtils.UnWrap<System.Net.Sockets.SocketAsyncEventArgs>(eventargs)) { }
        public static implicit operator SocketAsyncEventArgs(System.Net.Sockets.SocketAsyncEventArgs socketAsyncEventArgs) { if (socketAsyncEventArgs != null) return new SocketAsyncEventArgs(socketAsyncEventArgs); return null; }
        public static implicit operator System.Net.Sockets.SocketAsyncEventArgs(SocketAsyncEventArgs socketAsyncEventArgs) { if (socketAsyncEventArgs != null) return socketAsyncEventArgs._SocketAsyncEventArgs; return null; }
        /// <summary>
        /// Throws InvalidCastException when the ClrObject holds some other type.
        /// </summary>
        public static implicit operator SocketAsyncEventArgs(ClrObject rObject) { if (rObject != (ClrObject)null) return new SocketAsyncEventArgs((System.Net.Sockets.SocketAsyncEventArgs)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); return null; }
        public static implicit operator ClrObject(SocketAsyncEventArgs socketAsyncEventArgs) { if (socketAsyncEventArgs != null) return VallaRel.Common.ClrUtils.AsClrObject(socketAsyncEventArgs._SocketAsyncEventArgs); return null; }

        [System.Runtime.InteropServices.DispId(000)] public VallaRel.Net.Sockets.Socket AcceptSocket { get { return _SocketAsyncEventArgs.AcceptSocket; } set { _SocketAsyncEventArgs.AcceptSocket = value; } }
        /// <summary>
        /// ConnectSocket and ConnectByNameError are read-only results; after a connect by name
        /// finishes, they hold the connected socket or the resolution failure.
        /// </summary>
        [System.Runtime.InteropServices.DispId(001)] public VallaRel.Net.Sockets.Socket ConnectSocket { get { return _SocketAsyncEventArgs.ConnectSocket; } }
        /// <summary>
        /// Buffer, Offset and Count are read-only here and change only through SetBuffer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(002)] public VallaRel.ByteArray Buffer { get { return _SocketAsyncEventArgs.Buffer; } }
        [System.Runtime.InteropServices.DispId(003)] public int Offset { get { return _SocketAsyncEventArgs.Offset; } }
        [System.Runtime.InteropServices.DispId(004)] public int Count { get { return _SocketAsyncEventArgs.Count; } }
        /// <summary>
        /// Buffer and BufferList are alternatives, and the .NET type throws when one is assigned
        /// while the other is set. The value assigned here is unwrapped to
        /// IList&lt;ArraySegment&lt;byte&gt;&gt;.
        /// </summary>
        [System.Runtime.InteropServices.DispId(005)] public VallaRel.Collections.Generic.GenericIList BufferList { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_SocketAsyncEventArgs.BufferList); } set { _SocketAsyncEventArgs.BufferList = VallaRel.Common.ClrUtils.UnWrap<System.Collections.Generic.IList<System.ArraySegment<System.Byte>>>(value); } }
        /// <summary>
        /// Holds the number of bytes the last operation moved and is read after completion; 0 on a
        /// receive means the remote side closed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(006)] public int BytesTransferred { get { return _SocketAsyncEventArgs.BytesTransferred; } }
        [System.Runtime.InteropServices.DispId(007)] public bool DisconnectReuseSocket { get { return _SocketAsyncEventArgs.DisconnectReuseSocket; } set { _SocketAsyncEventArgs.DisconnectReuseSocket = value; } }
        [System.Runtime.InteropServices.DispId(008)] public System.Net.Sockets.SocketAsyncOperation LastOperation { get { return _SocketAsyncEventArgs.LastOperation; } }
        [System.Runtime.InteropServices.DispId(009)] public VallaRel.Net.Sockets.IPPacketInformation ReceiveMessageFromPacketInfo { get { return _SocketAsyncEventArgs.ReceiveMessageFromPacketInfo; } }
        [System.Runtime.InteropServices.DispId(010)] public VallaRel.Net.EndPoint RemoteEndPoint { get { return _SocketAsyncEventArgs.RemoteEndPoint; } set { _SocketAsyncEventArgs.RemoteEndPoint = value; } }
        [System.Runtime.InteropServices.DispId(011)] public VallaRel.Net.Sockets.SendPacketsElementArray SendPacketsElements { get { return _SocketAsyncEventArgs.SendPacketsElements; } set { _SocketAsyncEventArgs.SendPacketsElements = value; } }
        [System.Runtime.InteropServices.DispId(012)] public System.Net.Sockets.TransmitFileOptions SendPacketsFlags { get { return _SocketAsyncEventArgs.SendPacketsFlags; } set { _SocketAsyncEventArgs.SendPacketsFlags = value; } }
        [System.Runtime.InteropServices.DispId(013)] public int SendPacketsSendSize { get { return _SocketAsyncEventArgs.SendPacketsSendSize; } set { _SocketAsyncEventArgs.SendPacketsSendSize = value; } }
        /// <summary>
        /// Holds the outcome of the last operation, because completion reports errors here rather
        /// than by throwing; Success means the operation worked, and any other value names the
        /// failure.
        /// </summary>
        [System.Runtime.InteropServices.DispId(014)] public System.Net.Sockets.SocketError SocketError { get { return _SocketAsyncEventArgs.SocketError; } set { _SocketAsyncEventArgs.SocketError = value; } }
        [System.Runtime.InteropServices.DispId(015)] public VallaRel.Exception ConnectByNameError { get { return _SocketAsyncEventArgs.ConnectByNameError; } }
        [System.Runtime.InteropServices.DispId(016)] public System.Net.Sockets.SocketFlags SocketFlags { get { return _SocketAsyncEventArgs.SocketFlags; } set { _SocketAsyncEventArgs.SocketFlags = value; } }
        /// <summary>
        /// UserToken and UserToken_ share one slot: the first stores the object as given, while the
        /// second unwraps a ClrObject on set and wraps the stored value on get, so a value set
        /// through one is visible through the other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(017)] public System.Object UserToken { get { return _SocketAsyncEventArgs.UserToken; } set { _SocketAsyncEventArgs.UserToken = value; } }
        [System.Runtime.InteropServices.DispId(018)] public ClrObject UserToken_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_SocketAsyncEventArgs.UserToken); } set { _SocketAsyncEventArgs.UserToken = VallaRel.Common.ClrUtils.UnwrapObject(value); } }

        /// <summary>
        /// Registers a Completed callback with ClrEventCallbacks.Instance, passing the event name
        /// "Completed", the underlying args object rather than this wrapper, DelphiObject and the
        /// function pointer. The pointer and delegate forms are separate overloads, and each
        /// Remove_Completed takes the same pointer or delegate given to the matching Add_Completed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(019)] public void Add_Completed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer) {ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", _SocketAsyncEventArgs, DelphiObject, FunctionPointer);}
        [System.Runtime.InteropServices.DispId(020)] public void Remove_Completed(System.IntPtr FunctionPointer) {ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", _SocketAsyncEventArgs, FunctionPointer);}
        [System.Runtime.InteropServices.DispId(021)] public void Add_Completed(System.IntPtr DelphiObject, System.Delegate ADelegate) {ClrEventCallbacks.Instance.RegisterEventCallBack("Completed", _SocketAsyncEventArgs, DelphiObject, ADelegate);}
        [System.Runtime.InteropServices.DispId(022)] public void Remove_Completed(System.Delegate ADelegate) {ClrEventCallbacks.Instance.UnRegisterEventCallBack("Completed", _SocketAsyncEventArgs, ADelegate);}
        /// <summary>
        /// offset and count must describe a range inside buffer, or .NET throws
        /// ArgumentOutOfRangeException; for example, a 1024-byte buffer allows offset 512 with a
        /// count of up to 512.
        /// </summary>
        [System.Runtime.InteropServices.DispId(023)] public void SetBuffer(VallaRel.ByteArray buffer, int offset, int count) { _SocketAsyncEventArgs.SetBuffer(buffer, offset, count); }
        /// <summary>
        /// Moves the window over the buffer already set without replacing it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(024)] public void SetBuffer(int offset, int count) { _SocketAsyncEventArgs.SetBuffer(offset, count); }
        /// <summary>
        /// Releases the args object for good, after which it can no longer start an operation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(025)] public void Dispose() { _SocketAsyncEventArgs.Dispose(); }
        [System.Runtime.InteropServices.DispId(026)] public override string ToString() { return _SocketAsyncEventArgs.ToString(); }
        /// <summary>
        /// obj is passed through ClrUtils.UnwrapObject before the wrapped args object's own Equals
        /// compares it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(027)] public override bool Equals(object obj) { return _SocketAsyncEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(028)] public bool Equals(ClrObject obj) { return _SocketAsyncEventArgs.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }
        [System.Runtime.InteropServices.DispId(029)] public override int GetHashCode() { return _SocketAsyncEventArgs.GetHashCode(); }
        [System.Runtime.InteropServices.DispId(030)] public VallaRel.EventArgs AsEventArgs() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.EventArgs>(_SocketAsyncEventArgs); }
        [System.Runtime.InteropServices.DispId(031)] public System.IDisposable AsIDisposable() { return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(_SocketAsyncEventArgs); }
        /// <summary>
        /// GetType reports the wrapped args object's type, while GetWrappedType reports this
        /// wrapper's own type through object.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(032)] public VallaRel.Type GetType() { return (VallaRel.Type)_SocketAsyncEventArgs.GetType(); }
        [System.Runtime.InteropServices.DispId(033)] public VallaRel.Type GetWrappedType() { return (VallaRel.Type)base.GetType(); }
        [System.Runtime.InteropServices.DispId(034)] public object Unwrap() { return _SocketAsyncEventArgs; }
        [System.Runtime.InteropServices.DispId(035)] public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_SocketAsyncEventArgs); }
        [System.Runtime.InteropServices.DispId(036)] public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_SocketAsyncEventArgs); }
    }
}
