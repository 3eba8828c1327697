/*
 * Wraps a System.IO.MemoryMappedFiles.MemoryMappedViewStream so it can be handled as an
 * IClrObject, forwarding stream properties, synchronous and asynchronous reads and writes,
 * copying, seeking and disposal to the held stream. VallaRel arguments such as ByteArray,
 * CancellationToken and Stream are cast to their framework types on the way in. Framework results
 * such as tasks, IAsyncResult and ObjRef are cast or wrapped on the way out. The Begin/End methods
 * put a small adapter between the framework callback and the VallaRel callback, so callers only
 * ever see wrapped IAsyncResult objects. Implicit conversions to and from the framework stream and
 * ClrObject turn null into null.
 */
using VallaRel.Common;
using VallaRel.Runtime.Remoting;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using VallaRel.Win32.SafeHandles;
using System;
using System.IO;
using System.Runtime.InteropServices;
namespace VallaRel.IO.MemoryMappedFiles
{
    public class MemoryMappedViewStream : IClrObject
    {
        /// <summary>
        /// Set by the constructor and read by every forwarding member. Unlike the accessor wrapper,
        /// this class keeps no cached ClrObject.
        /// </summary>
        private System.IO.MemoryMappedFiles.MemoryMappedViewStream _MemoryMappedViewStream;

        public MemoryMappedViewStream(System.IO.MemoryMappedFiles.MemoryMappedViewStream memoryMappedViewStream)
        {
            _MemoryMappedViewStream = memoryMappedViewStream;
        }

        /// <summary>
        /// Unwraps the VallaRel UnmanagedMemoryStream to the framework view stream before chaining
        /// to the main constructor.
        /// </summary>
        public MemoryMappedViewStream(UnmanagedMemoryStream unmanagedmemorystream)
            : this(ClrUtils.UnWrap<System.IO.MemoryMappedFiles.MemoryMappedViewStream>(unmanagedmemorystream))
        {
        }

        public static implicit operator MemoryMappedViewStream(System.IO.MemoryMappedFiles.MemoryMappedViewStream memoryMappedViewStream)
        {
            if (memoryMappedViewStream != null)
            {
                return new MemoryMappedViewStream(memoryMappedViewStream);
            }
            return null;
        }

        public static implicit operator System.IO.MemoryMappedFiles.MemoryMappedViewStream(MemoryMappedViewStream memoryMappedViewStream)
        {
            if (memoryMappedViewStream != null)
            {
                // Hands back the held stream itself rather than a new object.
                return memoryMappedViewStream._MemoryMappedViewStream;
            }
            return null;
        }

        public static implicit operator MemoryMappedViewStream(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast needs the ClrObject to hold a framework MemoryMappedViewStream; any
                // other type fails the cast with InvalidCastException.
                return new MemoryMappedViewStream((System.IO.MemoryMappedFiles.MemoryMappedViewStream)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(MemoryMappedViewStream memoryMappedViewStream)
        {
            if (memoryMappedViewStream != null)
            {
                // Builds a new ClrObject on each conversion.
                return ClrUtils.AsClrObject(memoryMappedViewStream._MemoryMappedViewStream);
            }
            return null;
        }

        #region MemoryMappedViewStream properties wrappers

        [DispId(0)]
        public SafeMemoryMappedViewHandle SafeMemoryMappedViewHandle
        {
            get
            {
                // The cast turns the framework handle into the VallaRel SafeMemoryMappedViewHandle
                // type that this property exposes.
                return (SafeMemoryMappedViewHandle)_MemoryMappedViewStream.SafeMemoryMappedViewHandle;
            }
        }

        [DispId(1)]
        public long PointerOffset
        {
            get
            {
                return _MemoryMappedViewStream.PointerOffset;
            }
        }

        [DispId(2)]
        public bool CanRead
        {
            get
            {
                return _MemoryMappedViewStream.CanRead;
            }
        }

        [DispId(3)]
        public bool CanSeek
        {
            get
            {
                return _MemoryMappedViewStream.CanSeek;
            }
        }

        [DispId(4)]
        public bool CanWrite
        {
            get
            {
                return _MemoryMappedViewStream.CanWrite;
            }
        }

        [DispId(5)]
        public long Length
        {
            get
            {
                // Length is the stream's current length, while Capacity below is the most the view
                // can hold. Reads stop at Length.
                return _MemoryMappedViewStream.Length;
            }
        }

        [DispId(6)]
        public long Capacity
        {
            get
            {
                return _MemoryMappedViewStream.Capacity;
            }
        }

        [DispId(7)]
        public long Position
        {
            get
            {
                return _MemoryMappedViewStream.Position;
            }
            set
            {
                // Moves the read/write point that Read, Write, ReadByte and WriteByte start from.
                _MemoryMappedViewStream.Position = value;
            }
        }

        [DispId(8)]
        public unsafe byte* PositionPointer
        {
            get
            {
                // A raw pointer into the mapped view at the current position, usable only from
                // unsafe code. Setting it moves Position by the matching number of bytes.
                return _MemoryMappedViewStream.PositionPointer;
            }
            set
            {
                _MemoryMappedViewStream.PositionPointer = value;
            }
        }

        [DispId(9)]
        public bool CanTimeout
        {
            get
            {
                // When this is false, the ReadTimeout and WriteTimeout getters and setters
                // inherited from Stream throw InvalidOperationException.
                return _MemoryMappedViewStream.CanTimeout;
            }
        }

        [DispId(10)]
        public int ReadTimeout
        {
            get
            {
                return _MemoryMappedViewStream.ReadTimeout;
            }
            set
            {
                _MemoryMappedViewStream.ReadTimeout = value;
            }
        }

        [DispId(11)]
        public int WriteTimeout
        {
            get
            {
                return _MemoryMappedViewStream.WriteTimeout;
            }
            set
            {
                _MemoryMappedViewStream.WriteTimeout = value;
            }
        }
        #endregion

        [DispId(12)]
        public void SetLength(long value)
        {
            // A view stream has a fixed length, and the framework MemoryMappedViewStream throws
            // NotSupportedException here.
            _MemoryMappedViewStream.SetLength(value);
        }

        [DispId(13)]
        public void Flush()
        {
            _MemoryMappedViewStream.Flush();
        }

        [DispId(14)]
        public int Read(ByteArray buffer, int offset, int count)
        {
            // Casts the VallaRel ByteArray to byte[] and returns the number of bytes copied. With
            // Length 100, Position 95 and count 10 it returns 5 and leaves Position at 100, and a
            // later call returns 0.
            return _MemoryMappedViewStream.Read((byte[])buffer, offset, count);
        }

        [DispId(15)]
        public int ReadByte()
        {
            // Returns the byte as an int from 0 to 255, or -1 once Position has reached Length.
            return _MemoryMappedViewStream.ReadByte();
        }

        [DispId(16)]
        public void Write(ByteArray buffer, int offset, int count)
        {
            // Copies count bytes from buffer[offset] onward to the stream, starting at Position,
            // and advances Position by count.
            _MemoryMappedViewStream.Write((byte[])buffer, offset, count);
        }

        [DispId(17)]
        public Task FlushAsync(CancellationToken cancellationToken)
        {
            // Converts the VallaRel token to the framework token so that cancellation reaches the
            // framework call.
            return (Task)_MemoryMappedViewStream.FlushAsync((System.Threading.CancellationToken)cancellationToken);
        }

        [DispId(18)]
        public GenericTask ReadAsync(ByteArray buffer, int offset, int count, CancellationToken cancellationToken)
        {
            // The framework returns a Task<int> holding the byte count. It is wrapped as a
            // GenericTask instead of being cast to Task.
            return ClrUtils.Wrap<GenericTask>(_MemoryMappedViewStream.ReadAsync((byte[])buffer, offset, count, (System.Threading.CancellationToken)cancellationToken));
        }

        [DispId(19)]
        public long Seek(long offset, System.IO.SeekOrigin loc)
        {
            // Returns the new position. Seeking -4 from SeekOrigin.End on a stream of length 100
            // gives 96.
            return _MemoryMappedViewStream.Seek(offset, loc);
        }

        [DispId(20)]
        public Task WriteAsync(ByteArray buffer, int offset, int count, CancellationToken cancellationToken)
        {
            return (Task)_MemoryMappedViewStream.WriteAsync((byte[])buffer, offset, count, (System.Threading.CancellationToken)cancellationToken);
        }

        [DispId(21)]
        public void WriteByte(byte value)
        {
            _MemoryMappedViewStream.WriteByte(value);
        }

        [DispId(22)]
        public Task CopyToAsync(Stream destination)
        {
            // Copies from the current Position to the end, so an earlier Read or Seek shortens
            // what gets copied.
            return (Task)_MemoryMappedViewStream.CopyToAsync((System.IO.Stream)destination);
        }

        [DispId(23)]
        public Task CopyToAsync(Stream destination, int bufferSize)
        {
            return (Task)_MemoryMappedViewStream.CopyToAsync((System.IO.Stream)destination, bufferSize);
        }

        [DispId(24)]
        public Task CopyToAsync(Stream destination, int bufferSize, CancellationToken cancellationToken)
        {
            return (Task)_MemoryMappedViewStream.CopyToAsync((System.IO.Stream)destination, bufferSize, (System.Threading.CancellationToken)cancellationToken);
        }

        [DispId(25)]
        public void CopyTo(Stream destination)
        {
            _MemoryMappedViewStream.CopyTo((System.IO.Stream)destination);
        }

        [DispId(26)]
        public void CopyTo(Stream destination, int bufferSize)
        {
            _MemoryMappedViewStream.CopyTo((System.IO.Stream)destination, bufferSize);
        }

        [DispId(27)]
        public void Close()
        {
            // On a framework stream, Close releases the stream the same way Dispose does, so later
            // reads or writes fail.
            _MemoryMappedViewStream.Close();
        }

        [DispId(28)]
        public void Dispose()
        {
            _MemoryMappedViewStream.Dispose();
        }

        [DispId(29)]
        public Task FlushAsync()
        {
            return (Task)_MemoryMappedViewStream.FlushAsync();
        }

        [DispId(30)]
        public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, object state)
        {
            // The lambda receives the framework IAsyncResult, wraps it, and only then calls the
            // caller's callback; a null callback is skipped. state is unwrapped before the
            // framework stores it.
            return ClrUtils.Wrap<IAsyncResult>(_MemoryMappedViewStream.BeginRead((byte[])buffer, offset, count, ar => { if (callback != null) callback(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(31)]
        public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state)
        {
            // Same as the object-state overload; only the declared type of state differs.
            return ClrUtils.Wrap<IAsyncResult>(_MemoryMappedViewStream.BeginRead((byte[])buffer, offset, count, ar => { if (callback != null) callback(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(32)]
        public int EndRead(IAsyncResult asyncResult)
        {
            // Unwraps the result from BeginRead back to the framework IAsyncResult, which EndRead
            // needs to find the pending read and return its byte count.
            return _MemoryMappedViewStream.EndRead(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(33)]
        public GenericTask ReadAsync(ByteArray buffer, int offset, int count)
        {
            return ClrUtils.Wrap<GenericTask>(_MemoryMappedViewStream.ReadAsync((byte[])buffer, offset, count));
        }

        [DispId(34)]
        public IAsyncResult BeginWrite(ByteArray buffer, int offset, int count, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_MemoryMappedViewStream.BeginWrite((byte[])buffer, offset, count, ar => { if (callback != null) callback(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(35)]
        public IAsyncResult BeginWrite(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_MemoryMappedViewStream.BeginWrite((byte[])buffer, offset, count, ar => { if (callback != null) callback(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(36)]
        public void EndWrite(IAsyncResult asyncResult)
        {
            // As with EndRead, the argument must be the value returned by BeginWrite so that it
            // unwraps to the framework's pending write.
            _MemoryMappedViewStream.EndWrite(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(37)]
        public Task WriteAsync(ByteArray buffer, int offset, int count)
        {
            return (Task)_MemoryMappedViewStream.WriteAsync((byte[])buffer, offset, count);
        }

        //  Methods overriden from MarshalByRefObject

        [DispId(38)]
        public object GetLifetimeService()
        {
            return _MemoryMappedViewStream.GetLifetimeService();
        }

        [DispId(39)]
        public ClrObject GetLifetimeService_()
        {
            // Same call as GetLifetimeService, with the result returned as a ClrObject instead of
            // a raw object.
            return ClrUtils.AsClrObject(_MemoryMappedViewStream.GetLifetimeService());
        }

        [DispId(40)]
        public object InitializeLifetimeService()
        {
            return _MemoryMappedViewStream.InitializeLifetimeService();
        }

        [DispId(41)]
        public ClrObject InitializeLifetimeService_()
        {
            // Same call as InitializeLifetimeService, with the result returned as a ClrObject.
            return ClrUtils.AsClrObject(_MemoryMappedViewStream.InitializeLifetimeService());
        }

        [DispId(42)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            // The Type argument is cast to System.Type on the way in, and the framework ObjRef is
            // cast to the VallaRel ObjRef on the way out.
            return (ObjRef)_MemoryMappedViewStream.CreateObjRef((System.Type)requestedType);
        }

        //  Methods overriden from Object

        [DispId(43)]
        public override string ToString()
        {
            return _MemoryMappedViewStream.ToString();
        }

        [DispId(44)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument before comparing, so equality is decided by the held stream's
            // Equals.
            return _MemoryMappedViewStream.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(45)]
        public bool Equals(ClrObject obj)
        {
            return _MemoryMappedViewStream.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(46)]
        public override int GetHashCode()
        {
            // Taken from the held stream, matching Equals above.
            return _MemoryMappedViewStream.GetHashCode();
        }

        //  Wrapped native methods

        [DispId(47)]
        public UnmanagedMemoryStream AsUnmanagedMemoryStream()
        {
            // Presents the same held stream through its UnmanagedMemoryStream base type.
            return ClrUtils.Wrap<UnmanagedMemoryStream>(_MemoryMappedViewStream);
        }

        [DispId(48)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_MemoryMappedViewStream);
        }

        [DispId(49)]
        public Type GetType()
        {
            // Returns the held stream's runtime type, not this wrapper's; GetWrappedType returns
            // the wrapper's own type.
            return (Type)_MemoryMappedViewStream.GetType();
        }

        [DispId(50)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(51)]
        public object Unwrap()
        {
            // Returns the raw framework stream, the same object the implicit conversion to
            // MemoryMappedViewStream returns.
            return _MemoryMappedViewStream;
        }

        [DispId(52)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MemoryMappedViewStream);
        }

        [DispId(53)]
        public ClrObject AsClrObject()
        {
            // Builds a new ClrObject each call; nothing is cached.
            return ClrUtils.AsClrObject(_MemoryMappedViewStream);
        }
    }
}
