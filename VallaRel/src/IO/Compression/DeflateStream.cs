/*
 * Wraps a framework System.IO.Compression.DeflateStream in an IClrObject so that code using the
 * library's wrapper types can compress or decompress raw deflate data. Every property and method
 * forwards to the single inner stream held in _DeflateStream, converting values at the boundary.
 * Asynchronous results, callbacks and state objects are wrapped or unwrapped through ClrUtils. The
 * implicit operators move between the wrapper, the raw framework stream and ClrObject. A
 * constructor must set the inner stream before any member is used, and compressed output is
 * finished only when the stream is closed or disposed.
 */
using System;

namespace VallaRel.IO.Compression
{
    using Threading;
    using Threading.Tasks;
    using Common;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Members carry fixed DispId numbers from 0 to 50, and late-bound callers resolve members by
    /// these numbers, so reordering or renumbering them changes what an existing caller invokes.
    /// </summary>
    public class DeflateStream : IClrObject
    {
        /// <summary>
        /// This is the one framework stream that every member forwards to; a constructor assigns it
        /// once and nothing replaces it, and a wrapper built around null makes each forwarded
        /// member throw NullReferenceException.
        /// </summary>
        private System.IO.Compression.DeflateStream _DeflateStream;

        /// <summary>
        /// Adopts an existing framework stream as it is, so the mode, level and leaveOpen choice
        /// stay the ones it was created with.
        /// </summary>
        public DeflateStream(System.IO.Compression.DeflateStream deflateStream)
        {
            _DeflateStream = deflateStream;
        }

        /// <summary>
        /// Creates a new inner stream over stream in the given mode; this overload leaves leaveOpen
        /// false, so disposing the wrapper also disposes the base stream.
        /// </summary>
        public DeflateStream(Stream stream, System.IO.Compression.CompressionMode mode)
        {
            _DeflateStream = new System.IO.Compression.DeflateStream(stream, mode);
        }

        /// <summary>
        /// Works like the two-argument form, but leaveOpen true keeps the base stream usable after
        /// Close or Dispose, for example to read the compressed bytes back out of a MemoryStream.
        /// </summary>
        public DeflateStream(Stream stream, System.IO.Compression.CompressionMode mode, bool leaveOpen)
        {
            _DeflateStream = new System.IO.Compression.DeflateStream(stream, mode, leaveOpen);
        }

        /// <summary>
        /// Passing a CompressionLevel always opens the stream in compression mode; the level trades
        /// speed against output size.
        /// </summary>
        public DeflateStream(Stream stream, System.IO.Compression.CompressionLevel compressionLevel)
        {
            _DeflateStream = new System.IO.Compression.DeflateStream(stream, compressionLevel);
        }

        /// <summary>
        /// This compression-mode constructor also chooses whether the base stream outlives this
        /// one.
        /// </summary>
        public DeflateStream(Stream stream, System.IO.Compression.CompressionLevel compressionLevel, bool leaveOpen)
        {
            _DeflateStream = new System.IO.Compression.DeflateStream(stream, compressionLevel, leaveOpen);
        }

        /// <summary>
        /// Unlike the (Stream, mode) overloads, this creates no new compressor: ClrUtils.UnWrap
        /// extracts the framework DeflateStream already inside stream and chains to the adopting
        /// constructor, so stream is expected to wrap a deflate stream rather than plain data.
        /// </summary>
        public DeflateStream(Stream stream) : this(ClrUtils.UnWrap<System.IO.Compression.DeflateStream>(stream))
        {
        }        

        /// <summary>
        /// A null framework stream maps to null rather than to a wrapper around null, and each
        /// conversion builds a fresh wrapper, so converting the same stream twice gives two
        /// distinct wrappers sharing one inner stream.
        /// </summary>
        public static implicit operator DeflateStream(System.IO.Compression.DeflateStream deflateStream)
        {
            return deflateStream == null ? null : new DeflateStream(deflateStream);
        }

        /// <summary>
        /// Hands back the inner stream itself, so operations on the result and on the wrapper act
        /// on the same state.
        /// </summary>
        public static implicit operator System.IO.Compression.DeflateStream(DeflateStream deflateStream)
        {
            return deflateStream == null ? null : deflateStream._DeflateStream;
        }        

        /// <summary>
        /// The object inside rObject is cast, so anything other than a framework DeflateStream
        /// throws InvalidCastException here.
        /// </summary>
        public static implicit operator DeflateStream(ClrObject rObject)
        {
            return rObject == null ? null : new DeflateStream((System.IO.Compression.DeflateStream)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Null passes through as null; otherwise the inner stream, not this wrapper, is what gets
        /// wrapped as a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(DeflateStream deflateStream)
        {
            return deflateStream == null ? null : ClrUtils.AsClrObject(deflateStream._DeflateStream);
        }//operator        

        /// <summary>
        /// BaseStream is the stream the compressed data is read from or written to, converted to
        /// the library's Stream type.
        /// </summary>
        [DispId(0)]
        public Stream BaseStream => _DeflateStream.BaseStream;//property

        /// <summary>
        /// CanRead and CanWrite follow the mode chosen at construction: a decompressing stream
        /// reads and a compressing stream writes.
        /// </summary>
        [DispId(1)]
        public bool CanRead => _DeflateStream.CanRead;//property

        [DispId(2)]
        public bool CanWrite => _DeflateStream.CanWrite;//property

        /// <summary>
        /// The framework DeflateStream reports CanSeek false and throws NotSupportedException from
        /// Length, Position, Seek and SetLength, and these members forward that behaviour
        /// unchanged.
        /// </summary>
        [DispId(3)]
        public bool CanSeek => _DeflateStream.CanSeek;//property

        [DispId(4)]
        public long Length => _DeflateStream.Length;//property

        [DispId(5)]
        public long Position { get => _DeflateStream.Position; set => _DeflateStream.Position = value; }//property

        [DispId(6)]
        public bool CanTimeout => _DeflateStream.CanTimeout;//property

        [DispId(7)]
        public int ReadTimeout { get => _DeflateStream.ReadTimeout; set => _DeflateStream.ReadTimeout = value; }//property

        [DispId(8)]
        public int WriteTimeout { get => _DeflateStream.WriteTimeout; set => _DeflateStream.WriteTimeout = value; }//property

        /// <summary>
        /// In compression mode this pushes buffered compressed bytes to the base stream, but the
        /// final block is still written only on Close or Dispose.
        /// </summary>
        [DispId(9)]
        public void Flush()
        {
            _DeflateStream.Flush();
        }//function

        [DispId(10)]
        public long Seek(long offset, System.IO.SeekOrigin origin)
        {
            return  _DeflateStream.Seek(offset, origin);
        }//function

        [DispId(11)]
        public void SetLength(long value)
        {
             _DeflateStream.SetLength(value);
        }//function

        /// <summary>
        /// Returns the number of decompressed bytes the framework read, at most count; zero signals
        /// the end of the compressed data.
        /// </summary>
        [DispId(12)]
        public int Read( ByteArray array,  int offset,  int count)
        {
            return  _DeflateStream.Read(array, offset, count);
        }//function

        /// <summary>
        /// The framework receives a lambda rather than asyncCallback. When the read completes, the
        /// lambda wraps the raw IAsyncResult before calling the caller's callback, and a null
        /// callback is simply skipped. The state object is unwrapped on the way in and the returned
        /// result is wrapped, so EndRead must be given this wrapped result.
        /// </summary>
        [DispId(13)]
        public IAsyncResult BeginRead( ByteArray array,  int offset,  int count,  AsyncCallback asyncCallback,  object asyncState)
        {
            return  ClrUtils.Wrap<IAsyncResult>(_DeflateStream.BeginRead(array, offset, count, ar => asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(asyncState)));
        }//function

        /// <summary>
        /// This has the same body as the object overload; a ClrObject state binds here through
        /// overload resolution and is unwrapped in the same way.
        /// </summary>
        [DispId(14)]
        public IAsyncResult BeginRead( ByteArray array,  int offset,  int count,  AsyncCallback asyncCallback,  ClrObject asyncState)
        {
            return  ClrUtils.Wrap<IAsyncResult>(_DeflateStream.BeginRead(array, offset, count, ar => asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(asyncState)));
        }//function

        /// <summary>
        /// Unwraps the result from BeginRead back to the framework IAsyncResult and returns the
        /// byte count of that read, blocking until the read has completed.
        /// </summary>
        [DispId(15)]
        public int EndRead( IAsyncResult asyncResult)
        {
            return  _DeflateStream.EndRead(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }//function

        /// <summary>
        /// Bytes from array go into the inner compressor, so the base stream may not see them until
        /// Flush, Close or Dispose.
        /// </summary>
        [DispId(16)]
        public void Write( ByteArray array,  int offset,  int count)
        {
             _DeflateStream.Write(array, offset, count);
        }//function

        /// <summary>
        /// Mirrors BeginRead: the callback, state and result are translated the same way, and the
        /// wrapped result is what EndWrite expects.
        /// </summary>
        [DispId(17)]
        public IAsyncResult BeginWrite(ByteArray array, int offset, int count, AsyncCallback asyncCallback, object asyncState)
        {
            return  ClrUtils.Wrap<IAsyncResult>(_DeflateStream.BeginWrite(array, offset, count, ar => asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(asyncState)));
        }//function

        [DispId(18)]
        public IAsyncResult BeginWrite(ByteArray array, int offset, int count, AsyncCallback asyncCallback, ClrObject asyncState)
        {
            return  ClrUtils.Wrap<IAsyncResult>(_DeflateStream.BeginWrite(array, offset, count, ar => asyncCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(asyncState)));
        }//function

        [DispId(19)]
        public void EndWrite(IAsyncResult asyncResult)
        {
             _DeflateStream.EndWrite(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }//function

        /// <summary>
        /// The CopyTo overloads decompress from this stream into destination, and the framework
        /// picks a default buffer size when none is given.
        /// </summary>
        [DispId(20)]
        public Task CopyToAsync(Stream destination)
        {
            return  _DeflateStream.CopyToAsync(destination);
        }//function

        [DispId(21)]
        public Task CopyToAsync(Stream destination, int bufferSize)
        {
            return  _DeflateStream.CopyToAsync(destination, bufferSize);
        }//function

        [DispId(22)]
        public Task CopyToAsync(Stream destination, int bufferSize, CancellationToken cancellationToken)
        {
            return  _DeflateStream.CopyToAsync(destination, bufferSize, cancellationToken);
        }//function

        [DispId(23)]
        public void CopyTo(Stream destination)
        {
             _DeflateStream.CopyTo(destination);
        }//function

        [DispId(24)]
        public void CopyTo(Stream destination, int bufferSize)
        {
             _DeflateStream.CopyTo(destination, bufferSize);
        }//function

        /// <summary>
        /// Close and Dispose both end the inner stream. In compression mode this is when the final
        /// deflate block is written, and without leaveOpen the base stream is disposed too.
        /// </summary>
        [DispId(25)]
        public void Close()
        {
             _DeflateStream.Close();
        }//function

        [DispId(26)]
        public void Dispose()
        {
             _DeflateStream.Dispose();
        }//function

        [DispId(27)]
        public Task FlushAsync()
        {
            return  _DeflateStream.FlushAsync();
        }//function

        [DispId(28)]
        public Task FlushAsync(CancellationToken cancellationToken)
        {
            return  _DeflateStream.FlushAsync(cancellationToken);
        }//function

        /// <summary>
        /// ReadAsync returns the framework Task&lt;int&gt; wrapped as GenericTask, while WriteAsync
        /// and FlushAsync return their Task directly.
        /// </summary>
        [DispId(29)]
        public GenericTask ReadAsync(ByteArray buffer, int offset, int count)
        {
            return  ClrUtils.Wrap<GenericTask>(_DeflateStream.ReadAsync(buffer, offset, count));
        }//function

        [DispId(30)]
        public GenericTask ReadAsync(ByteArray buffer, int offset, int count, CancellationToken cancellationToken)
        {
            return  ClrUtils.Wrap<GenericTask>(_DeflateStream.ReadAsync(buffer, offset, count, cancellationToken));
        }//function

        [DispId(31)]
        public Task WriteAsync(ByteArray buffer, int offset, int count)
        {
            return  _DeflateStream.WriteAsync(buffer, offset, count);
        }//function

        [DispId(32)]
        public Task WriteAsync(ByteArray buffer, int offset, int count, CancellationToken cancellationToken)
        {
            return  _DeflateStream.WriteAsync(buffer, offset, count, cancellationToken);
        }//function

        /// <summary>
        /// Returns the next decompressed byte as a value from 0 to 255, or -1 at the end of the
        /// data.
        /// </summary>
        [DispId(33)]
        public int ReadByte()
        {
            return  _DeflateStream.ReadByte();
        }//function

        [DispId(34)]
        public void WriteByte(byte value)
        {
             _DeflateStream.WriteByte(value);
        }//function

        /// <summary>
        /// These lifetime and ObjRef members forward to the framework's remoting methods; the
        /// variants whose names end in an underscore return the same result wrapped as a ClrObject
        /// instead of a raw object.
        /// </summary>
        [DispId(35)]
        public object GetLifetimeService()
        {
            return  _DeflateStream.GetLifetimeService();
        }//function

        [DispId(36)]
        public ClrObject GetLifetimeService_()
        {
            return  ClrUtils.AsClrObject(_DeflateStream.GetLifetimeService());
        }//function

        [DispId(37)]
        public object InitializeLifetimeService()
        {
            return  _DeflateStream.InitializeLifetimeService();
        }//function

        [DispId(38)]
        public ClrObject InitializeLifetimeService_()
        {
            return  ClrUtils.AsClrObject(_DeflateStream.InitializeLifetimeService());
        }//function

        [DispId(39)]
        public global::VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return  _DeflateStream.CreateObjRef(requestedType);
        }//function

        [DispId(40)]
        public override string ToString()
        {
            return  _DeflateStream.ToString();
        }//function

        /// <summary>
        /// The comparison runs on the inner stream against whatever ClrUtils.UnwrapObject yields
        /// for obj, and GetHashCode also comes from the inner stream, so equality and hashing stay
        /// consistent.
        /// </summary>
        [DispId(41)]
        public override bool Equals(object obj)
        {
            return  _DeflateStream.Equals(ClrUtils.UnwrapObject(obj));
        }//function

        [DispId(42)]
        public bool Equals(ClrObject obj)
        {
            return  _DeflateStream.Equals(ClrUtils.UnwrapObject(obj));
        }//function

        [DispId(43)]
        public override int GetHashCode()
        {
            return  _DeflateStream.GetHashCode();
        }//function

        /// <summary>
        /// AsStream and AsIDisposable present the same inner stream through other wrapper types
        /// built by ClrUtils.Wrap.
        /// </summary>
        [DispId(44)]
        public Stream AsStream()
        {
            return  ClrUtils.Wrap<Stream>(_DeflateStream);
        }//function

        [DispId(45)]
        public IDisposable AsIDisposable()
        {
            return  ClrUtils.Wrap<IDisposable>(_DeflateStream);
        }//function

        /// <summary>
        /// This GetType hides object.GetType and reports the inner stream's type, while
        /// GetWrappedType calls base.GetType and so reports the runtime type of this wrapper object
        /// itself.
        /// </summary>
        [DispId(46)]
        public Type GetType()
        {
            return  _DeflateStream.GetType();
        }//function

        [DispId(47)]
        public Type GetWrappedType()
        {
            return  base.GetType();
        }//function

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all operate on the inner framework stream, not on this
        /// wrapper.
        /// </summary>
        [DispId(48)]
        public object Unwrap()
        {
            return _DeflateStream;
        }//function

        [DispId(49)]
        public IntPtr AsPointer()
        {
            return  ClrUtils.AsPointer(_DeflateStream);
        }//function

        [DispId(50)]
        public ClrObject AsClrObject()
        {
            return  ClrUtils.AsClrObject(_DeflateStream);
        }//function
    }//class
}//namespace
