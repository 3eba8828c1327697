/*
 * Exposes a System.Data.OracleClient.OracleBFile through a wrapper whose members carry fixed
 * DispId values, and each member forwards to the single framework instance held in _OracleBFile.
 * Values crossing the boundary are converted on the way in and out. Wrapper buffers, streams,
 * LOBs, types and cancellation tokens are cast to their framework types before the call, and
 * framework results are cast or passed through ClrUtils so they come back as wrapper types or
 * ClrObject. Members whose names end in an underscore return the same data as their plain
 * counterparts, but as ClrObject. The implicit operators let code move between the wrapper, the
 * framework object and ClrObject, and they map null to null.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Data.OracleClient
{
    /// <summary>
    /// Implements IClrObject, and the members from AsStream to AsClrObject pass the field
    /// _OracleBFile itself to ClrUtils to give other views of the same framework object.
    /// </summary>
    public class OracleBFile : IClrObject
    {
        /// <summary>
        /// The only state. The constructors set it, and every member reads it without a null check,
        /// so a wrapper built around null throws NullReferenceException on first use.
        /// </summary>
        private System.Data.OracleClient.OracleBFile _OracleBFile;
        /// <summary>
        /// Stores the argument as given. The implicit conversions are the paths that turn null into
        /// a null wrapper instead of calling this.
        /// </summary>
        public OracleBFile(System.Data.OracleClient.OracleBFile oracleBFile)
        {
            _OracleBFile = oracleBFile;
        }
        /// <summary>
        /// Takes the framework OracleBFile out of a wrapper stream with ClrUtils.UnWrap and chains
        /// to the first constructor, so both constructors end in the same field assignment.
        /// </summary>
        public OracleBFile(VallaRel.IO.Stream stream) : this(ClrUtils.UnWrap<System.Data.OracleClient.OracleBFile>(stream))
        {
        }

        /// <summary>
        /// Each conversion calls new, so converting the same framework object twice gives two
        /// distinct wrappers that share one underlying file.
        /// </summary>
        public static implicit operator OracleBFile(System.Data.OracleClient.OracleBFile oracleBFile)
        {
            if (oracleBFile != null)
                return new OracleBFile(oracleBFile);
            return null;
        }

        /// <summary>
        /// Returns the stored field itself rather than building a new framework object.
        /// </summary>
        public static implicit operator System.Data.OracleClient.OracleBFile(OracleBFile oracleBFile)
        {
            return oracleBFile == null ? (System.Data.OracleClient.OracleBFile)null : oracleBFile._OracleBFile;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result to the framework type. That cast throws
        /// InvalidCastException if the held object is of another type.
        /// </summary>
        public static implicit operator OracleBFile(ClrObject rObject)
        {
            if (!(rObject == null))
                return new OracleBFile((System.Data.OracleClient.OracleBFile)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Goes straight from the wrapped field to a ClrObject, without building an intermediate
        /// wrapper.
        /// </summary>
        public static implicit operator ClrObject(OracleBFile oracleBFile)
        {
            return oracleBFile == null ? (ClrObject)null : ClrUtils.AsClrObject(oracleBFile._OracleBFile);
        }

        /// <summary>
        /// DispId numbers run from 0 to 64 in declaration order. Renumbering or reusing one changes
        /// which member a caller that binds by dispatch ID reaches.
        /// </summary>
        [DispId(0)]
        public bool CanRead
        {
            get
            {
                return _OracleBFile.CanRead;
            }
        }

        [DispId(1)]
        public bool CanSeek
        {
            get
            {
                return _OracleBFile.CanSeek;
            }
        }

        [DispId(2)]
        public bool CanWrite
        {
            get
            {
                return _OracleBFile.CanWrite;
            }
        }

        [DispId(3)]
        public OracleConnection Connection
        {
            get
            {
                // A cast between the framework OracleConnection and the wrapper OracleConnection
                // compiles only through a conversion defined on one of those types.
                return (OracleConnection)_OracleBFile.Connection;
            }
        }

        [DispId(4)]
        public string DirectoryName
        {
            get
            {
                return _OracleBFile.DirectoryName;
            }
        }

        [DispId(5)]
        public bool FileExists
        {
            get
            {
                return _OracleBFile.FileExists;
            }
        }

        [DispId(6)]
        public string FileName
        {
            get
            {
                return _OracleBFile.FileName;
            }
        }

        [DispId(7)]
        public bool IsNull
        {
            get
            {
                return _OracleBFile.IsNull;
            }
        }

        [DispId(8)]
        public long Length
        {
            get
            {
                return _OracleBFile.Length;
            }
        }

        /// <summary>
        /// Setting this moves the read point of the framework stream, the same state that Seek,
        /// Read and ReadByte change.
        /// </summary>
        [DispId(9)]
        public long Position
        {
            get
            {
                return _OracleBFile.Position;
            }
            set
            {
                _OracleBFile.Position = value;
            }
        }

        /// <summary>
        /// Returns the framework value unchanged, while Value_ below returns that same value passed
        /// through ClrUtils.AsClrObject.
        /// </summary>
        [DispId(10)]
        public object Value
        {
            get
            {
                return _OracleBFile.Value;
            }
        }

        [DispId(11)]
        public ClrObject Value_
        {
            get
            {
                return ClrUtils.AsClrObject(_OracleBFile.Value);
            }
        }

        [DispId(12)]
        public bool CanTimeout
        {
            get
            {
                return _OracleBFile.CanTimeout;
            }
        }

        [DispId(13)]
        public int ReadTimeout
        {
            get
            {
                return _OracleBFile.ReadTimeout;
            }
            set
            {
                _OracleBFile.ReadTimeout = value;
            }
        }

        [DispId(14)]
        public int WriteTimeout
        {
            get
            {
                return _OracleBFile.WriteTimeout;
            }
            set
            {
                _OracleBFile.WriteTimeout = value;
            }
        }

        /// <summary>
        /// The clone comes back as the framework object, not as this wrapper type. Clone_ gives it
        /// as ClrObject instead.
        /// </summary>
        [DispId(15)]
        public object Clone()
        {
            return _OracleBFile.Clone();
        }

        [DispId(16)]
        public ClrObject Clone_()
        {
            return ClrUtils.AsClrObject(_OracleBFile.Clone());
        }

        /// <summary>
        /// The three LOB overloads cast the wrapper OracleLob to the framework type and return the
        /// framework's long result. Only the four-argument form lets the caller choose the source
        /// offset and the amount.
        /// </summary>
        [DispId(17)]
        public long CopyTo(OracleLob destination)
        {
            return _OracleBFile.CopyTo((System.Data.OracleClient.OracleLob)destination);
        }

        [DispId(18)]
        public long CopyTo(OracleLob destination, long destinationOffset)
        {
            return _OracleBFile.CopyTo((System.Data.OracleClient.OracleLob)destination, destinationOffset);
        }

        [DispId(19)]
        public long CopyTo(long sourceOffset, OracleLob destination, long destinationOffset, long amount)
        {
            return _OracleBFile.CopyTo(sourceOffset, (System.Data.OracleClient.OracleLob)destination, destinationOffset, amount);
        }

        [DispId(20)]
        public void Flush()
        {
            _OracleBFile.Flush();
        }

        [DispId(21)]
        public int Read(ByteArray buffer, int offset, int count)
        {
            // The ByteArray is converted to byte[] before the call, and offset and count index
            // into that converted array.
            return _OracleBFile.Read((byte[])buffer, offset, count);
        }

        [DispId(22)]
        public long Seek(long offset, System.IO.SeekOrigin origin)
        {
            return _OracleBFile.Seek(offset, origin);
        }

        [DispId(23)]
        public void SetFileName(string directory, string file)
        {
            _OracleBFile.SetFileName(directory, file);
        }

        [DispId(24)]
        public void SetLength(long value)
        {
            _OracleBFile.SetLength(value);
        }

        [DispId(25)]
        public void Write(ByteArray buffer, int offset, int count)
        {
            _OracleBFile.Write((byte[])buffer, offset, count);
        }

        /// <summary>
        /// The destination wrapper is cast to System.IO.Stream on the way in, and the framework
        /// Task is cast to the wrapper Task on the way out.
        /// </summary>
        [DispId(26)]
        public VallaRel.Threading.Tasks.Task CopyToAsync(VallaRel.IO.Stream destination)
        {
            return (VallaRel.Threading.Tasks.Task)_OracleBFile.CopyToAsync((System.IO.Stream)destination);
        }

        [DispId(27)]
        public VallaRel.Threading.Tasks.Task CopyToAsync(VallaRel.IO.Stream destination, int bufferSize)
        {
            return (VallaRel.Threading.Tasks.Task)_OracleBFile.CopyToAsync((System.IO.Stream)destination, bufferSize);
        }

        [DispId(28)]
        public VallaRel.Threading.Tasks.Task CopyToAsync(VallaRel.IO.Stream destination, int bufferSize, VallaRel.Threading.CancellationToken cancellationToken)
        {
            return (VallaRel.Threading.Tasks.Task)_OracleBFile.CopyToAsync((System.IO.Stream)destination, bufferSize, (System.Threading.CancellationToken)cancellationToken);
        }

        [DispId(29)]
        public void CopyTo(VallaRel.IO.Stream destination)
        {
            _OracleBFile.CopyTo((System.IO.Stream)destination);
        }

        [DispId(30)]
        public void CopyTo(VallaRel.IO.Stream destination, int bufferSize)
        {
            _OracleBFile.CopyTo((System.IO.Stream)destination, bufferSize);
        }

        [DispId(31)]
        public void Close()
        {
            _OracleBFile.Close();
        }

        [DispId(32)]
        public void Dispose()
        {
            _OracleBFile.Dispose();
        }

        [DispId(33)]
        public VallaRel.Threading.Tasks.Task FlushAsync()
        {
            return (VallaRel.Threading.Tasks.Task)_OracleBFile.FlushAsync();
        }

        [DispId(34)]
        public VallaRel.Threading.Tasks.Task FlushAsync(VallaRel.Threading.CancellationToken cancellationToken)
        {
            return (VallaRel.Threading.Tasks.Task)_OracleBFile.FlushAsync((System.Threading.CancellationToken)cancellationToken);
        }

        /// <summary>
        /// The framework always receives a non-null lambda as its callback. The lambda wraps the
        /// framework result with ClrUtils.Wrap before it invokes the caller's callback, and it does
        /// nothing else when the caller passed null. The state goes through ClrUtils.UnwrapObject
        /// before the framework stores it.
        /// </summary>
        [DispId(35)]
        public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_OracleBFile.BeginRead((byte[])buffer, offset, count, ar =>
            {
                if (callback != null)
                    callback.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Differs from the overload above only in the declared type of state. Both forms pass
        /// state through ClrUtils.UnwrapObject.
        /// </summary>
        [DispId(36)]
        public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_OracleBFile.BeginRead((byte[])buffer, offset, count, ar =>
            {
                if (callback != null)
                    callback.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Unwraps the argument back to System.IAsyncResult, matching the ClrUtils.Wrap step that
        /// BeginRead applies both to its return value and to what its callback receives.
        /// </summary>
        [DispId(37)]
        public int EndRead(IAsyncResult asyncResult)
        {
            return _OracleBFile.EndRead(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// The framework Task&lt;int&gt; is turned into a GenericTask through ClrUtils.Wrap, not by
        /// the cast that the plain Task-returning members use.
        /// </summary>
        [DispId(38)]
        public VallaRel.Threading.Tasks.GenericTask ReadAsync(ByteArray buffer, int offset, int count)
        {
            return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OracleBFile.ReadAsync((byte[])buffer, offset, count));
        }

        [DispId(39)]
        public VallaRel.Threading.Tasks.GenericTask ReadAsync(ByteArray buffer, int offset, int count, VallaRel.Threading.CancellationToken cancellationToken)
        {
            return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_OracleBFile.ReadAsync((byte[])buffer, offset, count, (System.Threading.CancellationToken)cancellationToken));
        }

        /// <summary>
        /// Follows the same callback and state handling as BeginRead, so the wrapped result it
        /// returns is what EndWrite expects.
        /// </summary>
        [DispId(40)]
        public IAsyncResult BeginWrite(ByteArray buffer, int offset, int count, AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_OracleBFile.BeginWrite((byte[])buffer, offset, count, ar =>
            {
                if (callback != null)
                    callback.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        [DispId(41)]
        public IAsyncResult BeginWrite(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_OracleBFile.BeginWrite((byte[])buffer, offset, count, ar =>
            {
                if (callback != null)
                    callback.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
            }, ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Unwraps the result that BeginWrite or its callback produced before handing it to the
        /// framework.
        /// </summary>
        [DispId(42)]
        public void EndWrite(IAsyncResult asyncResult)
        {
            _OracleBFile.EndWrite(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(43)]
        public VallaRel.Threading.Tasks.Task WriteAsync(ByteArray buffer, int offset, int count)
        {
            return (VallaRel.Threading.Tasks.Task)_OracleBFile.WriteAsync((byte[])buffer, offset, count);
        }

        [DispId(44)]
        public VallaRel.Threading.Tasks.Task WriteAsync(ByteArray buffer, int offset, int count, VallaRel.Threading.CancellationToken cancellationToken)
        {
            return (VallaRel.Threading.Tasks.Task)_OracleBFile.WriteAsync((byte[])buffer, offset, count, (System.Threading.CancellationToken)cancellationToken);
        }

        /// <summary>
        /// Returns -1 at the end of the file and otherwise a byte value from 0 to 255, as
        /// Stream.ReadByte does.
        /// </summary>
        [DispId(45)]
        public int ReadByte()
        {
            return _OracleBFile.ReadByte();
        }

        [DispId(46)]
        public void WriteByte(byte value)
        {
            _OracleBFile.WriteByte(value);
        }

        /// <summary>
        /// The lifetime-service members and their underscore forms forward to the
        /// MarshalByRefObject methods that the framework stream inherits.
        /// </summary>
        [DispId(47)]
        public object GetLifetimeService()
        {
            return _OracleBFile.GetLifetimeService();
        }

        [DispId(48)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_OracleBFile.GetLifetimeService());
        }

        [DispId(49)]
        public object InitializeLifetimeService()
        {
            return _OracleBFile.InitializeLifetimeService();
        }

        [DispId(50)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_OracleBFile.InitializeLifetimeService());
        }

        /// <summary>
        /// The wrapper Type is cast to System.Type, and the framework ObjRef is cast back to the
        /// wrapper ObjRef.
        /// </summary>
        [DispId(51)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef)_OracleBFile.CreateObjRef((System.Type)requestedType);
        }

        [DispId(52)]
        public override string ToString()
        {
            return _OracleBFile.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the framework Equals compares it
        /// with the wrapped object.
        /// </summary>
        [DispId(53)]
        public override bool Equals(object obj)
        {
            return _OracleBFile.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Differs from the override above only in the declared parameter type. Both forms unwrap
        /// the argument the same way.
        /// </summary>
        [DispId(54)]
        public bool Equals(ClrObject obj)
        {
            return _OracleBFile.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Hashes the wrapped object, which keeps this in step with Equals because Equals also
        /// defers to the wrapped object.
        /// </summary>
        [DispId(55)]
        public override int GetHashCode()
        {
            return _OracleBFile.GetHashCode();
        }

        /// <summary>
        /// Each of these views asks ClrUtils.Wrap for a different wrapper type over the same
        /// framework instance.
        /// </summary>
        [DispId(56)]
        public VallaRel.IO.Stream AsStream()
        {
            return ClrUtils.Wrap<VallaRel.IO.Stream>(_OracleBFile);
        }

        [DispId(57)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_OracleBFile);
        }

        [DispId(58)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_OracleBFile);
        }

        [DispId(59)]
        public VallaRel.Data.SqlTypes.INullable AsINullable()
        {
            return ClrUtils.Wrap<VallaRel.Data.SqlTypes.INullable>(_OracleBFile);
        }

        /// <summary>
        /// Hides object.GetType and reports the framework object's type, cast to the wrapper Type.
        /// </summary>
        [DispId(60)]
        public new Type GetType()
        {
            return (Type)_OracleBFile.GetType();
        }

        /// <summary>
        /// base.GetType() bypasses the GetType above, so this reports the runtime type of the
        /// wrapper instance itself.
        /// </summary>
        [DispId(61)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Hands out the framework object itself. Calls made on it skip this wrapper but act on the
        /// same file state.
        /// </summary>
        [DispId(62)]
        public object Unwrap()
        {
            return _OracleBFile;
        }

        /// <summary>
        /// Passes the framework object, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(63)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_OracleBFile);
        }

        /// <summary>
        /// For a non-null wrapper, gives the same result as the implicit conversion to ClrObject.
        /// </summary>
        [DispId(64)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_OracleBFile);
        }
    }
}
