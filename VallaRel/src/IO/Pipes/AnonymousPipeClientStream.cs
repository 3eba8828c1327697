/*
 * Wraps a System.IO.Pipes anonymous pipe client in a class that exposes its members through
 * numbered dispatch IDs, keeping the framework stream in one private field that every member
 * forwards to. Arguments of the library's own types, such as ByteArray, Stream, CancellationToken
 * and SafePipeHandle, are cast to their framework counterparts on the way in. Results are cast or
 * wrapped through ClrUtils on the way out. Four implicit operators convert between the wrapper,
 * the framework stream and ClrObject, each mapping null to null. Each Begin method wraps the
 * framework's IAsyncResult, so the matching End method must receive that wrapped result in order
 * to unwrap it again.
 */
using System.Runtime.InteropServices;
using VallaRel.Win32.SafeHandles;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using VallaRel.Threading.Tasks;
using VallaRel.Threading;
using VallaRel.Runtime.Remoting;

namespace VallaRel.IO.Pipes
{
	public class AnonymousPipeClientStream : IClrObject
	{
		/// <summary>
		/// The wrapped framework stream; members dereference it with no null check, so a wrapper
		/// built around null throws NullReferenceException on its first member call.
		/// </summary>
		private System.IO.Pipes.AnonymousPipeClientStream _AnonymousPipeClientStream;

		public AnonymousPipeClientStream(System.IO.Pipes.AnonymousPipeClientStream anonymousPipeClientStream)
		{
			_AnonymousPipeClientStream = anonymousPipeClientStream;
		}

		/// <summary>
		/// The framework parses the string as a handle value passed down from the server side and
		/// opens the pipe for reading, since this overload uses PipeDirection.In.
		/// </summary>
		public AnonymousPipeClientStream(string pipeHandleAsString)
		{
			_AnonymousPipeClientStream = new System.IO.Pipes.AnonymousPipeClientStream(pipeHandleAsString);
		}

		public AnonymousPipeClientStream(System.IO.Pipes.PipeDirection direction, string pipeHandleAsString)
		{
			_AnonymousPipeClientStream = new System.IO.Pipes.AnonymousPipeClientStream(direction, pipeHandleAsString);
		}

		public AnonymousPipeClientStream(System.IO.Pipes.PipeDirection direction, SafePipeHandle safePipeHandle)
		{
			// The cast goes through SafePipeHandle's implicit operator, which hands over the inner
			// framework handle, or null for a null wrapper.
			_AnonymousPipeClientStream = new System.IO.Pipes.AnonymousPipeClientStream(direction, (Microsoft.Win32.SafeHandles.SafePipeHandle)safePipeHandle);
		}

		/// <summary>
		/// Pulls the framework stream out of a PipeStream wrapper, so the object behind it must
		/// really be an anonymous pipe client for UnWrap to yield the right type.
		/// </summary>
		public AnonymousPipeClientStream(PipeStream pipestream) : this(VallaRel.Common.ClrUtils.UnWrap<System.IO.Pipes.AnonymousPipeClientStream>(pipestream)) { }

		public static implicit operator AnonymousPipeClientStream(System.IO.Pipes.AnonymousPipeClientStream anonymousPipeClientStream)
		{
			if (anonymousPipeClientStream != null)
			{
				return new AnonymousPipeClientStream(anonymousPipeClientStream);
			}
			return null;
		}

		public static implicit operator System.IO.Pipes.AnonymousPipeClientStream(AnonymousPipeClientStream anonymousPipeClientStream)
		{
			if (anonymousPipeClientStream != null)
			{
				return anonymousPipeClientStream._AnonymousPipeClientStream;
			}
			return null;
		}

		public static implicit operator AnonymousPipeClientStream(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws InvalidCastException when the ClrObject holds any object that is
				// not an anonymous pipe client stream.
				return new AnonymousPipeClientStream((System.IO.Pipes.AnonymousPipeClientStream)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(AnonymousPipeClientStream anonymousPipeClientStream)
		{
			if (anonymousPipeClientStream != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(anonymousPipeClientStream._AnonymousPipeClientStream);
			}
			return null;
		}

		[DispId(0)]
		public System.IO.Pipes.PipeTransmissionMode TransmissionMode
		{
			get
			{
				return _AnonymousPipeClientStream.TransmissionMode;
			}
		}

		/// <summary>
		/// Write-only here; anonymous pipes support only byte mode, so the framework rejects
		/// Message with NotSupportedException.
		/// </summary>
		[DispId(1)]
		public System.IO.Pipes.PipeTransmissionMode ReadMode
		{
			set
			{
				_AnonymousPipeClientStream.ReadMode = value;
			}
		}

		[DispId(2)]
		public bool IsConnected
		{
			get
			{
				return _AnonymousPipeClientStream.IsConnected;
			}
		}

		[DispId(3)]
		public bool IsAsync
		{
			get
			{
				return _AnonymousPipeClientStream.IsAsync;
			}
		}

		[DispId(4)]
		public bool IsMessageComplete
		{
			get
			{
				return _AnonymousPipeClientStream.IsMessageComplete;
			}
		}

		[DispId(5)]
		public Int32 InBufferSize
		{
			get
			{
				return _AnonymousPipeClientStream.InBufferSize;
			}
		}

		[DispId(6)]
		public Int32 OutBufferSize
		{
			get
			{
				return _AnonymousPipeClientStream.OutBufferSize;
			}
		}

		[DispId(7)]
		public SafePipeHandle SafePipeHandle
		{
			get
			{
				// Each read builds a new wrapper around the same framework handle, so two reads
				// are distinct wrapper objects.
				return (SafePipeHandle)_AnonymousPipeClientStream.SafePipeHandle;
			}
		}

		[DispId(8)]
		public bool CanRead
		{
			get
			{
				return _AnonymousPipeClientStream.CanRead;
			}
		}

		[DispId(9)]
		public bool CanWrite
		{
			get
			{
				return _AnonymousPipeClientStream.CanWrite;
			}
		}

		[DispId(10)]
		public bool CanSeek
		{
			get
			{
				return _AnonymousPipeClientStream.CanSeek;
			}
		}

		/// <summary>
		/// Pipes cannot seek (CanSeek is false), so Length, Position, Seek and SetLength all throw
		/// NotSupportedException from the framework.
		/// </summary>
		[DispId(11)]
		public Int64 Length
		{
			get
			{
				return _AnonymousPipeClientStream.Length;
			}
		}

		[DispId(12)]
		public Int64 Position
		{
			get
			{
				return _AnonymousPipeClientStream.Position;
			}
			set
			{
				_AnonymousPipeClientStream.Position = value;
			}
		}

		[DispId(13)]
		public bool CanTimeout
		{
			get
			{
				return _AnonymousPipeClientStream.CanTimeout;
			}
		}

		[DispId(14)]
		public Int32 ReadTimeout
		{
			get
			{
				return _AnonymousPipeClientStream.ReadTimeout;
			}
			set
			{
				_AnonymousPipeClientStream.ReadTimeout = value;
			}
		}

		[DispId(15)]
		public Int32 WriteTimeout
		{
			get
			{
				return _AnonymousPipeClientStream.WriteTimeout;
			}
			set
			{
				_AnonymousPipeClientStream.WriteTimeout = value;
			}
		}

		[DispId(16)]
		public void Flush()
		{
			_AnonymousPipeClientStream.Flush();
		}

		[DispId(17)]
		public Int32 Read(ByteArray buffer, Int32 offset, Int32 count)
		{
			return _AnonymousPipeClientStream.Read((byte[])buffer, offset, count);
		}

		[DispId(18)]
		public IAsyncResult BeginRead(ByteArray buffer, Int32 offset, Int32 count, AsyncCallback callback, object state)
		{
			// The framework callback is bridged by an anonymous delegate that wraps the completed
			// result before invoking callback, and skips the call when callback is null; state is
			// unwrapped first so the framework sees the raw object.
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_AnonymousPipeClientStream.BeginRead((byte[])buffer, offset, count, (System.AsyncCallback)delegate (System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
		}

		/// <summary>
		/// Same path as the object-state overload, for callers holding state as a ClrObject.
		/// </summary>
		[DispId(19)]
		public IAsyncResult BeginRead(ByteArray buffer, Int32 offset, Int32 count, AsyncCallback callback, ClrObject state)
		{
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_AnonymousPipeClientStream.BeginRead((byte[])buffer, offset, count, (System.AsyncCallback)delegate (System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
		}

		[DispId(20)]
		public Int32 EndRead(IAsyncResult asyncResult)
		{
			Int32 outResult;
			// UnWrap recovers the framework result, so asyncResult must be the wrapper returned by
			// BeginRead or passed to its callback; the call blocks until the read finishes.
			outResult = _AnonymousPipeClientStream.EndRead(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
			return outResult;
		}

		[DispId(21)]
		public void Write(ByteArray buffer, Int32 offset, Int32 count)
		{
			_AnonymousPipeClientStream.Write((byte[])buffer, offset, count);
		}

		[DispId(22)]
		public IAsyncResult BeginWrite(ByteArray buffer, Int32 offset, Int32 count, AsyncCallback callback, object state)
		{
			// Mirrors BeginRead: the callback receives a freshly wrapped result and the state
			// travels unwrapped.
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_AnonymousPipeClientStream.BeginWrite((byte[])buffer, offset, count, (System.AsyncCallback)delegate (System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
		}

		[DispId(23)]
		public IAsyncResult BeginWrite(ByteArray buffer, Int32 offset, Int32 count, AsyncCallback callback, ClrObject state)
		{
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_AnonymousPipeClientStream.BeginWrite((byte[])buffer, offset, count, (System.AsyncCallback)delegate (System.IAsyncResult ar) { callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>((System.IAsyncResult)ar)); }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
		}

		[DispId(24)]
		public void EndWrite(IAsyncResult asyncResult)
		{
			// Takes the wrapped result from BeginWrite and blocks until the write completes,
			// rethrowing any I/O error raised during it.
			_AnonymousPipeClientStream.EndWrite(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}

		[DispId(25)]
		public Int32 ReadByte()
		{
			return _AnonymousPipeClientStream.ReadByte();
		}

		[DispId(26)]
		public void WriteByte(Byte value)
		{
			_AnonymousPipeClientStream.WriteByte((Byte)value);
		}

		/// <summary>
		/// Blocks until the other end has read every byte written, which the framework supports
		/// only on Windows.
		/// </summary>
		[DispId(27)]
		public void WaitForPipeDrain()
		{
			_AnonymousPipeClientStream.WaitForPipeDrain();
		}

		[DispId(28)]
		public PipeSecurity GetAccessControl()
		{
			return (PipeSecurity)_AnonymousPipeClientStream.GetAccessControl();
		}

		[DispId(29)]
		public void SetAccessControl(PipeSecurity pipeSecurity)
		{
			_AnonymousPipeClientStream.SetAccessControl((System.IO.Pipes.PipeSecurity)pipeSecurity);
		}

		[DispId(30)]
		public void SetLength(Int64 value)
		{
			_AnonymousPipeClientStream.SetLength(value);
		}

		[DispId(31)]
		public Int64 Seek(Int64 offset, System.IO.SeekOrigin origin)
		{
			Int64 outResult;
			outResult = _AnonymousPipeClientStream.Seek(offset, (System.IO.SeekOrigin)origin);
			return outResult;
		}

		[DispId(32)]
		public Task CopyToAsync(Stream destination)
		{
			// The three overloads differ only in which framework CopyToAsync they reach; the
			// destination wrapper is cast to a framework Stream first.
			return (Task)_AnonymousPipeClientStream.CopyToAsync((System.IO.Stream)destination);
		}

		[DispId(33)]
		public Task CopyToAsync(Stream destination, Int32 bufferSize)
		{
			return (Task)_AnonymousPipeClientStream.CopyToAsync((System.IO.Stream)destination, bufferSize);
		}

		[DispId(34)]
		public Task CopyToAsync(Stream destination, Int32 bufferSize, CancellationToken cancellationToken)
		{
			return (Task)_AnonymousPipeClientStream.CopyToAsync((System.IO.Stream)destination, bufferSize, (System.Threading.CancellationToken)cancellationToken);
		}

		[DispId(35)]
		public void CopyTo(Stream destination)
		{
			_AnonymousPipeClientStream.CopyTo((System.IO.Stream)destination);
		}

		[DispId(36)]
		public void CopyTo(Stream destination, Int32 bufferSize)
		{
			_AnonymousPipeClientStream.CopyTo((System.IO.Stream)destination, bufferSize);
		}

		[DispId(37)]
		public void Close()
		{
			_AnonymousPipeClientStream.Close();
		}

		/// <summary>
		/// After this the wrapper still exists, but framework members reached through it throw
		/// ObjectDisposedException.
		/// </summary>
		[DispId(38)]
		public void Dispose()
		{
			_AnonymousPipeClientStream.Dispose();
		}

		[DispId(39)]
		public Task FlushAsync()
		{
			return (Task)_AnonymousPipeClientStream.FlushAsync();
		}

		[DispId(40)]
		public Task FlushAsync(CancellationToken cancellationToken)
		{
			return (Task)_AnonymousPipeClientStream.FlushAsync((System.Threading.CancellationToken)cancellationToken);
		}

		/// <summary>
		/// The framework Task of int, holding the byte count, is wrapped as GenericTask rather than
		/// cast, unlike the non-generic Task results of WriteAsync and FlushAsync.
		/// </summary>
		[DispId(41)]
		public GenericTask ReadAsync(ByteArray buffer, Int32 offset, Int32 count)
		{
			return VallaRel.Common.ClrUtils.Wrap<GenericTask>(_AnonymousPipeClientStream.ReadAsync((byte[])buffer, offset, count));
		}

		[DispId(42)]
		public GenericTask ReadAsync(ByteArray buffer, Int32 offset, Int32 count, CancellationToken cancellationToken)
		{
			return VallaRel.Common.ClrUtils.Wrap<GenericTask>(_AnonymousPipeClientStream.ReadAsync((byte[])buffer, offset, count, (System.Threading.CancellationToken)cancellationToken));
		}

		[DispId(43)]
		public Task WriteAsync(ByteArray buffer, Int32 offset, Int32 count)
		{
			return (Task)_AnonymousPipeClientStream.WriteAsync((byte[])buffer, offset, count);
		}

		[DispId(44)]
		public Task WriteAsync(ByteArray buffer, Int32 offset, Int32 count, CancellationToken cancellationToken)
		{
			return (Task)_AnonymousPipeClientStream.WriteAsync((byte[])buffer, offset, count, (System.Threading.CancellationToken)cancellationToken);
		}

		/// <summary>
		/// The plain variants return raw framework objects, while the underscore variants return
		/// the same result wrapped as ClrObject.
		/// </summary>
		[DispId(45)]
		public object GetLifetimeService()
		{
			return _AnonymousPipeClientStream.GetLifetimeService();
		}

		[DispId(46)]
		public ClrObject GetLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_AnonymousPipeClientStream.GetLifetimeService());
		}

		[DispId(47)]
		public object InitializeLifetimeService()
		{
			return _AnonymousPipeClientStream.InitializeLifetimeService();
		}

		[DispId(48)]
		public ClrObject InitializeLifetimeService_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_AnonymousPipeClientStream.InitializeLifetimeService());
		}

		[DispId(49)]
		public ObjRef CreateObjRef(Type requestedType)
		{
			System.Runtime.Remoting.ObjRef outResult;
			outResult = _AnonymousPipeClientStream.CreateObjRef((System.Type)requestedType);
			return (ObjRef)outResult;
		}

		[DispId(50)]
		public override string ToString()
		{
			return _AnonymousPipeClientStream.ToString();
		}

		/// <summary>
		/// Compares the framework stream with the unwrapped argument, so equality depends on the
		/// inner objects rather than on wrapper identity.
		/// </summary>
		[DispId(51)]
		public override bool Equals(object obj)
		{
			return _AnonymousPipeClientStream.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(52)]
		public bool Equals(ClrObject obj)
		{
			return _AnonymousPipeClientStream.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(53)]
		public override int GetHashCode()
		{
			return _AnonymousPipeClientStream.GetHashCode();
		}

		/// <summary>
		/// Returns a second wrapper, typed as PipeStream, over the same framework stream; disposing
		/// through either affects both.
		/// </summary>
		[DispId(54)]
		public PipeStream AsPipeStream()
		{
			return VallaRel.Common.ClrUtils.Wrap<PipeStream>(_AnonymousPipeClientStream);
		}

		[DispId(55)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_AnonymousPipeClientStream);
		}

		/// <summary>
		/// Hides object.GetType to report the framework stream's type; GetWrappedType below reports
		/// the runtime type of this wrapper object instead.
		/// </summary>
		[DispId(56)]
		public new Type GetType()
		{
			return (Type)_AnonymousPipeClientStream.GetType();
		}

		[DispId(57)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the raw framework stream, which is the same object the framework-direction
		/// implicit operator yields.
		/// </summary>
		[DispId(58)]
		public object Unwrap()
		{
			return _AnonymousPipeClientStream;
		}

		[DispId(59)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_AnonymousPipeClientStream);
		}

		[DispId(60)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_AnonymousPipeClientStream);
		}
	}
}
