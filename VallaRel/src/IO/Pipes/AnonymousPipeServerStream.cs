/*
 * Wraps a System.IO.Pipes.AnonymousPipeServerStream so that callers working through ClrObject,
 * ByteArray and the other VallaRel types can drive it, with each wrapper holding one inner stream
 * in a private field. Every member forwards to that inner stream. Arguments and results that cross
 * the boundary go through ClrUtils: state objects and async results are unwrapped on the way in
 * and wrapped on the way out, and callbacks get an adapter that does this too. The implicit
 * operators let a wrapper and the raw stream stand in for each other, and both map null to null.
 */
using System;
using VallaRel.Common;

namespace VallaRel.IO.Pipes
{
    public class AnonymousPipeServerStream : IClrObject
    {
        /// <summary>
        /// The single inner stream that every member calls. The first constructor stores it as
        /// given, so a null argument leaves the wrapper built but makes every later member throw
        /// NullReferenceException.
        /// </summary>
        private System.IO.Pipes.AnonymousPipeServerStream _AnonymousPipeServerStream;

        public AnonymousPipeServerStream(System.IO.Pipes.AnonymousPipeServerStream anonymousPipeServerStream) { _AnonymousPipeServerStream = anonymousPipeServerStream; }

        /// <summary>
        /// With no direction given, the inner stream is created with PipeDirection.Out, so this
        /// side can only write.
        /// </summary>
        public AnonymousPipeServerStream() { _AnonymousPipeServerStream = new System.IO.Pipes.AnonymousPipeServerStream(); }

        /// <summary>
        /// Anonymous pipes are one-way, so PipeDirection.InOut makes the inner constructor throw
        /// NotSupportedException.
        /// </summary>
        public AnonymousPipeServerStream(System.IO.Pipes.PipeDirection direction) { _AnonymousPipeServerStream = new System.IO.Pipes.AnonymousPipeServerStream(direction); }

        public AnonymousPipeServerStream(System.IO.Pipes.PipeDirection direction, System.IO.HandleInheritability inheritability) { _AnonymousPipeServerStream = new System.IO.Pipes.AnonymousPipeServerStream(direction, inheritability); }

        public AnonymousPipeServerStream(System.IO.Pipes.PipeDirection direction, System.IO.HandleInheritability inheritability, int bufferSize) { _AnonymousPipeServerStream = new System.IO.Pipes.AnonymousPipeServerStream(direction, inheritability, bufferSize); }

        /// <summary>
        /// The VallaRel.IO.Pipes.PipeSecurity argument is passed where the inner constructor takes
        /// the system type, so that argument must convert implicitly to it.
        /// </summary>
        public AnonymousPipeServerStream(System.IO.Pipes.PipeDirection direction, System.IO.HandleInheritability inheritability, int bufferSize, VallaRel.IO.Pipes.PipeSecurity pipeSecurity) { _AnonymousPipeServerStream = new System.IO.Pipes.AnonymousPipeServerStream(direction, inheritability, bufferSize, pipeSecurity); }

        public AnonymousPipeServerStream(System.IO.Pipes.PipeDirection direction, VallaRel.Win32.SafeHandles.SafePipeHandle serverSafePipeHandle, VallaRel.Win32.SafeHandles.SafePipeHandle clientSafePipeHandle) { _AnonymousPipeServerStream = new System.IO.Pipes.AnonymousPipeServerStream(direction, serverSafePipeHandle, clientSafePipeHandle); }


        /// <summary>
        /// The base-class wrapper is unwrapped to the concrete server stream type and then handed
        /// to the storing constructor.
        /// </summary>
        public AnonymousPipeServerStream(VallaRel.IO.Pipes.PipeStream pipestream) : this(ClrUtils.UnWrap<System.IO.Pipes.AnonymousPipeServerStream>(pipestream)) { }

        /// <summary>
        /// Implicit operators convert a wrapper and a raw stream into each other, and null maps to
        /// null in each case. The raw-to-wrapper operator builds a new wrapper on every call, so
        /// two conversions of the same stream give two distinct wrappers around one stream.
        /// </summary>
        public static implicit operator AnonymousPipeServerStream(System.IO.Pipes.AnonymousPipeServerStream anonymousPipeServerStream) { return anonymousPipeServerStream != null ? new AnonymousPipeServerStream(anonymousPipeServerStream) : null; }

        public static implicit operator System.IO.Pipes.AnonymousPipeServerStream(AnonymousPipeServerStream anonymousPipeServerStream) { return anonymousPipeServerStream != null ? anonymousPipeServerStream._AnonymousPipeServerStream : null; }

        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding anything other than an
        /// AnonymousPipeServerStream throws InvalidCastException here.
        /// </summary>
        public static implicit operator AnonymousPipeServerStream(ClrObject rObject) { return rObject != null ? new AnonymousPipeServerStream((System.IO.Pipes.AnonymousPipeServerStream)ClrUtils.UnwrapObject(rObject)) : null; }

        public static implicit operator ClrObject(AnonymousPipeServerStream anonymousPipeServerStream) { return anonymousPipeServerStream != null ? ClrUtils.AsClrObject(anonymousPipeServerStream._AnonymousPipeServerStream) : null; }


        /// <summary>
        /// The DispId values run from 0 to 63 in member order. Callers that bind by dispatch id
        /// depend on each number staying fixed, so new members should take fresh ids rather than
        /// renumbering.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Win32.SafeHandles.SafePipeHandle ClientSafePipeHandle { get { return _AnonymousPipeServerStream.ClientSafePipeHandle; } }


        [System.Runtime.InteropServices.DispId(1)]
        public System.IO.Pipes.PipeTransmissionMode TransmissionMode { get { return _AnonymousPipeServerStream.TransmissionMode; } }


        /// <summary>
        /// Only a setter is exposed. Anonymous pipes support just byte mode, so setting Message
        /// throws NotSupportedException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.IO.Pipes.PipeTransmissionMode ReadMode { set { _AnonymousPipeServerStream.ReadMode = value; } }


        [System.Runtime.InteropServices.DispId(3)]
        public bool IsConnected { get { return _AnonymousPipeServerStream.IsConnected; } }


        [System.Runtime.InteropServices.DispId(4)]
        public bool IsAsync { get { return _AnonymousPipeServerStream.IsAsync; } }


        [System.Runtime.InteropServices.DispId(5)]
        public bool IsMessageComplete { get { return _AnonymousPipeServerStream.IsMessageComplete; } }


        [System.Runtime.InteropServices.DispId(6)]
        public int InBufferSize { get { return _AnonymousPipeServerStream.InBufferSize; } }


        [System.Runtime.InteropServices.DispId(7)]
        public int OutBufferSize { get { return _AnonymousPipeServerStream.OutBufferSize; } }


        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Win32.SafeHandles.SafePipeHandle SafePipeHandle { get { return _AnonymousPipeServerStream.SafePipeHandle; } }


        [System.Runtime.InteropServices.DispId(9)]
        public bool CanRead { get { return _AnonymousPipeServerStream.CanRead; } }


        [System.Runtime.InteropServices.DispId(10)]
        public bool CanWrite { get { return _AnonymousPipeServerStream.CanWrite; } }


        /// <summary>
        /// Pipes cannot seek, so this is false. Length, Position, Seek and SetLength below then
        /// throw NotSupportedException on the inner stream.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public bool CanSeek { get { return _AnonymousPipeServerStream.CanSeek; } }


        [System.Runtime.InteropServices.DispId(12)]
        public long Length { get { return _AnonymousPipeServerStream.Length; } }


        [System.Runtime.InteropServices.DispId(13)]
        public long Position { get { return _AnonymousPipeServerStream.Position; } set { _AnonymousPipeServerStream.Position = value; } }


        [System.Runtime.InteropServices.DispId(14)]
        public bool CanTimeout { get { return _AnonymousPipeServerStream.CanTimeout; } }


        [System.Runtime.InteropServices.DispId(15)]
        public int ReadTimeout { get { return _AnonymousPipeServerStream.ReadTimeout; } set { _AnonymousPipeServerStream.ReadTimeout = value; } }


        [System.Runtime.InteropServices.DispId(16)]
        public int WriteTimeout { get { return _AnonymousPipeServerStream.WriteTimeout; } set { _AnonymousPipeServerStream.WriteTimeout = value; } }

        [System.Runtime.InteropServices.DispId(17)]
        public string GetClientHandleAsString() { return _AnonymousPipeServerStream.GetClientHandleAsString(); }

        [System.Runtime.InteropServices.DispId(18)]
        public void DisposeLocalCopyOfClientHandle() { _AnonymousPipeServerStream.DisposeLocalCopyOfClientHandle(); }

        [System.Runtime.InteropServices.DispId(19)]
        public void Flush() { _AnonymousPipeServerStream.Flush(); }

        [System.Runtime.InteropServices.DispId(20)]
        public int Read(ByteArray buffer, int offset, int count) { return _AnonymousPipeServerStream.Read(buffer, offset, count); }

        /// <summary>
        /// A non-null callback is wrapped in a System.AsyncCallback that wraps the raw result
        /// before invoking it, so the caller's callback sees the same wrapped form this method
        /// returns. A null callback stays null. The state is unwrapped so the inner stream stores
        /// the raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, object state) { return ClrUtils.Wrap<IAsyncResult>(_AnonymousPipeServerStream.BeginRead(buffer, offset, count, callback != null ? new System.AsyncCallback(ar => callback.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))) : null, ClrUtils.UnwrapObject(state))); }

        /// <summary>
        /// Same body as the object overload, taken when the state is already a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state) { return ClrUtils.Wrap<IAsyncResult>(_AnonymousPipeServerStream.BeginRead(buffer, offset, count, callback != null ? new System.AsyncCallback(ar => callback.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))) : null, ClrUtils.UnwrapObject(state))); }

        /// <summary>
        /// The wrapped result from BeginRead is unwrapped back to the system IAsyncResult. It
        /// returns the byte count, where 0 means the writer closed its end.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public int EndRead(IAsyncResult asyncResult) { return _AnonymousPipeServerStream.EndRead(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)); }

        [System.Runtime.InteropServices.DispId(24)]
        public void Write(ByteArray buffer, int offset, int count) { _AnonymousPipeServerStream.Write(buffer, offset, count); }

        /// <summary>
        /// Builds its callback and state the same way as BeginRead, and EndWrite must receive the
        /// wrapped result this method returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public IAsyncResult BeginWrite(ByteArray buffer, int offset, int count, AsyncCallback callback, object state) { return ClrUtils.Wrap<IAsyncResult>(_AnonymousPipeServerStream.BeginWrite(buffer, offset, count, callback != null ? new System.AsyncCallback(ar => callback.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))) : null, ClrUtils.UnwrapObject(state))); }

        [System.Runtime.InteropServices.DispId(26)]
        public IAsyncResult BeginWrite(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state) { return ClrUtils.Wrap<IAsyncResult>(_AnonymousPipeServerStream.BeginWrite(buffer, offset, count, callback != null ? new System.AsyncCallback(ar => callback.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))) : null, ClrUtils.UnwrapObject(state))); }

        [System.Runtime.InteropServices.DispId(27)]
        public void EndWrite(IAsyncResult asyncResult) { _AnonymousPipeServerStream.EndWrite(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)); }

        /// <summary>
        /// Returns the next byte as 0 to 255, or -1 at end of stream.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public int ReadByte() { return _AnonymousPipeServerStream.ReadByte(); }

        [System.Runtime.InteropServices.DispId(29)]
        public void WriteByte(byte value) { _AnonymousPipeServerStream.WriteByte(value); }

        /// <summary>
        /// Blocks until the other end has read everything written. This is supported only on
        /// Windows.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public void WaitForPipeDrain() { _AnonymousPipeServerStream.WaitForPipeDrain(); }

        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.IO.Pipes.PipeSecurity GetAccessControl() { return _AnonymousPipeServerStream.GetAccessControl(); }

        [System.Runtime.InteropServices.DispId(32)]
        public void SetAccessControl(VallaRel.IO.Pipes.PipeSecurity pipeSecurity) { _AnonymousPipeServerStream.SetAccessControl(pipeSecurity); }

        [System.Runtime.InteropServices.DispId(33)]
        public void SetLength(long value) { _AnonymousPipeServerStream.SetLength(value); }

        [System.Runtime.InteropServices.DispId(34)]
        public long Seek(long offset, System.IO.SeekOrigin origin) { return _AnonymousPipeServerStream.Seek(offset, origin); }

        /// <summary>
        /// The destination is passed straight to the inner stream, so it must convert to
        /// System.IO.Stream.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Threading.Tasks.Task CopyToAsync(Stream destination) { return _AnonymousPipeServerStream.CopyToAsync(destination); }

        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Threading.Tasks.Task CopyToAsync(Stream destination, int bufferSize) { return _AnonymousPipeServerStream.CopyToAsync(destination, bufferSize); }

        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.Threading.Tasks.Task CopyToAsync(Stream destination, int bufferSize, VallaRel.Threading.CancellationToken cancellationToken) { return _AnonymousPipeServerStream.CopyToAsync(destination, bufferSize, cancellationToken); }

        [System.Runtime.InteropServices.DispId(38)]
        public void CopyTo(Stream destination) { _AnonymousPipeServerStream.CopyTo(destination); }

        [System.Runtime.InteropServices.DispId(39)]
        public void CopyTo(Stream destination, int bufferSize) { _AnonymousPipeServerStream.CopyTo(destination, bufferSize); }

        /// <summary>
        /// Close and Dispose release the inner stream, but this wrapper stays usable as an object.
        /// Later reads or writes through it throw ObjectDisposedException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public void Close() { _AnonymousPipeServerStream.Close(); }

        [System.Runtime.InteropServices.DispId(41)]
        public void Dispose() { _AnonymousPipeServerStream.Dispose(); }

        [System.Runtime.InteropServices.DispId(42)]
        public VallaRel.Threading.Tasks.Task FlushAsync() { return _AnonymousPipeServerStream.FlushAsync(); }

        [System.Runtime.InteropServices.DispId(43)]
        public VallaRel.Threading.Tasks.Task FlushAsync(VallaRel.Threading.CancellationToken cancellationToken) { return _AnonymousPipeServerStream.FlushAsync(cancellationToken); }

        /// <summary>
        /// The inner Task&lt;int&gt; is wrapped as a GenericTask, whose result is the number of
        /// bytes read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public VallaRel.Threading.Tasks.GenericTask ReadAsync(ByteArray buffer, int offset, int count) { return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_AnonymousPipeServerStream.ReadAsync(buffer, offset, count)); }

        [System.Runtime.InteropServices.DispId(45)]
        public VallaRel.Threading.Tasks.GenericTask ReadAsync(ByteArray buffer, int offset, int count, VallaRel.Threading.CancellationToken cancellationToken) { return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_AnonymousPipeServerStream.ReadAsync(buffer, offset, count, cancellationToken)); }

        /// <summary>
        /// Unlike ReadAsync, the returned task is passed through without ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public VallaRel.Threading.Tasks.Task WriteAsync(ByteArray buffer, int offset, int count) { return _AnonymousPipeServerStream.WriteAsync(buffer, offset, count); }

        [System.Runtime.InteropServices.DispId(47)]
        public VallaRel.Threading.Tasks.Task WriteAsync(ByteArray buffer, int offset, int count, VallaRel.Threading.CancellationToken cancellationToken) { return _AnonymousPipeServerStream.WriteAsync(buffer, offset, count, cancellationToken); }

        [System.Runtime.InteropServices.DispId(48)]
        public object GetLifetimeService() { return _AnonymousPipeServerStream.GetLifetimeService(); }

        /// <summary>
        /// Same call as GetLifetimeService, with the result given as a ClrObject for callers that
        /// need the wrapped form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public ClrObject GetLifetimeService_() { return ClrUtils.AsClrObject(_AnonymousPipeServerStream.GetLifetimeService()); }

        [System.Runtime.InteropServices.DispId(50)]
        public object InitializeLifetimeService() { return _AnonymousPipeServerStream.InitializeLifetimeService(); }

        [System.Runtime.InteropServices.DispId(51)]
        public ClrObject InitializeLifetimeService_() { return ClrUtils.AsClrObject(_AnonymousPipeServerStream.InitializeLifetimeService()); }

        [System.Runtime.InteropServices.DispId(52)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) { return _AnonymousPipeServerStream.CreateObjRef(requestedType); }

        [System.Runtime.InteropServices.DispId(53)]
        public override string ToString() { return _AnonymousPipeServerStream.ToString(); }

        /// <summary>
        /// The argument is unwrapped first, so comparing against a wrapper is judged by the inner
        /// stream's Equals on its raw object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        public override bool Equals(object obj) { return _AnonymousPipeServerStream.Equals(ClrUtils.UnwrapObject(obj)); }

        [System.Runtime.InteropServices.DispId(55)]
        public bool Equals(ClrObject obj) { return _AnonymousPipeServerStream.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>
        /// The hash comes from the inner stream, which keeps it consistent with Equals above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public override int GetHashCode() { return _AnonymousPipeServerStream.GetHashCode(); }

        /// <summary>
        /// Both methods wrap the same inner stream under another type, so operations through either
        /// view act on this same pipe.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public PipeStream AsPipeStream() { return ClrUtils.Wrap<PipeStream>(_AnonymousPipeServerStream); }

        [System.Runtime.InteropServices.DispId(58)]
        public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(_AnonymousPipeServerStream); }


        /// <summary>
        /// Hides Object.GetType and returns the inner stream's runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public new Type GetType() { return _AnonymousPipeServerStream.GetType(); }

        /// <summary>
        /// base.GetType() here gives this wrapper class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        public Type GetWrappedType() { return base.GetType(); }

        /// <summary>
        /// Returns the stored reference itself, so anything done to the result acts on the stream
        /// this wrapper uses.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public object Unwrap() { return _AnonymousPipeServerStream; }

        [System.Runtime.InteropServices.DispId(62)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_AnonymousPipeServerStream); }

        [System.Runtime.InteropServices.DispId(63)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_AnonymousPipeServerStream); }
    }
}
