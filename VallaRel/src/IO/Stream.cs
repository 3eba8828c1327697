using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace VallaRel.IO
{
    /// <summary>
    /// Exposes a runtime stream to COM callers. Wrapped Stream arguments convert implicitly back to
    /// the runtime stream before they are forwarded.
    /// </summary>
    [ComVisible(true)]
    [Guid(ClrConstants.IO_Stream_InterfaceGuid)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class Stream : IClrObject
    {
        private System.IO.Stream _Stream = null;

        /// <summary>
        /// Initializes a new instance of Stream.
        /// </summary>
        public Stream(System.IO.Stream stream)
        {
            // The stream is not owned beyond forwarding. Close and Dispose act on the shared
            // instance, which affects every other holder of it.
            _Stream = stream;
        }

        #region [ Static Interface ]

        /// <summary>
        /// Implicit convert to Stream.
        /// </summary>
        public static implicit operator Stream(System.IO.Stream stream)
        {
            if (stream != null)
                return new Stream(stream);

            return null;
        }

        /// <summary>
        /// Implicit convert to Stream.
        /// </summary>
        public static implicit operator System.IO.Stream(Stream stream)
        {
            if (stream != null)
                return stream._Stream;

            return null;
        }

        /// <summary>
        /// Implicit convert to Stream.
        /// </summary>
        public static implicit operator Stream(ClrObject rObject)
        {
            // Throws InvalidCastException when the unwrapped object is not a System.IO.Stream.
            if (rObject != null)
                return new Stream((System.IO.Stream)ClrUtils.UnwrapObject(rObject));

            return null;
        }
        /// <summary>
        /// Implicit convert to Stream.
        /// </summary>
        public static implicit operator ClrObject(Stream stream)
        {
            if (stream != null)
                return stream._Stream.AsClrObject();

            return null;
        }

        #endregion

        #region [ Interface ]

        /// <summary>
        /// When overridden in a derived class, gets a value indicating whether the current stream supports reading.
        /// </summary>
        [DispId(0)]
        public bool CanRead { get { return _Stream.CanRead; } }

        /// <summary>
        /// When overridden in a derived class, gets a value indicating whether the current stream supports seeking.
        /// </summary>
        [DispId(1)]
        public bool CanSeek { get { return _Stream.CanSeek; } }

        /// <summary>
        /// Gets a value that determines whether the current stream can time out.
        /// </summary>
        [DispId(2)]
        public bool CanTimeout { get { return _Stream.CanTimeout; } }

        /// <summary>
        /// When overridden in a derived class, gets a value indicating whether the current stream supports writing.
        /// </summary>
        [DispId(3)]
        public bool CanWrite { get { return _Stream.CanWrite; } }

        /// <summary>
        /// When overridden in a derived class, gets the length in bytes of the stream.
        /// </summary>
        [DispId(4)]
        public long Length { get { return _Stream.Length; } }

        /// <summary>
        /// When overridden in a derived class, gets or sets the position within the current stream.
        /// </summary>
        [DispId(5)]
        public long Position
        {
            get { return _Stream.Position; }
            set { _Stream.Position = value; }
        }

        /// <summary>
        /// Gets or sets a value, in miliseconds, that determines how long the stream will attempt to read before timing out.
        /// </summary>
        [DispId(6)]
        public int ReadTimeout
        {
            get { return _Stream.ReadTimeout; }
            set { _Stream.ReadTimeout = value; }
        }

        /// <summary>
        /// Gets or sets a value, in miliseconds, that determines how long the stream will attempt to write before timing out.
        /// </summary>
        [DispId(7)]
        public int WriteTimeout
        {
            get { return _Stream.WriteTimeout; }
            set { _Stream.WriteTimeout = value; }
        }

        /// <summary>
        /// Asynchronously reads the bytes from the current stream and writes them to another stream.
        /// </summary>
        [DispId(8)]
        public Task CopyToAsync(Stream destination)
        {
            // The runtime Task is cast explicitly to the library Task wrapper. Completion and
            // faults follow the inner task.
            return (Task)_Stream.CopyToAsync(destination);
        }

        /// <summary>
        /// Asynchronously reads the bytes from the current stream and writes them to another stream, using a specified buffer size.
        /// </summary>
        [DispId(9)]
        public Task CopyToAsync(Stream destination, int bufferSize)
        {
            return (Task)_Stream.CopyToAsync(destination, bufferSize);
        }

        /// <summary>
        /// Asynchronously reads the bytes from the current stream and writes them to another stream, using a specified buffer size.
        /// </summary>
        [DispId(10)]
        public Task CopyToAsync(Stream destination, int bufferSize, CancellationToken cancellationToken)
        {
            return (Task)_Stream.CopyToAsync(destination, bufferSize, cancellationToken);
        }

        /// <summary>
        /// Reads the bytes from the current stream and writes them to another stream.
        /// </summary>
        [DispId(11)]
        public void CopyTo(Stream destination)
        {
            _Stream.CopyTo(destination);
        }

        /// <summary>
        /// Reads the bytes from the current stream and writes them to another stream, using a specified buffer size.
        /// </summary>
        [DispId(12)]
        public void CopyTo(Stream destination, int bufferSize)
        {
            _Stream.CopyTo(destination, bufferSize);
        }

        /// <summary>
        /// Closes the current stream and releases any resources (such as sockets and file handles) associated with the current stream.
        /// </summary>
        [DispId(13)]
        public void Close()
        {
            _Stream.Close();
        }

        /// <summary>
        /// Releases all resources used by the Stream.
        /// </summary>
        [DispId(14)]
        public void Dispose()
        {
            _Stream.Dispose();
        }

        /// <summary>
        /// When overridden in a derived class, clears all buffers for this stream and causes any buffered data to be written to the underlying device.
        /// </summary>
        [DispId(15)]
        public void Flush()
        {
            _Stream.Flush();
        }

        /// <summary>
        /// When overridden in a derived class, asynchronously clears all buffers for this stream and causes any buffered data to be written to the underlying device.
        /// </summary>
        [DispId(16)]
        public Task FlushAsync()
        {
            return (Task)_Stream.FlushAsync();
        }

        /// <summary>
        /// When overridden in a derived class, asynchronously clears all buffers for this stream and causes any buffered data to be written to the underlying device.
        /// </summary>
        [DispId(17)]
        public Task FlushAsync(CancellationToken cancellationToken)
        {
            return (Task)_Stream.FlushAsync(cancellationToken);
        }

        /// <summary>
        /// Begins an asynchronous read operation.
        /// </summary>
        [DispId(18)]
        public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, object state)
        {
            // The callback runs on completion, usually on a pool thread, and gets the result
            // wrapped; calling EndRead unwraps it again. A null callback is skipped when the
            // lambda runs.
            return _Stream.BeginRead(buffer, offset, count, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), ClrUtils.UnwrapObject(state)).Wrap<IAsyncResult>();
        }

        /// <summary>
        /// Begins an asynchronous read operation.
        /// </summary>
        [DispId(19)]
        public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state)
        {
            // Same as the object overload, offered separately so COM dispatch can pick a ClrObject
            // state argument by its own id.
            return _Stream.BeginRead(buffer, offset, count, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), ClrUtils.UnwrapObject(state)).Wrap<IAsyncResult>();
        }

        /// <summary>
        /// Waits for the pending asynchronous read to complete.
        /// </summary>
        [DispId(20)]
        public int EndRead(IAsyncResult asyncResult)
        {
            // Needs the same result that BeginRead returned. The unwrap step recovers the runtime
            // IAsyncResult that the stream expects.
            return _Stream.EndRead(asyncResult.UnWrap<System.IAsyncResult>());
        }

        /// <summary>
        /// Asynchronously reads a sequence of bytes from the current stream, advances the position within the stream by the number of bytes read and monitors cancellation requests.
        /// </summary>
        [DispId(21)]
        public GenericTask ReadAsync(ByteArray buffer, int offset, int count)
        {
            // The runtime Task of int is exposed as GenericTask, and the number of bytes read is
            // its result. Zero means end of stream.
            return _Stream.ReadAsync(buffer, offset, count).Wrap<GenericTask>();
        }

        /// <summary>
        /// Asynchronously reads a sequence of bytes from the current stream, advances the position within the stream by the number of bytes read and monitors cancellation requests.
        /// </summary>
        [DispId(22)]
        public GenericTask ReadAsync(ByteArray buffer, int offset, int count, CancellationToken cancellationToken)
        {
            return _Stream.ReadAsync(buffer, offset, count, cancellationToken).Wrap<GenericTask>();
        }

        /// <summary>
        /// Begins an asynchronous write operation.
        /// </summary>
        [DispId(23)]
        public IAsyncResult BeginWrite(ByteArray buffer, int offset, int count, AsyncCallback callback, object state)
        {
            // Same wrapping rules as BeginRead. Pair each call with EndWrite so that write errors
            // come back to the caller.
            return _Stream.BeginWrite(buffer, offset, count, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), ClrUtils.UnwrapObject(state)).Wrap<IAsyncResult>();
        }

        /// <summary>
        /// Begins an asynchronous write operation.
        /// </summary>
        [DispId(24)]
        public IAsyncResult BeginWrite(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state)
        {
            return _Stream.BeginWrite(buffer, offset, count, ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), ClrUtils.UnwrapObject(state)).Wrap<IAsyncResult>();
        }

        /// <summary>
        /// Ends an asynchronous write operation.
        /// </summary>
        [DispId(25)]
        public void EndWrite(IAsyncResult asyncResult)
        {
            _Stream.EndWrite(asyncResult.UnWrap<System.IAsyncResult>());
        }

        /// <summary>
        /// Asynchronously writes a sequence of bytes to the current stream, advances the current position within this stream by the number of bytes written and monitors cancellation requests.
        /// </summary>
        [DispId(26)]
        public Task WriteAsync(ByteArray buffer, int offset, int count)
        {
            return (Task)_Stream.WriteAsync(buffer, offset, count);
        }

        /// <summary>
        /// Asynchronously writes a sequence of bytes to the current stream, advances the current position within this stream by the number of bytes written and monitors cancellation requests.
        /// </summary>
        [DispId(27)]
        public Task WriteAsync(ByteArray buffer, int offset, int count, CancellationToken cancellationToken)
        {
            return (Task)_Stream.WriteAsync(buffer, offset, count, cancellationToken);
        }

        /// <summary>
        /// When overridden in a derived class, sets the position within the current stream.
        /// </summary>
        [DispId(28)]
        public long Seek(long offset, System.IO.SeekOrigin origin)
        {
            return _Stream.Seek(offset, origin);
        }

        /// <summary>
        /// When overridden in a derived class, sets the length of the current stream.
        /// </summary>
        [DispId(29)]
        public void SetLength(long value)
        {
            _Stream.SetLength(value);
        }

        /// <summary>
        /// When overridden in a derived class, reads a sequence of bytes from the current stream and advances the position within the stream by the number of bytes read.
        /// </summary>
        [DispId(30)]
        public int Read(ByteArray buffer, int offset, int count)
        {
            // May return fewer bytes than count. Zero means end of stream, so callers should loop
            // until they have the amount they need.
            return _Stream.Read(buffer, offset, count);
        }

        /// <summary>
        /// Reads a byte from the stream and advances the position within the stream by one byte, or returns -1 if at the end of the stream.
        /// </summary>
        [DispId(31)]
        public int ReadByte()
        {
            // Returns the byte as 0 to 255, or -1 at end of stream, which is why the return type
            // is int and not byte.
            return _Stream.ReadByte();
        }

        /// <summary>
        /// When overridden in a derived class, writes a sequence of bytes to the current stream and advances the current position within this stream by the number of bytes written.
        /// </summary>
        [DispId(32)]
        public void Write(ByteArray buffer, int offset, int count)
        {
            _Stream.Write(buffer, offset, count);
        }

        /// <summary>
        /// Writes a byte to the current position in the stream and advances the position within the stream by one byte.
        /// </summary>
        [DispId(33)]
        public void WriteByte(byte value)
        {
            _Stream.WriteByte(value);
        }

        #region [ System.MarshalByRefObject ]

        /// <summary>
        /// Returns the runtime lifetime object unwrapped; GetLifetimeService_ returns the same
        /// object as a ClrObject.
        /// </summary>
        [DispId(34)]
        public object GetLifetimeService()
        {
            return _Stream.GetLifetimeService();
        }

        [DispId(35)]
        public ClrObject GetLifetimeService_()
        {
            return _Stream.GetLifetimeService().AsClrObject();
        }

        [DispId(36)]
        public object InitializeLifetimeService()
        {
            return _Stream.InitializeLifetimeService();
        }

        [DispId(37)]
        public ClrObject InitializeLifetimeService_()
        {
            return _Stream.InitializeLifetimeService().AsClrObject();
        }

        [DispId(38)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return _Stream.CreateObjRef(requestedType);
        }

        #endregion

        #region System.Object

        [DispId(39)]
        public override string ToString()
        {
            // Calls the base ToString, so the text comes from this wrapper rather than from the
            // wrapped stream, unlike the other wrappers.
            return base.ToString();
        }

        [DispId(40)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so two wrappers of the same stream compare equal.
            return _Stream.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(41)]
        public bool Equals(ClrObject obj)
        {
            return _Stream.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(42)]
        public override int GetHashCode()
        {
            return _Stream.GetHashCode();
        }

        #endregion

        #region IClrObject

        [DispId(43)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            return _Stream.Wrap<MarshalByRefObject>();
        }

        [DispId(44)]
        public IDisposable AsIDisposable()
        {
            return _Stream.Wrap<IDisposable>();
        }

        /// <summary>
        /// Hides object.GetType to report the runtime type of the inner stream, for example a
        /// FileStream.
        /// </summary>
        [DispId(45)]
        public new Type GetType()
        {
            return _Stream.GetType();
        }

        /// <summary>
        /// Returns the wrapper type through the base GetType.
        /// </summary>
        [DispId(46)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(47)]
        public object Unwrap()
        {
            return _Stream;
        }

        [DispId(48)]
        public IntPtr AsPointer()
        {
            return _Stream.AsPointer();
        }

        [DispId(49)]
        public ClrObject AsClrObject()
        {
            return _Stream.AsClrObject();
        }

        #endregion

        #endregion
    }
}
