/*
 * Wraps a framework System.IO.Compression.GZipStream as an IClrObject so that callers using the
 * library's wrapper types can produce or read gzip data, which is deflate data framed by a header
 * and a trailing checksum and length. Each member forwards to the one inner stream in _GZipStream
 * and translates values at the edge. Asynchronous results, callbacks and state objects pass
 * through ClrUtils wrapping and unwrapping. The implicit operators move between this wrapper, the
 * raw framework stream and ClrObject. A constructor must supply the inner stream first, and a
 * compressed gzip stream is complete only after Close or Dispose writes its trailer.
 */
using System;

namespace VallaRel.IO.Compression
{
    using Threading;
    using Threading.Tasks;
    using Common;
    using System.Runtime.InteropServices;

    /// <summary>
    /// DispId numbers here are assigned in a different order from the deflate wrapper: BaseStream
    /// is 5 here but 0 there, and Read is 18 here but 12 there. A late-bound caller therefore
    /// cannot reuse ids across the two classes.
    /// </summary>
    public class GZipStream : IClrObject
    {
        /// <summary>
        /// A constructor sets this once and nothing reassigns it; all forwarding goes through it,
        /// and no member checks it for null.
        /// </summary>
        private System.IO.Compression.GZipStream _GZipStream;

        /// <summary>
        /// Takes over an already created framework stream, so whatever mode, level and leaveOpen it
        /// was built with stay in effect.
        /// </summary>
        public GZipStream(System.IO.Compression.GZipStream gZipStream)
        {
            _GZipStream = gZipStream;
        }

        /// <summary>
        /// Builds a fresh gzip stream over stream; leaveOpen defaults to false here, so closing
        /// this wrapper closes the base stream as well.
        /// </summary>
        public GZipStream(Stream stream, System.IO.Compression.CompressionMode mode)
        {
            _GZipStream = new System.IO.Compression.GZipStream(stream, mode);
        }

        /// <summary>
        /// Passing leaveOpen true keeps the base stream open after this one is closed, which is
        /// what allows compressed output to be read back from it.
        /// </summary>
        public GZipStream(Stream stream, System.IO.Compression.CompressionMode mode, bool leaveOpen)
        {
            _GZipStream = new System.IO.Compression.GZipStream(stream, mode, leaveOpen);
        }

        /// <summary>
        /// A CompressionLevel implies compression mode; no overload here decompresses at a chosen
        /// level.
        /// </summary>
        public GZipStream(Stream stream, System.IO.Compression.CompressionLevel compressionLevel)
        {
            _GZipStream = new System.IO.Compression.GZipStream(stream, compressionLevel);
        }

        public GZipStream(Stream stream, System.IO.Compression.CompressionLevel compressionLevel, bool leaveOpen)
        {
            _GZipStream = new System.IO.Compression.GZipStream(stream, compressionLevel, leaveOpen);
        }

        /// <summary>
        /// Does not start a new gzip stream over stream: ClrUtils.UnWrap pulls the framework
        /// GZipStream out of the argument, and the adopting constructor takes it over.
        /// </summary>
        public GZipStream(Stream stream) : this(ClrUtils.UnWrap<System.IO.Compression.GZipStream>(stream))
        {
        }

        /// <summary>
        /// Null stays null; otherwise every conversion makes a new wrapper, so a reference
        /// comparison between two converted wrappers fails even when they share an inner stream.
        /// </summary>
        public static implicit operator GZipStream(System.IO.Compression.GZipStream gZipStream)
        {
            return gZipStream == null ? null : new GZipStream(gZipStream);
        }

        /// <summary>
        /// Returns the inner stream itself, so work done through either reference affects the same
        /// stream.
        /// </summary>
        public static implicit operator System.IO.Compression.GZipStream(GZipStream gZipStream)
        {
            return gZipStream == null ? null : gZipStream._GZipStream;
        }

        /// <summary>
        /// The cast requires rObject to hold a framework GZipStream; any other object throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator GZipStream(ClrObject rObject)
        {
            return rObject == null ? null : new GZipStream((System.IO.Compression.GZipStream)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// The resulting ClrObject wraps the inner stream rather than this wrapper.
        /// </summary>
        public static implicit operator ClrObject(GZipStream gZipStream)
        {
            return gZipStream == null ? null : ClrUtils.AsClrObject(gZipStream._GZipStream);
        }//operator
        /// <summary>
        /// CanRead is true for a decompressing stream and CanWrite for a compressing one, as fixed
        /// by the mode at construction.
        /// </summary>
        [DispId(0)]
        public bool CanRead => _GZipStream.CanRead;//property
        [DispId(1)]
        public bool CanWrite => _GZipStream.CanWrite;//property
        /// <summary>
        /// GZipStream cannot seek, so the framework throws NotSupportedException from Length,
        /// Position, Seek and SetLength, and the wrappers add no checks of their own.
        /// </summary>
        [DispId(2)]
        public bool CanSeek => _GZipStream.CanSeek;//property
        [DispId(3)]
        public long Length => _GZipStream.Length;//property
        [DispId(4)]
        public long Position { get => _GZipStream.Position; set => _GZipStream.Position = value; }//property
        [DispId(5)]
        public Stream BaseStream => _GZipStream.BaseStream;//property
        [DispId(6)]
        public bool CanTimeout => _GZipStream.CanTimeout;//property
        [DispId(7)]
        public int ReadTimeout { get => _GZipStream.ReadTimeout; set => _GZipStream.ReadTimeout = value; }//property
        [DispId(8)]
        public int WriteTimeout { get => _GZipStream.WriteTimeout; set => _GZipStream.WriteTimeout = value; }//property
        /// <summary>
        /// In compression mode, flushing sends pending compressed bytes on, but the gzip trailer is
        /// written only when the stream is closed or disposed.
        /// </summary>
        [DispId(9)]
        public void Flush()
        {
            _GZipStream.Flush();
        }//function
        [DispId(10)]
        public long Seek(long offset, System.IO.SeekOrigin origin)
        {
            return  _GZipStream.Seek(offset, origin);
        }//function
        [DispId(11)]
        public void SetLength(long value)
        {
             _GZipStream.SetLength(value);
        }//function
        /// <summary>
        /// The framework is given a lambda that wraps each completed IAsyncResult before passing it
        /// to asyncCallback, and it skips the call when asyncCallback is null. The state is
        /// unwrapped first and the returned result is wrapped, which is why EndRead unwraps it
        /// again.
        /// </summary>
        [DispId(12)]
        public IAsyncResult BeginRead( ByteArray array,  int offset,  int count,  AsyncCallback asyncCallback,  object asyncState)
        {
            return  ClrUtils.Wrap<IAsyncResult>(_GZipStream.BeginRead(array, offset, count, ar => asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(asyncState)));
        }//function
        /// <summary>
        /// This is identical to the previous overload, and a ClrObject state selects it directly.
        /// </summary>
        [DispId(13)]
        public IAsyncResult BeginRead( ByteArray array,  int offset,  int count,  AsyncCallback asyncCallback,  ClrObject asyncState)
        {
            return  ClrUtils.Wrap<IAsyncResult>(_GZipStream.BeginRead(array, offset, count, ar => asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(asyncState)));
        }//function
        /// <summary>
        /// Waits for the read begun by BeginRead and returns its byte count; it needs the wrapped
        /// result from BeginRead, which ClrUtils.UnWrap turns back into the framework result.
        /// </summary>
        [DispId(14)]
        public int EndRead( IAsyncResult asyncResult)
        {
            return  _GZipStream.EndRead(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }//function
        /// <summary>
        /// The same translation as in BeginRead applies to the callback, state and result; pass the
        /// returned value to EndWrite.
        /// </summary>
        [DispId(15)]
        public IAsyncResult BeginWrite(ByteArray array, int offset, int count, AsyncCallback asyncCallback, object asyncState)
        {
            return  ClrUtils.Wrap<IAsyncResult>(_GZipStream.BeginWrite(array, offset, count, ar => asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(asyncState)));
        }//function
        [DispId(16)]
        public IAsyncResult BeginWrite(ByteArray array, int offset, int count, AsyncCallback asyncCallback, ClrObject asyncState)
        {
            return  ClrUtils.Wrap<IAsyncResult>(_GZipStream.BeginWrite(array, offset, count, ar => asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(asyncState)));
        }//function
        [DispId(17)]
        public void EndWrite(IAsyncResult asyncResult)
        {
             _GZipStream.EndWrite(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }//function
        /// <summary>
        /// Returns how many decompressed bytes were obtained, never more than count, with zero
        /// meaning the gzip data has ended.
        /// </summary>
        [DispId(18)]
        public int Read( ByteArray array,  int offset,  int count)
        {
            return  _GZipStream.Read(array, offset, count);
        }//function
        [DispId(19)]
        public void Write( ByteArray array,  int offset,  int count)
        {
             _GZipStream.Write(array, offset, count);
        }//function
        /// <summary>
        /// Decompresses this stream into destination; the overloads differ only in buffer size and
        /// cancellation.
        /// </summary>
        [DispId(20)]
        public Task CopyToAsync(Stream destination)
        {
            return  _GZipStream.CopyToAsync(destination);
        }//function
        [DispId(21)]
        public Task CopyToAsync(Stream destination, int bufferSize)
        {
            return  _GZipStream.CopyToAsync(destination, bufferSize);
        }//function
        [DispId(22)]
        public Task CopyToAsync(Stream destination, int bufferSize, CancellationToken cancellationToken)
        {
            return  _GZipStream.CopyToAsync(destination, bufferSize, cancellationToken);
        }//function
        [DispId(23)]
        public void CopyTo(Stream destination)
        {
             _GZipStream.CopyTo(destination);
        }//function
        [DispId(24)]
        public void CopyTo(Stream destination, int bufferSize)
        {
             _GZipStream.CopyTo(destination, bufferSize);
        }//function
        /// <summary>
        /// Either Close or Dispose finishes the gzip stream. For compression this writes the
        /// trailer with the checksum and length, and the base stream is closed too unless leaveOpen
        /// was true.
        /// </summary>
        [DispId(25)]
        public void Close()
        {
             _GZipStream.Close();
        }//function
        [DispId(26)]
        public void Dispose()
        {
             _GZipStream.Dispose();
        }//function
        [DispId(27)]
        public Task FlushAsync()
        {
            return  _GZipStream.FlushAsync();
        }//function
        [DispId(28)]
        public Task FlushAsync(CancellationToken cancellationToken)
        {
            return  _GZipStream.FlushAsync(cancellationToken);
        }//function
        /// <summary>
        /// The framework Task&lt;int&gt; is wrapped as GenericTask, whereas the write and flush
        /// tasks are returned without wrapping.
        /// </summary>
        [DispId(29)]
        public GenericTask ReadAsync(ByteArray buffer, int offset, int count)
        {
            return  ClrUtils.Wrap<GenericTask>(_GZipStream.ReadAsync(buffer, offset, count));
        }//function
        [DispId(30)]
        public GenericTask ReadAsync(ByteArray buffer, int offset, int count, CancellationToken cancellationToken)
        {
            return  ClrUtils.Wrap<GenericTask>(_GZipStream.ReadAsync(buffer, offset, count, cancellationToken));
        }//function
        [DispId(31)]
        public Task WriteAsync(ByteArray buffer, int offset, int count)
        {
            return  _GZipStream.WriteAsync(buffer, offset, count);
        }//function
        [DispId(32)]
        public Task WriteAsync(ByteArray buffer, int offset, int count, CancellationToken cancellationToken)
        {
            return  _GZipStream.WriteAsync(buffer, offset, count, cancellationToken);
        }//function
        /// <summary>
        /// Returns -1 once the decompressed data is exhausted, otherwise a byte value from 0 to
        /// 255.
        /// </summary>
        [DispId(33)]
        public int ReadByte()
        {
            return  _GZipStream.ReadByte();
        }//function
        [DispId(34)]
        public void WriteByte(byte value)
        {
             _GZipStream.WriteByte(value);
        }//function
        /// <summary>
        /// The underscore variants repeat the plain lifetime calls but wrap the result as a
        /// ClrObject.
        /// </summary>
        [DispId(35)]
        public object GetLifetimeService()
        {
            return  _GZipStream.GetLifetimeService();
        }//function
        [DispId(36)]
        public ClrObject GetLifetimeService_()
        {
            return  ClrUtils.AsClrObject(_GZipStream.GetLifetimeService());
        }//function
        [DispId(37)]
        public object InitializeLifetimeService()
        {
            return  _GZipStream.InitializeLifetimeService();
        }//function
        [DispId(38)]
        public ClrObject InitializeLifetimeService_()
        {
            return  ClrUtils.AsClrObject(_GZipStream.InitializeLifetimeService());
        }//function
        /// <summary>
        /// The framework ObjRef is returned as the library's ObjRef type through an implicit
        /// conversion.
        /// </summary>
        [DispId(39)]
        public global::VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return  _GZipStream.CreateObjRef(requestedType);
        }//function
        [DispId(40)]
        public override string ToString()
        {
            return  _GZipStream.ToString();
        }//function
        /// <summary>
        /// Both Equals overloads unwrap the argument with ClrUtils.UnwrapObject and compare it with
        /// the inner stream, and GetHashCode also comes from the inner stream, so the two agree.
        /// </summary>
        [DispId(41)]
        public override bool Equals(object obj)
        {
            return  _GZipStream.Equals(ClrUtils.UnwrapObject(obj));
        }//function
        [DispId(42)]
        public bool Equals(ClrObject obj)
        {
            return  _GZipStream.Equals(ClrUtils.UnwrapObject(obj));
        }//function
        [DispId(43)]
        public override int GetHashCode()
        {
            return  _GZipStream.GetHashCode();
        }//function
        /// <summary>
        /// Each view is produced by ClrUtils.Wrap over the same inner stream.
        /// </summary>
        [DispId(44)]
        public Stream AsStream()
        {
            return  ClrUtils.Wrap<Stream>(_GZipStream);
        }//function
        [DispId(45)]
        public IDisposable AsIDisposable()
        {
            return  ClrUtils.Wrap<IDisposable>(_GZipStream);
        }//function
        /// <summary>
        /// GetType hides object.GetType to report the inner stream's type, while GetWrappedType
        /// goes through base.GetType and so returns the type of this wrapper.
        /// </summary>
        [DispId(46)]
        public Type GetType()
        {
            return  _GZipStream.GetType();
        }//function
        [DispId(47)]
        public Type GetWrappedType()
        {
            return  base.GetType();
        }//function
        /// <summary>
        /// Unwrap returns the raw inner stream, and AsPointer and AsClrObject also act on it rather
        /// than on the wrapper.
        /// </summary>
        [DispId(48)]
        public object Unwrap()
        {
            return _GZipStream;
        }//function
        [DispId(49)]
        public IntPtr AsPointer()
        {
            return  ClrUtils.AsPointer(_GZipStream);
        }//function
        [DispId(50)]
        public ClrObject AsClrObject()
        {
            return  ClrUtils.AsClrObject(_GZipStream);
        }//function
    }//class
}//namespace
