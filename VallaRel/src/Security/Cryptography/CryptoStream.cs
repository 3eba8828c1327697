/*
 * Wraps a platform System.Security.Cryptography.CryptoStream so it can be driven through dispatch
 * ids, forwarding its members to the single wrapped instance. Values crossing the boundary are
 * converted in both directions: buffers and tokens through implicit conversions, generic tasks and
 * async results through ClrUtils.Wrap, and incoming wrapper objects through UnWrap or UnwrapObject
 * before they reach the platform stream. Implicit operators let the wrapper, the platform stream
 * and ClrObject stand in for one another, with null mapping to null. The wrapper keeps no state of
 * its own, so any ordering rules are those of the platform stream.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;

using SeekOrigin = System.IO.SeekOrigin;

using Stream = VallaRel.IO.Stream;
using Task = VallaRel.Threading.Tasks.Task;
using GenericTask = VallaRel.Threading.Tasks.GenericTask;
using CancellationToken = VallaRel.Threading.CancellationToken;
using ObjRef = VallaRel.Runtime.Remoting.ObjRef;

namespace VallaRel.Security.Cryptography
{
    using static Common.ClrUtils;

    public class CryptoStream : IClrObject
    {
        /// <summary>
        /// This is the only state, and almost every member reads it. The first constructor stores
        /// its argument without a null check, so a wrapper built around null fails with
        /// NullReferenceException on first member access.
        /// </summary>
        private System.Security.Cryptography.CryptoStream _CryptoStream;

        public CryptoStream(System.Security.Cryptography.CryptoStream cryptoStream)
            => _CryptoStream = cryptoStream;

        /// <summary>
        /// The transform is unwrapped to the platform ICryptoTransform. The mode decides whether
        /// the new stream is read from, pulling and transforming data out of stream, or written to.
        /// </summary>
        public CryptoStream(Stream stream, ICryptoTransform transform, System.Security.Cryptography.CryptoStreamMode mode)
            => _CryptoStream = new System.Security.Cryptography.CryptoStream(stream, Common.ClrUtils.UnWrap<System.Security.Cryptography.ICryptoTransform>(transform), mode);

        /// <summary>
        /// Expects a Stream wrapper whose underlying object is itself a platform CryptoStream. That
        /// unwrapped object becomes the wrapped instance, rather than a new cryptographic layer
        /// being built over stream.
        /// </summary>
        public CryptoStream(Stream stream)
            : this(Common.ClrUtils.UnWrap<System.Security.Cryptography.CryptoStream>(stream)) { }

        public static implicit operator CryptoStream(System.Security.Cryptography.CryptoStream cryptoStream)
            => cryptoStream == null ? null : new CryptoStream(cryptoStream);

        public static implicit operator System.Security.Cryptography.CryptoStream(CryptoStream cryptoStream)
            => cryptoStream == null ? null : cryptoStream._CryptoStream;

        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding anything other than a
        /// platform CryptoStream throws InvalidCastException instead of yielding null.
        /// </summary>
        public static implicit operator CryptoStream(ClrObject rObject)
            => rObject == null ? null : new CryptoStream((System.Security.Cryptography.CryptoStream)Common.ClrUtils.UnwrapObject(rObject));

        public static implicit operator ClrObject(CryptoStream cryptoStream)
            => cryptoStream == null ? null : Common.ClrUtils.AsClrObject(cryptoStream._CryptoStream);

        /// <summary>
        /// Dispatch ids run from 0 upward in declaration order, and late-bound callers address
        /// members by these numbers. Inserting or renumbering members changes which member an
        /// existing id reaches.
        /// </summary>
        [DispId(0)]
        public bool CanRead
            => _CryptoStream.CanRead;

        [DispId(1)]
        public bool CanSeek
            => _CryptoStream.CanSeek;

        [DispId(2)]
        public bool CanWrite
            => _CryptoStream.CanWrite;

        /// <summary>
        /// The platform stream cannot seek and CanSeek is false, so Length, Position, Seek and
        /// SetLength all throw NotSupportedException.
        /// </summary>
        [DispId(3)]
        public long Length
            => _CryptoStream.Length;

        [DispId(4)]
        public long Position
        {
            get => _CryptoStream.Position;
            set => _CryptoStream.Position = value;
        }

        [DispId(5)]
        public bool HasFlushedFinalBlock
            => _CryptoStream.HasFlushedFinalBlock;

        [DispId(6)]
        public bool CanTimeout
            => _CryptoStream.CanTimeout;

        [DispId(7)]
        public int ReadTimeout
        {
            get => _CryptoStream.ReadTimeout;
            set => _CryptoStream.ReadTimeout = value;
        }

        [DispId(8)]
        public int WriteTimeout
        {
            get => _CryptoStream.WriteTimeout;
            set => _CryptoStream.WriteTimeout = value;
        }

        /// <summary>
        /// Pads and transforms the last partial block. In write mode, call it once after the final
        /// Write; the output is incomplete until then, and a second call throws.
        /// </summary>
        [DispId(9)]
        public void FlushFinalBlock()
            => _CryptoStream.FlushFinalBlock();

        [DispId(10)]
        public void Flush()
            => _CryptoStream.Flush();

        [DispId(11)]
        public Task FlushAsync(CancellationToken cancellationToken)
            => _CryptoStream.FlushAsync(cancellationToken);

        [DispId(12)]
        public long Seek(long offset, SeekOrigin origin)
            => _CryptoStream.Seek(offset, origin);

        [DispId(13)]
        public void SetLength(long value)
            => _CryptoStream.SetLength(value);

        [DispId(14)]
        public int Read(ByteArray buffer, int offset, int count)
            => _CryptoStream.Read(buffer, offset, count);

        /// <summary>
        /// ReadAsync yields a Task&lt;int&gt;, which needs an explicit Wrap into GenericTask. The
        /// non-generic tasks from FlushAsync, WriteAsync and CopyToAsync convert to the VallaRel
        /// Task implicitly.
        /// </summary>
        [DispId(15)]
        public GenericTask ReadAsync(ByteArray buffer, int offset, int count, CancellationToken cancellationToken)
            => Common.ClrUtils.Wrap<GenericTask>(_CryptoStream.ReadAsync(buffer, offset, count, cancellationToken));

        [DispId(16)]
        public void Write(ByteArray buffer, int offset, int count)
            => _CryptoStream.Write(buffer, offset, count);

        [DispId(17)]
        public Task WriteAsync(ByteArray buffer, int offset, int count, CancellationToken cancellationToken)
            => _CryptoStream.WriteAsync(buffer, offset, count, cancellationToken);

        [DispId(18)]
        public void Clear()
            => _CryptoStream.Clear();

        /// <summary>
        /// The copy reads through the transform, so it suits a stream opened in read mode. The
        /// destination wrapper is converted to the platform stream before copying.
        /// </summary>
        [DispId(19)]
        public Task CopyToAsync(Stream destination)
            => _CryptoStream.CopyToAsync(destination);

        [DispId(20)]
        public Task CopyToAsync(Stream destination, int bufferSize)
            => _CryptoStream.CopyToAsync(destination, bufferSize);

        [DispId(21)]
        public Task CopyToAsync(Stream destination, int bufferSize, CancellationToken cancellationToken)
            => _CryptoStream.CopyToAsync(destination, bufferSize, cancellationToken);

        [DispId(22)]
        public void CopyTo(Stream destination)
            => _CryptoStream.CopyTo(destination);

        [DispId(23)]
        public void CopyTo(Stream destination, int bufferSize)
            => _CryptoStream.CopyTo(destination, bufferSize);

        /// <summary>
        /// Close and Dispose both release the platform stream, which also flushes the final block
        /// if that has not happened yet.
        /// </summary>
        [DispId(24)]
        public void Close() => _CryptoStream.Close();

        [DispId(25)]
        public void Dispose() => _CryptoStream.Dispose();

        [DispId(26)]
        public Task FlushAsync()
            => _CryptoStream.FlushAsync();

        /// <summary>
        /// The platform callback receives the raw IAsyncResult and wraps it before invoking
        /// callback, so callers see wrapper results. A null callback is skipped by the
        /// null-conditional call. The state is unwrapped, so the platform result's AsyncState holds
        /// the raw object.
        /// </summary>
        [DispId(27)]
        public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, object state)
            => Common.ClrUtils.Wrap<IAsyncResult>(_CryptoStream.BeginRead(buffer, offset, count, ar => callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)), Common.ClrUtils.UnwrapObject(state)));

        /// <summary>
        /// Same body as the object overload; a ClrObject-typed state binds here through overload
        /// resolution.
        /// </summary>
        [DispId(28)]
        public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state)
            => Common.ClrUtils.Wrap<IAsyncResult>(_CryptoStream.BeginRead(buffer, offset, count, ar => callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)), Common.ClrUtils.UnwrapObject(state)));

        /// <summary>
        /// Accepts the wrapper returned by BeginRead, or the one passed to its callback, and
        /// unwraps it back to the platform result that EndRead needs.
        /// </summary>
        [DispId(29)]
        public int EndRead(IAsyncResult asyncResult)
            => _CryptoStream.EndRead(Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));

        [DispId(30)]
        public GenericTask ReadAsync(ByteArray buffer, int offset, int count)
            => Common.ClrUtils.Wrap<GenericTask>(_CryptoStream.ReadAsync(buffer, offset, count));

        [DispId(31)]
        public IAsyncResult BeginWrite(ByteArray buffer, int offset, int count, AsyncCallback callback, object state)
            => Common.ClrUtils.Wrap<IAsyncResult>(_CryptoStream.BeginWrite(buffer, offset, count, ar => callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)), Common.ClrUtils.UnwrapObject(state)));

        [DispId(32)]
        public IAsyncResult BeginWrite(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state)
            => Common.ClrUtils.Wrap<IAsyncResult>(_CryptoStream.BeginWrite(buffer, offset, count, ar => callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)), Common.ClrUtils.UnwrapObject(state)));

        [DispId(33)]
        public void EndWrite(IAsyncResult asyncResult)
            => _CryptoStream.EndWrite(Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));

        [DispId(34)]
        public Task WriteAsync(ByteArray buffer, int offset, int count)
            => _CryptoStream.WriteAsync(buffer, offset, count);

        [DispId(35)]
        public int ReadByte()
            => _CryptoStream.ReadByte();

        [DispId(36)]
        public void WriteByte(byte value)
            => _CryptoStream.WriteByte(value);

        /// <summary>
        /// Returns the raw lifetime object; GetLifetimeService_ and InitializeLifetimeService_ give
        /// the same results wrapped as ClrObject.
        /// </summary>
        [DispId(37)]
        public object GetLifetimeService()
            => _CryptoStream.GetLifetimeService();

        [DispId(38)]
        public ClrObject GetLifetimeService_()
            => Common.ClrUtils.AsClrObject(_CryptoStream.GetLifetimeService());

        [DispId(39)]
        public object InitializeLifetimeService()
            => _CryptoStream.InitializeLifetimeService();

        [DispId(40)]
        public ClrObject InitializeLifetimeService_()
            => Common.ClrUtils.AsClrObject(_CryptoStream.InitializeLifetimeService());

        [DispId(41)]
        public ObjRef CreateObjRef(Type requestedType)
            => _CryptoStream.CreateObjRef(requestedType);

        [DispId(42)]
        public override string ToString()
            => _CryptoStream.ToString();

        /// <summary>
        /// Equality and hashing are those of the wrapped platform stream; the argument goes through
        /// UnwrapObject before the comparison.
        /// </summary>
        [DispId(43)]
        public override bool Equals(object obj)
            => _CryptoStream.Equals(Common.ClrUtils.UnwrapObject(obj));

        [DispId(44)]
        public bool Equals(ClrObject obj)
            => _CryptoStream.Equals(Common.ClrUtils.UnwrapObject(obj));

        [DispId(45)]
        public override int GetHashCode()
            => _CryptoStream.GetHashCode();

        [DispId(46)]
        public Stream AsStream() => Common.ClrUtils.Wrap<Stream>(_CryptoStream);

        [DispId(47)]
        public IDisposable AsIDisposable() => Common.ClrUtils.Wrap<IDisposable>(_CryptoStream);

        /// <summary>
        /// Reports the platform CryptoStream type, whereas GetWrappedType returns this wrapper
        /// class's own runtime type through base.GetType().
        /// </summary>
        [DispId(48)]
        public Type GetType()
            => _CryptoStream.GetType();

        [DispId(49)]
        public Type GetWrappedType()
            => base.GetType();

        /// <summary>
        /// Hands out the inner instance itself, so calls made on it act on the same stream as this
        /// wrapper.
        /// </summary>
        [DispId(50)]
        public object Unwrap()
            => _CryptoStream;

        [DispId(51)]
        public IntPtr AsPointer()
            => Common.ClrUtils.AsPointer(_CryptoStream);

        [DispId(52)]
        public ClrObject AsClrObject()
            => Common.ClrUtils.AsClrObject(_CryptoStream);
    }
}
