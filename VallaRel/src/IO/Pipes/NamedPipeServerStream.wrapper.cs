/*
 * Forwards each public member to the held framework stream, converting VallaRel arguments inward
 * with casts or ClrUtils and converting results outward the same way. A server first waits for a
 * client with WaitForConnection or the BeginWaitForConnection and EndWaitForConnection pair, then
 * reads and writes, and can call Disconnect to serve another client on the same instance. Every
 * Begin method wraps the framework IAsyncResult, and its End method unwraps it again. End must
 * therefore get the value that Begin returned or the one handed to the callback.
 */
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using VallaRel.Win32.SafeHandles;
using System;
using System.IO;
using System.IO.Pipes;
using System.Runtime.InteropServices;

namespace VallaRel.IO.Pipes {
	public partial class NamedPipeServerStream {
		/// <summary>
		/// DispId values are unique within this class, and late-bound callers reach members by
		/// these numbers, so renumbering or reusing one changes which member an existing caller
		/// reaches.
		/// </summary>
		[DispId(0)]
		public bool IsConnected { get { return this._NamedPipeServerStream.IsConnected; }  }
		[DispId(1)]
		public bool IsAsync { get { return this._NamedPipeServerStream.IsAsync; }  }
		[DispId(2)]
		public bool IsMessageComplete { get { return this._NamedPipeServerStream.IsMessageComplete; }  }
		[DispId(3)]
		public System.IO.Pipes.PipeTransmissionMode TransmissionMode { get { return this._NamedPipeServerStream.TransmissionMode; }  }
		[DispId(4)]
		public int InBufferSize { get { return this._NamedPipeServerStream.InBufferSize; }  }
		[DispId(5)]
		public int OutBufferSize { get { return this._NamedPipeServerStream.OutBufferSize; }  }
		/// <summary>
		/// The framework rejects a Message read mode on a pipe created with Byte transmission mode.
		/// </summary>
		[DispId(6)]
		public System.IO.Pipes.PipeTransmissionMode ReadMode { get { return this._NamedPipeServerStream.ReadMode; } set { this._NamedPipeServerStream.ReadMode = value; } }
		[DispId(7)]
		public SafePipeHandle SafePipeHandle { get { return (SafePipeHandle)this._NamedPipeServerStream.SafePipeHandle; }  }
		[DispId(8)]
		public bool CanRead { get { return this._NamedPipeServerStream.CanRead; }  }
		[DispId(9)]
		public bool CanWrite { get { return this._NamedPipeServerStream.CanWrite; }  }
		[DispId(10)]
		public bool CanSeek { get { return this._NamedPipeServerStream.CanSeek; }  }
		/// <summary>
		/// A pipe cannot seek, so CanSeek is false, and Length, Position, SetLength and Seek throw
		/// NotSupportedException from the inner stream.
		/// </summary>
		[DispId(11)]
		public long Length { get { return this._NamedPipeServerStream.Length; }  }
		[DispId(12)]
		public long Position { get { return this._NamedPipeServerStream.Position; } set { this._NamedPipeServerStream.Position = value; } }
		[DispId(13)]
		public bool CanTimeout { get { return this._NamedPipeServerStream.CanTimeout; }  }
		[DispId(14)]
		public int ReadTimeout { get { return this._NamedPipeServerStream.ReadTimeout; } set { this._NamedPipeServerStream.ReadTimeout = value; } }
		[DispId(15)]
		public int WriteTimeout { get { return this._NamedPipeServerStream.WriteTimeout; } set { this._NamedPipeServerStream.WriteTimeout = value; } }
		/// <summary>
		/// Blocks the calling thread until a client connects; calling it on a pipe that is already
		/// connected makes the framework throw InvalidOperationException.
		/// </summary>
		[DispId(16)]
		public void WaitForConnection() {
			this._NamedPipeServerStream.WaitForConnection();
		}
		[DispId(17)]
		public IAsyncResult BeginWaitForConnection(AsyncCallback callback, object state) {
			// The framework callback receives its own IAsyncResult, so this lambda wraps it before
			// passing it on. A null callback is skipped by the null-conditional call, and state is
			// unwrapped so the framework stores the raw object.
			System.IAsyncResult result = this._NamedPipeServerStream.BeginWaitForConnection((System.IAsyncResult ar) => {
				callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
			}, ClrUtils.UnwrapObject(state));
			return ClrUtils.Wrap<IAsyncResult>(result);
		}
		/// <summary>
		/// Same body as the object overload; C# overload resolution picks this one when the state
		/// argument is statically a ClrObject.
		/// </summary>
		[DispId(18)]
		public IAsyncResult BeginWaitForConnection(AsyncCallback callback, ClrObject state) {
			System.IAsyncResult result = this._NamedPipeServerStream.BeginWaitForConnection((System.IAsyncResult ar) => {
				callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
			}, ClrUtils.UnwrapObject(state));
			return ClrUtils.Wrap<IAsyncResult>(result);
		}
		[DispId(19)]
		public void EndWaitForConnection(IAsyncResult asyncResult) {
			// The wrapper is turned back into the framework IAsyncResult, so it must come from
			// BeginWaitForConnection on this same stream.
			this._NamedPipeServerStream.EndWaitForConnection(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}
		/// <summary>
		/// Drops the current client so that the same instance can accept another one through
		/// WaitForConnection.
		/// </summary>
		[DispId(20)]
		public void Disconnect() {
			this._NamedPipeServerStream.Disconnect();
		}
		[DispId(21)]
		public void RunAsClient(PipeStreamImpersonationWorker impersonationWorker) {
			// The caller's worker is called from an anonymous delegate so that it fits the
			// delegate type the framework RunAsClient takes. It runs while the thread impersonates
			// the connected client, and a null worker throws NullReferenceException when it is
			// called.
			this._NamedPipeServerStream.RunAsClient(delegate {
				impersonationWorker();
			});
		}
		[DispId(22)]
		public string GetImpersonationUserName() {
			return this._NamedPipeServerStream.GetImpersonationUserName();
		}
		[DispId(23)]
		public void Flush() {
			this._NamedPipeServerStream.Flush();
		}
		/// <summary>
		/// offset and count select the part of the converted array to fill; the result is the
		/// number of bytes read, which is 0 once the client side has closed.
		/// </summary>
		[DispId(24)]
		public int Read(ByteArray buffer, int offset, int count) {
			return this._NamedPipeServerStream.Read((byte[])buffer, offset, count);
		}
		[DispId(25)]
		public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, object state) {
			System.IAsyncResult result = this._NamedPipeServerStream.BeginRead((byte[])buffer, offset, count, (System.IAsyncResult ar) => {
				callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
			}, ClrUtils.UnwrapObject(state));
			return ClrUtils.Wrap<IAsyncResult>(result);
		}
		[DispId(26)]
		public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state) {
			System.IAsyncResult result = this._NamedPipeServerStream.BeginRead((byte[])buffer, offset, count, (System.IAsyncResult ar) => {
				callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
			}, ClrUtils.UnwrapObject(state));
			return ClrUtils.Wrap<IAsyncResult>(result);
		}
		[DispId(27)]
		public int EndRead(IAsyncResult asyncResult) {
			// Gives the byte count of the matching BeginRead, after unwrapping the IAsyncResult
			// that BeginRead produced.
			int result = this._NamedPipeServerStream.EndRead(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
			return result;
		}
		[DispId(28)]
		public void Write(ByteArray buffer, int offset, int count) {
			this._NamedPipeServerStream.Write((byte[])buffer, offset, count);
		}
		[DispId(29)]
		public IAsyncResult BeginWrite(ByteArray buffer, int offset, int count, AsyncCallback callback, object state) {
			System.IAsyncResult result = this._NamedPipeServerStream.BeginWrite((byte[])buffer, offset, count, (System.IAsyncResult ar) => {
				callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
			}, ClrUtils.UnwrapObject(state));
			return ClrUtils.Wrap<IAsyncResult>(result);
		}
		[DispId(30)]
		public IAsyncResult BeginWrite(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state) {
			System.IAsyncResult result = this._NamedPipeServerStream.BeginWrite((byte[])buffer, offset, count, (System.IAsyncResult ar) => {
				callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
			}, ClrUtils.UnwrapObject(state));
			return ClrUtils.Wrap<IAsyncResult>(result);
		}
		[DispId(31)]
		public void EndWrite(IAsyncResult asyncResult) {
			this._NamedPipeServerStream.EndWrite(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}
		[DispId(32)]
		public int ReadByte() {
			// Returns a byte from 0 to 255, or -1 once the client side has closed, as the Stream
			// contract requires.
			int result = this._NamedPipeServerStream.ReadByte();
			return result;
		}
		[DispId(33)]
		public void WriteByte(byte value) {
			this._NamedPipeServerStream.WriteByte(value);
		}
		/// <summary>
		/// Blocks until the client has read everything written so far; calling it before Disconnect
		/// keeps data the client has not yet read from being discarded.
		/// </summary>
		[DispId(34)]
		public void WaitForPipeDrain() {
			this._NamedPipeServerStream.WaitForPipeDrain();
		}
		[DispId(35)]
		public PipeSecurity GetAccessControl() {
			// Reads the pipe's current access rules and casts them to the VallaRel PipeSecurity;
			// SetAccessControl casts the other way and applies the rules.
			PipeSecurity result = (PipeSecurity)this._NamedPipeServerStream.GetAccessControl();
			return result;
		}
		[DispId(36)]
		public void SetAccessControl(PipeSecurity pipeSecurity) {
			this._NamedPipeServerStream.SetAccessControl((System.IO.Pipes.PipeSecurity)pipeSecurity);
		}
		[DispId(37)]
		public void SetLength(long value) {
			this._NamedPipeServerStream.SetLength(value);
		}
		[DispId(38)]
		public long Seek(long offset, System.IO.SeekOrigin origin) {
			long result = this._NamedPipeServerStream.Seek(offset, origin);
			return result;
		}
		[DispId(39)]
		public Task CopyToAsync(Stream destination) {
			// The destination and any CancellationToken are cast to framework types, and the
			// framework Task is cast back; the copy reads until the client side closes.
			System.Threading.Tasks.Task result = this._NamedPipeServerStream.CopyToAsync((System.IO.Stream)destination);
			return (Task)result;
		}
		[DispId(40)]
		public Task CopyToAsync(Stream destination, int bufferSize) {
			System.Threading.Tasks.Task result = this._NamedPipeServerStream.CopyToAsync((System.IO.Stream)destination, bufferSize);
			return (Task)result;
		}
		[DispId(41)]
		public Task CopyToAsync(Stream destination, int bufferSize, CancellationToken cancellationToken) {
			System.Threading.Tasks.Task result = this._NamedPipeServerStream.CopyToAsync((System.IO.Stream)destination, bufferSize, (System.Threading.CancellationToken)cancellationToken);
			return (Task)result;
		}
		[DispId(42)]
		public void CopyTo(Stream destination) {
		   this._NamedPipeServerStream.CopyTo((System.IO.Stream)destination);
		}
		[DispId(43)]
		public void CopyTo(Stream destination, int bufferSize) {
		   this._NamedPipeServerStream.CopyTo((System.IO.Stream)destination, bufferSize);
		}
		[DispId(44)]
		public void Close() {
		   this._NamedPipeServerStream.Close();
		}
		[DispId(45)]
		public void Dispose() {
		   // Releases the pipe; later reads, writes and waits on the inner stream then throw
		   // ObjectDisposedException, and Close goes through the same release.
		   this._NamedPipeServerStream.Dispose();
		}
		[DispId(46)]
		public Task FlushAsync() {
			System.Threading.Tasks.Task result = this._NamedPipeServerStream.FlushAsync();
			return (Task)result;
		}
		[DispId(47)]
		public Task FlushAsync(CancellationToken cancellationToken) {
			System.Threading.Tasks.Task result = this._NamedPipeServerStream.FlushAsync((System.Threading.CancellationToken)cancellationToken);
			return (Task)result;
		}
		[DispId(48)]
		public GenericTask ReadAsync(ByteArray buffer, int offset, int count) {
			// The framework Task<int>, whose result is the byte count, comes back through
			// ClrUtils.Wrap. The write and flush methods return a plain cast Task instead, because
			// they carry no value.
			GenericTask result = ClrUtils.Wrap<GenericTask>(this._NamedPipeServerStream.ReadAsync((byte[])buffer, offset, count));
			return result;
		}
		[DispId(49)]
		public GenericTask ReadAsync(ByteArray buffer, int offset, int count, CancellationToken cancellationToken) {
			GenericTask result = ClrUtils.Wrap<GenericTask>(this._NamedPipeServerStream.ReadAsync((byte[])buffer, offset, count, (System.Threading.CancellationToken)cancellationToken));
			return result;
		}
		[DispId(50)]
		public Task WriteAsync(ByteArray buffer, int offset, int count) {
			System.Threading.Tasks.Task result = this._NamedPipeServerStream.WriteAsync((byte[])buffer, offset, count);
			return (Task)result;
		}
		[DispId(51)]
		public Task WriteAsync(ByteArray buffer, int offset, int count, CancellationToken cancellationToken) {
			System.Threading.Tasks.Task result = this._NamedPipeServerStream.WriteAsync((byte[])buffer, offset, count, (System.Threading.CancellationToken)cancellationToken);
			return (Task)result;
		}
		[DispId(52)]
		public object GetLifetimeService() {
			object result = this._NamedPipeServerStream.GetLifetimeService();
			return result;
		}
		/// <summary>
		/// Returns the same object as GetLifetimeService, handed back as a ClrObject;
		/// InitializeLifetimeService_ does the same for its own pair.
		/// </summary>
		[DispId(53)]
		public ClrObject GetLifetimeService_() {
			object lifeTimeService = this._NamedPipeServerStream.GetLifetimeService();
			return ClrUtils.AsClrObject(lifeTimeService);
		}
		[DispId(54)]
		public object InitializeLifetimeService() {
			object result = this._NamedPipeServerStream.InitializeLifetimeService();
			return result;
		}
		[DispId(55)]
		public ClrObject InitializeLifetimeService_() {
			object lifeTimeService = this._NamedPipeServerStream.InitializeLifetimeService();
			return ClrUtils.AsClrObject(lifeTimeService);
		}
		[DispId(56)]
		public ObjRef CreateObjRef(Type requestedType) {
			// requestedType is cast to the framework Type, and the framework ObjRef that results
			// is cast back to the VallaRel ObjRef.
			ObjRef result = (ObjRef)this._NamedPipeServerStream.CreateObjRef((System.Type)requestedType);
			return result;
		}
		[DispId(57)]
		public override string ToString() {
			return this._NamedPipeServerStream.ToString();
		}
		[DispId(58)]
		public override bool Equals(object obj) {
			// obj goes through ClrUtils.UnwrapObject before the inner stream compares it using
			// reference equality. GetHashCode also forwards, so the two stay consistent.
			return this._NamedPipeServerStream.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(59)]
		public bool Equals(ClrObject obj) {
			return this._NamedPipeServerStream.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(60)]
		public override int GetHashCode() {
			return this._NamedPipeServerStream.GetHashCode();
		}
		[DispId(61)]
		public PipeStream AsPipeStream() {
			// Wraps the same inner stream as the general PipeStream wrapper; the constructor that
			// takes a PipeStream turns it back into this type.
			return ClrUtils.Wrap<PipeStream>(this._NamedPipeServerStream);
		}
		[DispId(62)]
		public IDisposable AsIDisposable() {
			return ClrUtils.Wrap<IDisposable>(_NamedPipeServerStream);
		}
		[DispId(63)]
		public Type GetType() {
			// Reports the framework stream's type, not this wrapper's.
			return (Type)this._NamedPipeServerStream.GetType();
		}
		[DispId(64)]
		public Type GetWrappedType() {
			// base.GetType() is object's GetType called on this instance, so the result is the
			// wrapper's own runtime type, which is the reverse of GetType.
			return (Type)base.GetType();
		}
		[DispId(65)]
		public object Unwrap() {
			// Returns the inner stream itself, so any call made on it acts on the same pipe as
			// this wrapper.
			return this._NamedPipeServerStream;
		}
		[DispId(66)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(this._NamedPipeServerStream);
		}
		[DispId(67)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(this._NamedPipeServerStream);
		}
	}
}
