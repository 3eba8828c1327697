/*
 * Exposes a framework named-pipe client stream to late-bound callers by holding one
 * System.IO.Pipes.NamedPipeClientStream and forwarding each property and method to it. Arguments
 * that arrive as VallaRel types, such as byte arrays, handles, async results, tokens and streams,
 * are cast or unwrapped to framework types on the way in. Framework results are cast or wrapped
 * back into VallaRel types on the way out. The implicit operators and the Unwrap and AsClrObject
 * members let the same stream move between wrapper form, raw framework form and ClrObject form,
 * and the operators map null to null. Callers construct the stream, call Connect before reading or
 * writing, use the synchronous, Begin/End or async members, and finish with Close or Dispose.
 */
namespace VallaRel.IO.Pipes {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Holds no state of its own beyond the wrapped stream, so two wrappers built around one
    /// framework object act on the same pipe.
    /// </summary>
    public class @NamedPipeClientStream : IClrObject {
        
        /// <summary>
        /// The stream that every member forwards to. It is assigned only in the constructors. If
        /// the constructor taking a framework stream is given null, this stays null and each later
        /// member call throws NullReferenceException.
        /// </summary>
        private System.IO.Pipes.NamedPipeClientStream _NamedPipeClientStream;

        /// <summary>
        /// Adopts an existing framework stream without copying or checking it. The implicit
        /// conversion from the framework type routes through here but returns null for a null input
        /// instead of building a wrapper.
        /// </summary>
        public @NamedPipeClientStream(System.IO.Pipes.NamedPipeClientStream namedPipeClientStream) {
            _NamedPipeClientStream = namedPipeClientStream;
        }        
        /// <summary>
        /// Per the framework, a name-only client targets the local machine with InOut direction.
        /// </summary>
        public @NamedPipeClientStream(String pipeName) {
            _NamedPipeClientStream = new System.IO.Pipes.NamedPipeClientStream(pipeName);
        }
        /// <summary>
        /// Direction defaults to InOut here, so the pipe can both read and write once connected.
        /// </summary>
        public @NamedPipeClientStream(String serverName, String pipeName) {
            _NamedPipeClientStream = new System.IO.Pipes.NamedPipeClientStream(serverName, pipeName);
        }
        public @NamedPipeClientStream(String serverName, String pipeName, System.IO.Pipes.PipeDirection direction) {
            _NamedPipeClientStream = new System.IO.Pipes.NamedPipeClientStream(serverName, pipeName, direction);
        }
        public @NamedPipeClientStream(String serverName, String pipeName, System.IO.Pipes.PipeDirection direction, System.IO.Pipes.PipeOptions options) {
            _NamedPipeClientStream = new System.IO.Pipes.NamedPipeClientStream(serverName, pipeName, direction, options);
        }
        public @NamedPipeClientStream(String serverName, String pipeName, System.IO.Pipes.PipeDirection direction, System.IO.Pipes.PipeOptions options, System.Security.Principal.TokenImpersonationLevel impersonationLevel) {
            _NamedPipeClientStream = new System.IO.Pipes.NamedPipeClientStream(serverName, pipeName, direction, options, impersonationLevel);
        }
        public @NamedPipeClientStream(String serverName, String pipeName, System.IO.Pipes.PipeDirection direction, System.IO.Pipes.PipeOptions options, System.Security.Principal.TokenImpersonationLevel impersonationLevel, System.IO.HandleInheritability inheritability) {
            _NamedPipeClientStream = new System.IO.Pipes.NamedPipeClientStream(serverName, pipeName, direction, options, impersonationLevel, inheritability);
        }
        /// <summary>
        /// Takes PipeAccessRights in place of a PipeDirection, so the handle's access is requested
        /// as explicit rights rather than derived from a direction.
        /// </summary>
        public @NamedPipeClientStream(String serverName, String pipeName, System.IO.Pipes.PipeAccessRights desiredAccessRights, System.IO.Pipes.PipeOptions options, System.Security.Principal.TokenImpersonationLevel impersonationLevel, System.IO.HandleInheritability inheritability) {
            _NamedPipeClientStream = new System.IO.Pipes.NamedPipeClientStream(serverName, pipeName, desiredAccessRights, options, impersonationLevel, inheritability);
        }
        /// <summary>
        /// Wraps an already opened handle. The VallaRel handle is cast to the framework
        /// SafePipeHandle type first. isConnected tells the framework whether that handle is
        /// already connected, so Connect need not be called on it.
        /// </summary>
        public @NamedPipeClientStream(System.IO.Pipes.PipeDirection direction, Boolean isAsync, Boolean isConnected, VallaRel.Win32.SafeHandles.SafePipeHandle safePipeHandle) {
            _NamedPipeClientStream = new System.IO.Pipes.NamedPipeClientStream(direction, isAsync, isConnected, (Microsoft.Win32.SafeHandles.SafePipeHandle)safePipeHandle);
        }
        /// <summary>
        /// Recovers the framework object behind a PipeStream wrapper with UnWrap and chains to the
        /// adopting constructor, so both wrappers end up over the same stream.
        /// </summary>
        public @NamedPipeClientStream(VallaRel.IO.Pipes.PipeStream pipestream) : this(VallaRel.Common.ClrUtils.UnWrap<System.IO.Pipes.NamedPipeClientStream>(pipestream)) {}
        /// <summary>
        /// Each conversion builds a new wrapper. Converting the same framework stream twice
        /// therefore gives two distinct wrapper references over one stream.
        /// </summary>
        public static implicit operator NamedPipeClientStream(System.IO.Pipes.NamedPipeClientStream namedpipeclientstream) {
            if (!(namedpipeclientstream == null)) {                
                return new NamedPipeClientStream(namedpipeclientstream);
            }
            else {
                return null;
            }
        }
        /// <summary>
        /// Hands back the held framework object itself, so no new stream is created.
        /// </summary>
        public static implicit operator System.IO.Pipes.NamedPipeClientStream(NamedPipeClientStream namedpipeclientstream) {
            if (!(namedpipeclientstream == null)) {                
                return namedpipeclientstream._NamedPipeClientStream;
            }
            else {
                return null;
            }
        }
        /// <summary>
        /// The object that UnwrapObject yields is cast to the framework pipe type. If it is some
        /// other type, the cast throws InvalidCastException rather than returning null.
        /// </summary>
        public static implicit operator NamedPipeClientStream(ClrObject rObject) {
            if (!(rObject == null)) {
                return new NamedPipeClientStream((System.IO.Pipes.NamedPipeClientStream)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else {
                return null;
            }
        }
        /// <summary>
        /// Goes through ClrUtils.AsClrObject on the framework stream, the same call the AsClrObject
        /// member makes, but with a null check first.
        /// </summary>
        public static implicit operator ClrObject(NamedPipeClientStream namedpipeclientstream) {
            if (!(namedpipeclientstream == null)) {                
                return VallaRel.Common.ClrUtils.AsClrObject(namedpipeclientstream._NamedPipeClientStream);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Each member carries its own dispatch ID, numbered in order from 0 to 63, and overloads
        /// such as the two Connect methods get separate IDs. Late-bound callers reach members by
        /// these numbers, so renumbering changes what existing callers invoke.
        /// </summary>
        [DispId(0)]
        public Int32 NumberOfServerInstances {
            get {
                return _NamedPipeClientStream.NumberOfServerInstances;
            }
        }

        [DispId(1)]
        public Boolean IsConnected {
            get {
                return _NamedPipeClientStream.IsConnected;
            }
        }

        [DispId(2)]
        public Boolean IsAsync {
            get {
                return _NamedPipeClientStream.IsAsync;
            }
        }

        [DispId(3)]
        public Boolean IsMessageComplete {
            get {
                return _NamedPipeClientStream.IsMessageComplete;
            }
        }

        [DispId(4)]
        public System.IO.Pipes.PipeTransmissionMode TransmissionMode {
            get {
                return _NamedPipeClientStream.TransmissionMode;
            }
        }

        [DispId(5)]
        public Int32 InBufferSize {
            get {
                return _NamedPipeClientStream.InBufferSize;
            }
        }

        [DispId(6)]
        public Int32 OutBufferSize {
            get {
                return _NamedPipeClientStream.OutBufferSize;
            }
        }

        [DispId(7)]
        public System.IO.Pipes.PipeTransmissionMode ReadMode {
            get {
                return _NamedPipeClientStream.ReadMode;
            }
            set {
                _NamedPipeClientStream.ReadMode = value;
            }
        }

        /// <summary>
        /// The framework handle is cast to the VallaRel handle type. Reading it does not detach or
        /// close the handle, which stays owned by the stream.
        /// </summary>
        [DispId(8)]
        public VallaRel.Win32.SafeHandles.SafePipeHandle SafePipeHandle {
            get {
                return (VallaRel.Win32.SafeHandles.SafePipeHandle)_NamedPipeClientStream.SafePipeHandle;
            }
        }

        [DispId(9)]
        public Boolean CanRead {
            get {
                return _NamedPipeClientStream.CanRead;
            }
        }

        [DispId(10)]
        public Boolean CanWrite {
            get {
                return _NamedPipeClientStream.CanWrite;
            }
        }

        /// <summary>
        /// Pipe streams report CanSeek as false. The framework throws NotSupportedException from
        /// Length, Position, Seek and SetLength on pipes, and these members forward unchanged, so
        /// callers get that exception.
        /// </summary>
        [DispId(11)]
        public Boolean CanSeek {
            get {
                return _NamedPipeClientStream.CanSeek;
            }
        }

        [DispId(12)]
        public Int64 Length {
            get {
                return _NamedPipeClientStream.Length;
            }
        }

        [DispId(13)]
        public Int64 Position {
            get {
                return _NamedPipeClientStream.Position;
            }
            set {
                _NamedPipeClientStream.Position = value;
            }
        }

        /// <summary>
        /// When CanTimeout is false, the base Stream getters and setters for ReadTimeout and
        /// WriteTimeout throw InvalidOperationException. Check this property before using them.
        /// </summary>
        [DispId(14)]
        public Boolean CanTimeout {
            get {
                return _NamedPipeClientStream.CanTimeout;
            }
        }

        [DispId(15)]
        public Int32 ReadTimeout {
            get {
                return _NamedPipeClientStream.ReadTimeout;
            }
            set {
                _NamedPipeClientStream.ReadTimeout = value;
            }
        }

        [DispId(16)]
        public Int32 WriteTimeout {
            get {
                return _NamedPipeClientStream.WriteTimeout;
            }
            set {
                _NamedPipeClientStream.WriteTimeout = value;
            }
        }

        /// <summary>
        /// Blocks with no time limit until a server instance accepts the connection.
        /// </summary>
        [DispId(17)]
        public void Connect() {
            _NamedPipeClientStream.Connect();
        }

        /// <summary>
        /// The timeout is in milliseconds, and the framework throws TimeoutException if no server
        /// accepts within it. For example, 5000 waits up to five seconds.
        /// </summary>
        [DispId(18)]
        public void Connect(Int32 timeout) {
            _NamedPipeClientStream.Connect(timeout);
        }

        /// <summary>
        /// Flushes the stream..
        /// </summary>
        [DispId(19)]
        public void Flush() {
            _NamedPipeClientStream.Flush();
        }

        /// <summary>
        /// The ByteArray is cast to byte[] before reading. Data is stored from offset onward, and
        /// up to count bytes are read. For example, with a 10-byte buffer, offset 2 and count 8,
        /// bytes land in positions 2 to 9. The return value is the number actually read, and 0
        /// means the other end closed.
        /// </summary>
        [DispId(20)]
        public Int32 Read(VallaRel.ByteArray buffer, Int32 offset, Int32 count) {
            return _NamedPipeClientStream.Read((byte[])buffer, offset, count);
        }

        [DispId(21)]
        public VallaRel.IAsyncResult BeginRead(VallaRel.ByteArray buffer, Int32 offset, Int32 count, VallaRel.AsyncCallback callback, Object state) {
            // The framework callback is adapted so the script callback receives a wrapped
            // IAsyncResult. The callback is invoked when the read completes, on the thread that
            // completes it, unless it is null. State is unwrapped first, so AsyncState on the
            // result holds the underlying object.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(_NamedPipeClientStream.BeginRead((byte[])buffer, offset, count, new System.AsyncCallback((System.IAsyncResult ar) => { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)); }), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Takes a ClrObject for state so late-bound callers holding a ClrObject can pick this
        /// overload. Otherwise it matches the Object overload, including unwrapping the state.
        /// </summary>
        [DispId(22)]
        public VallaRel.IAsyncResult BeginRead(VallaRel.ByteArray buffer, Int32 offset, Int32 count, VallaRel.AsyncCallback callback, ClrObject state) {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(_NamedPipeClientStream.BeginRead((byte[])buffer, offset, count, new System.AsyncCallback((System.IAsyncResult ar) => { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)); }), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// The wrapped result is turned back into the framework IAsyncResult. It must be the one
        /// returned by BeginRead on this same stream, and EndRead blocks until that read finishes.
        /// </summary>
        [DispId(23)]
        public Int32 EndRead(VallaRel.IAsyncResult asyncResult) {
            return _NamedPipeClientStream.EndRead(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(24)]
        public void Write(VallaRel.ByteArray buffer, Int32 offset, Int32 count) {
            _NamedPipeClientStream.Write((byte[])buffer, offset, count);
        }

        [DispId(25)]
        public VallaRel.IAsyncResult BeginWrite(VallaRel.ByteArray buffer, Int32 offset, Int32 count, VallaRel.AsyncCallback callback, Object state) {
            // Same adaptation as BeginRead: the callback gets a wrapped result on completion and
            // is skipped if null.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(_NamedPipeClientStream.BeginWrite((byte[])buffer, offset, count, new System.AsyncCallback((System.IAsyncResult ar) => { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)); }), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// ClrObject counterpart of the BeginWrite above, with the same callback adaptation and
        /// state unwrapping.
        /// </summary>
        [DispId(26)]
        public VallaRel.IAsyncResult BeginWrite(VallaRel.ByteArray buffer, Int32 offset, Int32 count, VallaRel.AsyncCallback callback, ClrObject state) {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(_NamedPipeClientStream.BeginWrite((byte[])buffer, offset, count, new System.AsyncCallback((System.IAsyncResult ar) => { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)); }), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Pass the result from BeginWrite on this stream. The call waits for the write to finish
        /// and rethrows any error it raised.
        /// </summary>
        [DispId(27)]
        public void EndWrite(VallaRel.IAsyncResult asyncResult) {
            _NamedPipeClientStream.EndWrite(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// Returns Int32 so that -1 can signal end of stream while 0 to 255 carry byte values.
        /// </summary>
        [DispId(28)]
        public Int32 ReadByte() {
            return _NamedPipeClientStream.ReadByte();
        }

        [DispId(29)]
        public void WriteByte(Byte value) {
            _NamedPipeClientStream.WriteByte(value);
        }

        /// <summary>
        /// Blocks until the other end has read every byte written so far, which lets a writer know
        /// the data was consumed and not just buffered.
        /// </summary>
        [DispId(30)]
        public void WaitForPipeDrain() {
            _NamedPipeClientStream.WaitForPipeDrain();
        }

        /// <summary>
        /// The framework security object is cast to the VallaRel PipeSecurity type.
        /// SetAccessControl below casts back the other way.
        /// </summary>
        [DispId(31)]
        public VallaRel.IO.Pipes.PipeSecurity GetAccessControl() {
            return (VallaRel.IO.Pipes.PipeSecurity)_NamedPipeClientStream.GetAccessControl();
        }

        [DispId(32)]
        public void SetAccessControl(VallaRel.IO.Pipes.PipeSecurity pipeSecurity) {
            _NamedPipeClientStream.SetAccessControl((System.IO.Pipes.PipeSecurity)pipeSecurity);
        }

        [DispId(33)]
        public void SetLength(Int64 value) {
            _NamedPipeClientStream.SetLength(value);
        }

        [DispId(34)]
        public Int64 Seek(Int64 offset, System.IO.SeekOrigin origin) {
            return _NamedPipeClientStream.Seek(offset, origin);
        }

        /// <summary>
        /// Data is copied from this pipe into the destination after the destination is cast to the
        /// framework Stream type. The framework Task is cast to the VallaRel Task rather than
        /// wrapped, because it carries no result.
        /// </summary>
        [DispId(35)]
        public VallaRel.Threading.Tasks.Task CopyToAsync(VallaRel.IO.Stream destination) {
            return (VallaRel.Threading.Tasks.Task)_NamedPipeClientStream.CopyToAsync((System.IO.Stream)destination);
        }

        [DispId(36)]
        public VallaRel.Threading.Tasks.Task CopyToAsync(VallaRel.IO.Stream destination, Int32 bufferSize) {
            return (VallaRel.Threading.Tasks.Task)_NamedPipeClientStream.CopyToAsync((System.IO.Stream)destination, bufferSize);
        }

        [DispId(37)]
        public VallaRel.Threading.Tasks.Task CopyToAsync(VallaRel.IO.Stream destination, Int32 bufferSize, VallaRel.Threading.CancellationToken cancellationToken) {
            return (VallaRel.Threading.Tasks.Task)_NamedPipeClientStream.CopyToAsync((System.IO.Stream)destination, bufferSize, (System.Threading.CancellationToken)cancellationToken);
        }

        [DispId(38)]
        public void CopyTo(VallaRel.IO.Stream destination) {
            _NamedPipeClientStream.CopyTo((System.IO.Stream)destination);
        }

        [DispId(39)]
        public void CopyTo(VallaRel.IO.Stream destination, Int32 bufferSize) {
            _NamedPipeClientStream.CopyTo((System.IO.Stream)destination, bufferSize);
        }

        /// <summary>
        /// Close and Dispose both release the framework stream. Afterwards the wrapper still holds
        /// the reference, but framework members called through it throw ObjectDisposedException.
        /// </summary>
        [DispId(40)]
        public void Close() {
            _NamedPipeClientStream.Close();
        }

        [DispId(41)]
        public void Dispose() {
            _NamedPipeClientStream.Dispose();
        }

        [DispId(42)]
        public VallaRel.Threading.Tasks.Task FlushAsync() {
            return (VallaRel.Threading.Tasks.Task)_NamedPipeClientStream.FlushAsync();
        }

        [DispId(43)]
        public VallaRel.Threading.Tasks.Task FlushAsync(VallaRel.Threading.CancellationToken cancellationToken) {
            return (VallaRel.Threading.Tasks.Task)_NamedPipeClientStream.FlushAsync((System.Threading.CancellationToken)cancellationToken);
        }

        /// <summary>
        /// The framework returns a Task of Int32 holding the byte count. It is wrapped as
        /// GenericTask so the count stays reachable, unlike the result-less tasks, which are cast
        /// to Task.
        /// </summary>
        [DispId(44)]
        public VallaRel.Threading.Tasks.GenericTask ReadAsync(VallaRel.ByteArray buffer, Int32 offset, Int32 count) {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_NamedPipeClientStream.ReadAsync((byte[])buffer, offset, count));
        }

        [DispId(45)]
        public VallaRel.Threading.Tasks.GenericTask ReadAsync(VallaRel.ByteArray buffer, Int32 offset, Int32 count, VallaRel.Threading.CancellationToken cancellationToken) {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_NamedPipeClientStream.ReadAsync((byte[])buffer, offset, count, (System.Threading.CancellationToken)cancellationToken));
        }

        /// <summary>
        /// Writing has no result value, so the framework Task is cast to the plain VallaRel Task,
        /// as FlushAsync and CopyToAsync do.
        /// </summary>
        [DispId(46)]
        public VallaRel.Threading.Tasks.Task WriteAsync(VallaRel.ByteArray buffer, Int32 offset, Int32 count) {
            return (VallaRel.Threading.Tasks.Task)_NamedPipeClientStream.WriteAsync((byte[])buffer, offset, count);
        }

        [DispId(47)]
        public VallaRel.Threading.Tasks.Task WriteAsync(VallaRel.ByteArray buffer, Int32 offset, Int32 count, VallaRel.Threading.CancellationToken cancellationToken) {
            return (VallaRel.Threading.Tasks.Task)_NamedPipeClientStream.WriteAsync((byte[])buffer, offset, count, (System.Threading.CancellationToken)cancellationToken);
        }

        /// <summary>
        /// Returns the raw remoting lifetime object. The underscore variant below returns the same
        /// call's result in ClrObject form for callers that need it wrapped.
        /// </summary>
        [DispId(48)]
        public Object GetLifetimeService() {
            return _NamedPipeClientStream.GetLifetimeService();
        }

        [DispId(49)]
        public VallaRel.ClrObject GetLifetimeService_() {
            return VallaRel.Common.ClrUtils.AsClrObject(_NamedPipeClientStream.GetLifetimeService());
        }

        [DispId(50)]
        public Object InitializeLifetimeService() {
            return _NamedPipeClientStream.InitializeLifetimeService();
        }

        [DispId(51)]
        public VallaRel.ClrObject InitializeLifetimeService_() {
            return VallaRel.Common.ClrUtils.AsClrObject(_NamedPipeClientStream.InitializeLifetimeService());
        }

        /// <summary>
        /// The VallaRel Type is cast to System.Type before the call, and the resulting ObjRef is
        /// cast back to the VallaRel remoting type.
        /// </summary>
        [DispId(52)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(VallaRel.Type requestedType) {
            return (VallaRel.Runtime.Remoting.ObjRef)_NamedPipeClientStream.CreateObjRef((System.Type)requestedType);
        }

        [DispId(53)]
        public override String ToString() {
            // Returns the framework stream's text, not a description of the wrapper.
            return _NamedPipeClientStream.ToString();
        }

        /// <summary>
        /// The argument is unwrapped before comparing, so equality is decided by the framework
        /// object rather than by this wrapper instance.
        /// </summary>
        [DispId(54)]
        public override Boolean Equals(Object obj) {
            return _NamedPipeClientStream.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(55)]
        public Boolean Equals(ClrObject obj) {
            return _NamedPipeClientStream.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Forwarded with Equals so that hashing and equality are both decided by the framework
        /// object.
        /// </summary>
        [DispId(56)]
        public override Int32 GetHashCode() {
            return _NamedPipeClientStream.GetHashCode();
        }

        /// <summary>
        /// Passes the held framework stream to ClrUtils.Wrap to get it viewed as a PipeStream
        /// wrapper. The PipeStream constructor above can turn that view back into this type.
        /// </summary>
        [DispId(57)]
        public VallaRel.IO.Pipes.PipeStream AsPipeStream() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IO.Pipes.PipeStream>(_NamedPipeClientStream);
        }

        /// <summary>
        /// Passes the same framework stream to ClrUtils.Wrap for an IDisposable view of it.
        /// </summary>
        [DispId(58)]
        public VallaRel.IDisposable AsIDisposable() {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IDisposable>(_NamedPipeClientStream);
        }
                
        /// <summary>
        /// Reports the framework stream's runtime type, not this wrapper's. It has the same
        /// signature shape as Object.GetType and takes precedence over it for calls made through
        /// this type.
        /// </summary>
        [DispId(59)]
        public VallaRel.Type GetType() {
            return (VallaRel.Type)_NamedPipeClientStream.GetType();
        }

        /// <summary>
        /// base.GetType() yields the runtime type of this wrapper class, cast to VallaRel.Type, so
        /// this is the member that reports the wrapper's own type.
        /// </summary>
        [DispId(60)]
        public VallaRel.Type GetWrappedType() {
            return (VallaRel.Type)base.GetType();
        }

        /// <summary>
        /// Returns the held framework object directly, typed as Object.
        /// </summary>
        [DispId(61)]
        public Object Unwrap() {
            return (System.Object)_NamedPipeClientStream;
        }

        [DispId(62)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_NamedPipeClientStream);
        }

        /// <summary>
        /// Same ClrUtils.AsClrObject call as the implicit ClrObject conversion, without the null
        /// check, since it runs on an existing instance.
        /// </summary>
        [DispId(63)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_NamedPipeClientStream);
        }

    }
}
