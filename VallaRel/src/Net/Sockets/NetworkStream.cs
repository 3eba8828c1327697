/*
 * Wraps a System.Net.Sockets.NetworkStream so that nearly every member forwards to one inner
 * instance held in _NetworkStream. Constructors adopt an existing framework stream, build one over
 * a socket, or pull one out of an IO.Stream wrapper through ClrUtils. Implicit conversions move
 * values between this wrapper, the framework stream and ClrObject, and map null to null in each
 * direction. Callbacks, async results and object results pass through ClrUtils so callers get
 * wrapper types instead of raw framework objects. Each public member carries a fixed dispatch
 * number, 0 through 51.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime;

using VallaRel;
using VallaRel.Common;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using VallaRel.Reflection;

namespace VallaRel.Net.Sockets
{
	public class NetworkStream : IClrObject
	{
		#region [  INTERNAL INSTANCE  ]
		
		/// <summary>
		/// The one wrapped stream. Most members dereference it with no null check, so a wrapper
		/// built around null throws NullReferenceException on first use.
		/// </summary>
		private System.Net.Sockets.NetworkStream _NetworkStream;
		
		#endregion

		
		#region [  INITIALIZATION  ]
		
		public NetworkStream(System.Net.Sockets.NetworkStream networkStream)
		{
			// Adopts the caller's reference as is, with no null check.
			_NetworkStream = networkStream;
		}
		
		public NetworkStream(Net.Sockets.Socket socket)
		{
			// Passing the wrapper Socket here relies on an implicit conversion to the framework
			// socket type.
			_NetworkStream = new System.Net.Sockets.NetworkStream(socket);
		}
		
		public NetworkStream(Net.Sockets.Socket socket, bool ownsSocket)
		{
			// With ownsSocket true, closing or disposing this stream also closes the socket.
			_NetworkStream = new System.Net.Sockets.NetworkStream(socket, ownsSocket);
		}
		
		public NetworkStream(Net.Sockets.Socket socket, System.IO.FileAccess access)
		{
			// The access value decides what CanRead and CanWrite report for the created stream.
			_NetworkStream = new System.Net.Sockets.NetworkStream(socket, access);
		}
		
		public NetworkStream(Net.Sockets.Socket socket, System.IO.FileAccess access, bool ownsSocket)
		{
			_NetworkStream = new System.Net.Sockets.NetworkStream(socket, access, ownsSocket);
		}

		/// <summary>
		/// UnWrap extracts the framework stream from the IO.Stream wrapper before the adopting
		/// constructor stores it.
		/// </summary>
		public NetworkStream(IO.Stream stream) : this(ClrUtils.UnWrap<System.Net.Sockets.NetworkStream>(stream))
		{
		}

		/* Conversiones cast implicito */
		public static implicit operator NetworkStream(System.Net.Sockets.NetworkStream networkStream) 
		{ 
			// A null framework stream gives a null wrapper, not a wrapper holding null.
			if(networkStream != null)
				return new NetworkStream(networkStream);
			return null;
		}

		public static implicit operator System.Net.Sockets.NetworkStream(NetworkStream networkStream) 
		{
			// Hands back the inner reference itself, so both sides share one stream.
			if (networkStream != null)
				return networkStream._NetworkStream;
			return null;
		}

		public static implicit operator NetworkStream(ClrObject rObject) 
		{ 
			if(rObject != null)
				return new NetworkStream((System.Net.Sockets.NetworkStream)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(NetworkStream networkStream) 
		{
			// Null maps to null here too, so a round trip through ClrObject keeps null.
			if (networkStream != null)
				return ClrUtils.AsClrObject(networkStream._NetworkStream);
			return null;
		}
		
		#endregion
		

		#region [  PROPERTIES  ]
		
		[DispId(0)]
		public bool CanRead
		{
			get { return _NetworkStream.CanRead; }
		}

		[DispId(1)]
		public bool CanSeek
		{
			get { return _NetworkStream.CanSeek; }
		}

		[DispId(2)]
		public bool CanWrite
		{
			get { return _NetworkStream.CanWrite; }
		}

		[DispId(3)]
		public bool CanTimeout
		{
			get { return _NetworkStream.CanTimeout; }
		}

		[DispId(4)]
		public int ReadTimeout
		{
			get { return _NetworkStream.ReadTimeout; }
			set { _NetworkStream.ReadTimeout = value; }
		}
		
		[DispId(5)]
		public int WriteTimeout
		{
			get { return _NetworkStream.WriteTimeout; }
			set { _NetworkStream.WriteTimeout = value; }
		}

		[DispId(6)]
		public bool DataAvailable
		{
			get { return _NetworkStream.DataAvailable; }
		}

		/// <summary>
		/// A socket stream cannot seek, so on the framework stream Length, Position, Seek and
		/// SetLength throw NotSupportedException.
		/// </summary>
		[DispId(7)]
		public long Length
		{
			get { return _NetworkStream.Length; }
		}	
		
		[DispId(8)]
		public long Position
		{
			get { return _NetworkStream.Position; }
			set { _NetworkStream.Position = value; }
		}
		#endregion
		

		#region [  METHODS  ]

		[DispId(9)]
		public int Read(ByteArray buffer, int offset, int size)
		{
			// ByteArray is converted implicitly to the framework buffer. A result of 0 means the
			// remote side ended the stream.
			return _NetworkStream.Read(buffer, offset, size);
		}
		
		[DispId(10)]
		public void Write(ByteArray buffer, int offset, int size)
		{
			_NetworkStream.Write(buffer, offset, size);
		}

		[DispId(11)]
		public void Close(int timeout)
		{
			// The framework waits up to timeout milliseconds for pending data to be sent before it
			// closes.
			_NetworkStream.Close(timeout);
		}

		[DispId(12)]
		public IAsyncResult BeginRead(ByteArray buffer, int offset, int size, AsyncCallback callback, object state)
		{
			// The lambda wraps the raw result before it calls the user callback, so the callback
			// and the return value both see wrapper types. A null callback is skipped by ?., and
			// state is unwrapped so the framework carries the raw object.
			return ClrUtils.Wrap<IAsyncResult>(_NetworkStream.BeginRead(buffer, offset, size, (ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
		}

		[DispId(13)]
		public IAsyncResult BeginRead(ByteArray buffer, int offset, int size, AsyncCallback callback, ClrObject state)
		{
			// Same path as the object overload. Only the declared type of state differs.
			return ClrUtils.Wrap<IAsyncResult>(_NetworkStream.BeginRead(buffer, offset, size, (ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
		}

		[DispId(14)]
		public int EndRead(IAsyncResult asyncResult)
		{
			// Pass the wrapper returned by BeginRead or handed to the callback. UnWrap recovers
			// the framework result that EndRead needs.
			return _NetworkStream.EndRead(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}
		
		[DispId(15)]
		public IAsyncResult BeginWrite(ByteArray buffer, int offset, int size, AsyncCallback callback, object state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_NetworkStream.BeginWrite(buffer, offset, size, (ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
		}
		
		[DispId(16)]
		public IAsyncResult BeginWrite(ByteArray buffer, int offset, int size, AsyncCallback callback, ClrObject state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_NetworkStream.BeginWrite(buffer, offset, size, (ar) => { callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
		}
		
		[DispId(17)]
		public void EndWrite(IAsyncResult asyncResult)
		{
			// As with EndRead, the wrapped result must come from a BeginWrite on this stream.
			_NetworkStream.EndWrite(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}
		
		[DispId(18)]
		public long Seek(long offset, System.IO.SeekOrigin origin)
		{
			return _NetworkStream.Seek(offset, origin);
		}
		
		[DispId(19)]
		public void Flush()
		{
			_NetworkStream.Flush();
		}
		
		[DispId(20)]
		public Task FlushAsync(CancellationToken cancellationToken)
		{
			return _NetworkStream.FlushAsync(cancellationToken);
		}
		
		[DispId(21)]
		public void SetLength(long value)
		{
			_NetworkStream.SetLength(value);
		}

		[DispId(22)]
		public Task CopyToAsync(IO.Stream destination)
		{
			// The destination wrapper is converted implicitly to a framework stream before the
			// copy starts.
			return _NetworkStream.CopyToAsync(destination);
		}

		[DispId(23)]
		public Task CopyToAsync(IO.Stream destination, int bufferSize)
		{
			return _NetworkStream.CopyToAsync(destination, bufferSize);
		}

		[DispId(24)]
		public Task CopyToAsync(IO.Stream destination, int bufferSize, CancellationToken cancellationToken)
		{
			return _NetworkStream.CopyToAsync(destination, bufferSize, cancellationToken);
		}

		[DispId(25)]
		public void CopyTo(IO.Stream destination)
		{
			_NetworkStream.CopyTo(destination);
		}

		[DispId(26)]
		public void CopyTo(IO.Stream destination, int bufferSize)
		{
			_NetworkStream.CopyTo(destination, bufferSize);
		}

		[DispId(27)]
		public void Close()
		{
			_NetworkStream.Close();
		}

		[DispId(28)]
		public void Dispose()
		{
			_NetworkStream.Dispose();
		}

		[DispId(29)]
		public Task FlushAsync()
		{
			return _NetworkStream.FlushAsync();
		}

		[DispId(30)]
		public GenericTask ReadAsync(ByteArray buffer, int offset, int count)
		{
			// ReadAsync yields a Task<int>, so it is wrapped as GenericTask. WriteAsync below
			// returns the plain Task directly.
			return ClrUtils.Wrap<GenericTask>(_NetworkStream.ReadAsync(buffer, offset, count));
		}

		[DispId(31)]
		public GenericTask ReadAsync(ByteArray buffer, int offset, int count, CancellationToken cancellationToken)
		{
			return ClrUtils.Wrap<GenericTask>(_NetworkStream.ReadAsync(buffer, offset, count, cancellationToken));
		}

		[DispId(32)]
		public Task WriteAsync(ByteArray buffer, int offset, int count)
		{
			return _NetworkStream.WriteAsync(buffer, offset, count);
		}

		[DispId(33)]
		public Task WriteAsync(ByteArray buffer, int offset, int count, CancellationToken cancellationToken)
		{
			return _NetworkStream.WriteAsync(buffer, offset, count, cancellationToken);
		}

		[DispId(34)]
		public int ReadByte()
		{
			// Returns -1 at end of stream, otherwise a value from 0 to 255.
			return _NetworkStream.ReadByte();
		}

		[DispId(35)]
		public void WriteByte(byte value)
		{
			_NetworkStream.WriteByte(value);
		}

		[DispId(36)]
		public object GetLifetimeService()
		{
			return _NetworkStream.GetLifetimeService();
		}

		[DispId(37)]
		public ClrObject GetLifetimeService_()
		{
			// The underscore variants return the same lifetime object as the overloads above,
			// wrapped as ClrObject.
			return ClrUtils.AsClrObject(_NetworkStream.GetLifetimeService());
		}

		[DispId(38)]
		public object InitializeLifetimeService()
		{
			return _NetworkStream.InitializeLifetimeService();
		}

		[DispId(39)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_NetworkStream.InitializeLifetimeService());
		}

		[DispId(40)]
		public Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return _NetworkStream.CreateObjRef(requestedType);
		}
		
		[DispId(41)]
		public override string ToString()
		{
			return _NetworkStream.ToString();
		}

		[DispId(42)]
		public override bool Equals(object obj)
		{
			// Compares the inner stream with the unwrapped argument, so two wrappers around one
			// stream can compare equal.
			return _NetworkStream.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(43)]
		public bool Equals(ClrObject obj)
		{
			return _NetworkStream.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(44)]
		public override int GetHashCode()
		{
			// Hashes the inner stream so that hashing agrees with Equals.
			return _NetworkStream.GetHashCode();
		}

		[DispId(45)]
		public IO.Stream AsStream()
		{
			return ClrUtils.Wrap<IO.Stream>(_NetworkStream);
		}

		[DispId(46)]
		public IDisposable AsIDisposable()
		{
			return ClrUtils.Wrap<IDisposable>(_NetworkStream);
		}

		[DispId(47)]
		public Type GetType()
		{
			// Reports the inner framework type. GetWrappedType below reports this wrapper's own
			// type.
			return _NetworkStream.GetType();
		}

		[DispId(48)]
		public Type GetWrappedType()
		{
			// base.GetType bypasses the GetType declared above and returns the runtime type of the
			// wrapper object.
			return base.GetType();
		}

		[DispId(49)]
		public object Unwrap()
		{
			// Returns the inner reference, not a copy. Closing it through this result also closes
			// the stream this wrapper uses.
			return _NetworkStream;
		}

		[DispId(50)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_NetworkStream);
		}

		[DispId(51)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_NetworkStream);
		}

		#endregion
	}
}
