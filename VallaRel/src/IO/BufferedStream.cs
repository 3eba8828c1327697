/*
 * Wraps a System.IO.BufferedStream so it can be driven through late-bound dispatch, and gives each
 * member a fixed DispId. Every call forwards to the one inner stream. Arguments are converted on
 * the way in: ByteArray becomes byte[], and wrapper streams, tokens and types become their
 * framework forms. Results come back out through casts or ClrUtils.Wrap. The implicit operators
 * let the wrapper, the raw framework stream and a ClrObject stand in for one another, mapping null
 * to null. A Begin call hands out a wrapped IAsyncResult, and its matching End call expects that
 * same wrapped result back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;

namespace VallaRel.IO
{
    public class BufferedStream : IClrObject
    {
        #region Fields

        /// <summary>
        /// This is the only state. A constructor sets it and every member reads it, so all wrappers
        /// around one framework stream share its position, buffer and disposal.
        /// </summary>
        private System.IO.BufferedStream _BufferedStream;

        #endregion

        #region Constructors

        /// <summary>
        /// Keeps the given instance rather than a copy, which lets the conversion operators
        /// round-trip the very same stream.
        /// </summary>
        public BufferedStream(System.IO.BufferedStream bufferedStream)
        {
            _BufferedStream = bufferedStream;
        }

        public BufferedStream(Stream stream)
        {
            _BufferedStream = new System.IO.BufferedStream((System.IO.Stream)stream);
        }

        /// <summary>
        /// bufferSize must be positive; the framework constructor rejects zero or negative sizes
        /// with an ArgumentOutOfRangeException.
        /// </summary>
        public BufferedStream(Stream stream, int bufferSize)
        {
            _BufferedStream = new System.IO.BufferedStream((System.IO.Stream)stream, bufferSize);
        }

        #endregion

        #region Operators

        /// <summary>
        /// Each conversion builds a fresh wrapper, so two conversions of one stream give two
        /// different objects. Equals and GetHashCode forward to the inner stream, so those two
        /// objects still compare equal.
        /// </summary>
        public static implicit operator BufferedStream(System.IO.BufferedStream bufferedStream)
        {
            if (bufferedStream != null)
                return (new BufferedStream(bufferedStream));

            return (null);
        }

        /// <summary>
        /// Hands back the inner instance itself, so converting a stream in and then out again
        /// returns the stream that went in.
        /// </summary>
        public static implicit operator System.IO.BufferedStream(BufferedStream bufferedStream)
        {
            if (bufferedStream != null)
                return (bufferedStream._BufferedStream);

            return (null);
        }

        /// <summary>
        /// The unwrapped object must be a System.IO.BufferedStream; the cast throws for a non-null
        /// object of any other type instead of returning null.
        /// </summary>
        public static implicit operator BufferedStream(ClrObject rObject)
        {
            if (rObject != null)
                return (new BufferedStream((System.IO.BufferedStream)ClrUtils.UnwrapObject(rObject)));

            return (null);
        }

        public static implicit operator ClrObject(BufferedStream bufferedStream)
        {
            if (bufferedStream != null)
                return (ClrUtils.AsClrObject(bufferedStream._BufferedStream));

            return (null);
        }

        #endregion

        #region Properties

        [DispId(0)]
        public bool CanRead => _BufferedStream.CanRead;

        [DispId(1)]
        public bool CanWrite => _BufferedStream.CanWrite;

        [DispId(2)]
        public bool CanSeek => _BufferedStream.CanSeek;

        [DispId(3)]
        public long Length => _BufferedStream.Length;

        [DispId(4)]
        public long Position
        {
            get { return (_BufferedStream.Position); }
            set { _BufferedStream.Position = value; }
        }

        [DispId(5)]
        public bool CanTimeout => _BufferedStream.CanTimeout;

        [DispId(6)]
        public int ReadTimeout
        {
            get { return (_BufferedStream.ReadTimeout); }
            set { _BufferedStream.ReadTimeout = value; }
        }

        [DispId(7)]
        public int WriteTimeout
        {
            get { return (_BufferedStream.WriteTimeout); }
            set { _BufferedStream.WriteTimeout = value; }
        }

        #endregion

        #region Members

        [DispId(8)]
        public void Flush()
        {
            _BufferedStream.Flush();
        }

        [DispId(9)]
        public Task FlushAsync(CancellationToken cancellationToken)
        {
            return ((Task)_BufferedStream.FlushAsync((System.Threading.CancellationToken)cancellationToken));
        }

        /// <summary>
        /// Returns how many bytes landed in array starting at offset. This can be fewer than count,
        /// and it is 0 at the end of the stream.
        /// </summary>
        [DispId(10)]
        public int Read(ByteArray array, int offset, int count)
        {
            return (_BufferedStream.Read((byte[])array, offset, count));
        }

        /// <summary>
        /// The caller's callback is wrapped in a lambda so that it receives a wrapped IAsyncResult
        /// rather than the framework one. state is unwrapped before the framework stores it, and
        /// the returned result is wrapped too.
        /// </summary>
        [DispId(11)]
        public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, object state)
        {
            return (ClrUtils.Wrap<IAsyncResult>(_BufferedStream.BeginRead((byte[])buffer, offset, count, (ar) =>
            {
                // A null callback is skipped here on the completion path.
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }, ClrUtils.UnwrapObject(state))));
        }

        /// <summary>
        /// Differs from the object overload only in the declared type of state, which is unwrapped
        /// the same way.
        /// </summary>
        [DispId(12)]
        public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state)
        {
            return (ClrUtils.Wrap<IAsyncResult>(_BufferedStream.BeginRead((byte[])buffer, offset, count, (ar) =>
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }, ClrUtils.UnwrapObject(state))));
        }

        /// <summary>
        /// Expects the wrapped result from BeginRead or its callback and unwraps it back to the
        /// framework result. The call then blocks until the read is done and returns its byte
        /// count.
        /// </summary>
        [DispId(13)]
        public int EndRead(IAsyncResult asyncResult)
        {
            return (_BufferedStream.EndRead(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
        }

        /// <summary>
        /// The framework returns a task of int, so it is wrapped as a GenericTask carrying the byte
        /// count, not cast to Task as the write and flush methods are.
        /// </summary>
        [DispId(14)]
        public GenericTask ReadAsync(ByteArray buffer, int offset, int count, CancellationToken cancellationToken)
        {
            return (ClrUtils.Wrap<GenericTask>(_BufferedStream.ReadAsync((byte[])buffer, offset, count, (System.Threading.CancellationToken)cancellationToken)));
        }

        [DispId(15)]
        public int ReadByte()
        {
            // Returns the next byte as a value from 0 to 255, or -1 once the end of the stream is
            // reached.
            return (_BufferedStream.ReadByte());
        }

        /// <summary>
        /// Written bytes can sit in the framework buffer until Flush, Close or Dispose pushes them
        /// to the underlying stream.
        /// </summary>
        [DispId(16)]
        public void Write(ByteArray array, int offset, int count)
        {
            _BufferedStream.Write((byte[])array, offset, count);
        }

        /// <summary>
        /// Follows the same wrapping rules as BeginRead, including the null callback that is
        /// skipped on completion.
        /// </summary>
        [DispId(17)]
        public IAsyncResult BeginWrite(ByteArray buffer, int offset, int count, AsyncCallback callback, object state)
        {
            return (ClrUtils.Wrap<IAsyncResult>(_BufferedStream.BeginWrite((byte[])buffer, offset, count, (ar) =>
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }, ClrUtils.UnwrapObject(state))));
        }

        [DispId(18)]
        public IAsyncResult BeginWrite(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state)
        {
            return (ClrUtils.Wrap<IAsyncResult>(_BufferedStream.BeginWrite((byte[])buffer, offset, count, (ar) =>
            {
                callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }, ClrUtils.UnwrapObject(state))));
        }

        /// <summary>
        /// Unwraps the result handed out by BeginWrite or its callback and blocks until that write
        /// has finished.
        /// </summary>
        [DispId(19)]
        public void EndWrite(IAsyncResult asyncResult)
        {
            _BufferedStream.EndWrite(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(20)]
        public Task WriteAsync(ByteArray buffer, int offset, int count, CancellationToken cancellationToken)
        {
            return ((Task)_BufferedStream.WriteAsync((byte[])buffer, offset, count, (System.Threading.CancellationToken)cancellationToken));
        }

        [DispId(21)]
        public void WriteByte(byte value)
        {
            _BufferedStream.WriteByte(value);
        }

        /// <summary>
        /// origin is already the framework SeekOrigin, so it needs no conversion; the return value
        /// is the new position counted from the start.
        /// </summary>
        [DispId(22)]
        public long Seek(long offset, System.IO.SeekOrigin origin)
        {
            return (_BufferedStream.Seek(offset, origin));
        }

        [DispId(23)]
        public void SetLength(long value)
        {
            _BufferedStream.SetLength(value);
        }

        /// <summary>
        /// Copies from the current position to the end into destination. The overloads differ only
        /// in also passing a buffer size, which must be positive, and a token.
        /// </summary>
        [DispId(24)]
        public Task CopyToAsync(Stream destination)
        {
            return ((Task)_BufferedStream.CopyToAsync((System.IO.Stream)destination));
        }

        [DispId(25)]
        public Task CopyToAsync(Stream destination, int bufferSize)
        {
            return ((Task)_BufferedStream.CopyToAsync((System.IO.Stream)destination, bufferSize));
        }

        [DispId(26)]
        public Task CopyToAsync(Stream destination, int bufferSize, CancellationToken cancellationToken)
        {
            return ((Task)_BufferedStream.CopyToAsync((System.IO.Stream)destination, bufferSize, (System.Threading.CancellationToken)cancellationToken));
        }

        /// <summary>
        /// Also starts at the current position, so a stream already read to its end copies nothing.
        /// </summary>
        [DispId(27)]
        public void CopyTo(Stream destination)
        {
            _BufferedStream.CopyTo((System.IO.Stream)destination);
        }

        [DispId(28)]
        public void CopyTo(Stream destination, int bufferSize)
        {
            _BufferedStream.CopyTo((System.IO.Stream)destination, bufferSize);
        }

        [DispId(29)]
        public void Close()
        {
            // Close and Dispose both forward. Disposing the framework stream flushes its buffer
            // and also disposes the underlying stream it was built on.
            _BufferedStream.Close();
        }

        [DispId(30)]
        public void Dispose()
        {
            _BufferedStream.Dispose();
        }

        [DispId(31)]
        public Task FlushAsync()
        {
            return ((Task)_BufferedStream.FlushAsync());
        }

        [DispId(32)]
        public GenericTask ReadAsync(ByteArray buffer, int offset, int count)
        {
            return (ClrUtils.Wrap<GenericTask>(_BufferedStream.ReadAsync((byte[])buffer, offset, count)));
        }

        [DispId(33)]
        public Task WriteAsync(ByteArray buffer, int offset, int count)
        {
            return ((Task)_BufferedStream.WriteAsync((byte[])buffer, offset, count));
        }

        [DispId(34)]
        public object GetLifetimeService()
        {
            return (_BufferedStream.GetLifetimeService());
        }

        [DispId(35)]
        public ClrObject GetLifetimeService_()
        {
            return (ClrUtils.AsClrObject(_BufferedStream.GetLifetimeService()));
        }

        [DispId(36)]
        public object InitializeLifetimeService()
        {
            return (_BufferedStream.InitializeLifetimeService());
        }

        [DispId(37)]
        public ClrObject InitializeLifetimeService_()
        {
            return (ClrUtils.AsClrObject(_BufferedStream.InitializeLifetimeService()));
        }

        [DispId(38)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return ((ObjRef)_BufferedStream.CreateObjRef((System.Type)requestedType));
        }

        [DispId(39)]
        public override string ToString()
        {
            return (_BufferedStream.ToString());
        }

        /// <summary>
        /// The argument is unwrapped first. The framework stream uses reference equality, so the
        /// result is true only when the unwrapped argument is the inner instance itself.
        /// </summary>
        [DispId(40)]
        public override bool Equals(object obj)
        {
            return (_BufferedStream.Equals(ClrUtils.UnwrapObject(obj)));
        }

        [DispId(41)]
        public bool Equals(ClrObject obj)
        {
            return (_BufferedStream.Equals(ClrUtils.UnwrapObject(obj)));
        }

        [DispId(42)]
        public override int GetHashCode()
        {
            return (_BufferedStream.GetHashCode());
        }

        [DispId(43)]
        public Stream AsStream()
        {
            return (ClrUtils.Wrap<Stream>(_BufferedStream));
        }

        [DispId(44)]
        public IDisposable AsIDisposable()
        {
            return (ClrUtils.Wrap<IDisposable>(_BufferedStream));
        }

        /// <summary>
        /// Hides object.GetType and reports the inner stream's type; GetWrappedType below reports
        /// this wrapper's own type through base.GetType.
        /// </summary>
        [DispId(45)]
        public new Type GetType()
        {
            return ((Type)_BufferedStream.GetType());
        }

        [DispId(46)]
        public Type GetWrappedType()
        {
            return ((Type)base.GetType());
        }

        [DispId(47)]
        public object Unwrap()
        {
            return (_BufferedStream);
        }

        [DispId(48)]
        public IntPtr AsPointer()
        {
            return (ClrUtils.AsPointer(_BufferedStream));
        }

        [DispId(49)]
        public ClrObject AsClrObject()
        {
            return (ClrUtils.AsClrObject(_BufferedStream));
        }

        #endregion
    }
}
