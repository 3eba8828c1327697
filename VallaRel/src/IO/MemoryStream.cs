/*
 * Wraps one System.IO.MemoryStream and forwards each stream member to it, so the platform stream
 * holds all buffer, position and length state. VallaRel-side arguments are converted to platform
 * types on the way in: casts to Byte[], System.IO.Stream and System.Threading.CancellationToken,
 * or ClrUtils.UnWrap and UnwrapObject. Results are handed back through implicit conversions or
 * ClrUtils.Wrap and AsClrObject. The implicit operators let the wrapper, the platform stream and a
 * ClrObject stand in for one another. The DispId numbers give each member a fixed dispatch slot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VallaRel.Common;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Remoting;

namespace VallaRel.IO
{
    public class MemoryStream : IClrObject
    {
        /// <summary>
        /// Every member reads or changes this one instance, so wrappers built around the same
        /// platform stream see each other's writes, seeks and disposal.
        /// </summary>
        private System.IO.MemoryStream _MemoryStream;

        /// <summary>
        /// Stores the given stream itself; a null argument is kept as is and only fails later, with
        /// NullReferenceException, when a member is called.
        /// </summary>
        public MemoryStream(System.IO.MemoryStream memoryStream)
        {
            this._MemoryStream = memoryStream;
        }

        public MemoryStream()
        {
            // Starts with length 0 and grows as bytes are written.
            this._MemoryStream = new System.IO.MemoryStream();
        }

        public MemoryStream(int capacity)
        {
            // capacity only presizes the internal buffer; Length stays 0 until data is written,
            // and a negative value is rejected by the platform constructor.
            this._MemoryStream = new System.IO.MemoryStream(capacity);
        }

        public MemoryStream(ByteArray buffer)
        {
            // A stream built over a given array is fixed in size: writes can overwrite its bytes
            // but cannot grow past its end.
            this._MemoryStream = new System.IO.MemoryStream((Byte[]) buffer);
        }

        public MemoryStream(ByteArray buffer, Boolean writable)
        {
            // With writable false, Write, WriteByte and SetLength throw NotSupportedException.
            this._MemoryStream = new System.IO.MemoryStream((Byte[]) buffer, writable);
        }

        public MemoryStream(ByteArray buffer, Int32 index, Int32 count)
        {
            // Only the window of count bytes from index is exposed: for index 4 and count 10 the
            // stream has Length 10 and Position 0, and position 0 maps to buffer[4].
            this._MemoryStream = new System.IO.MemoryStream((Byte[]) buffer, index, count);
        }

        public MemoryStream(ByteArray buffer, Int32 index, Int32 count, Boolean writable)
        {
            this._MemoryStream = new System.IO.MemoryStream((Byte[]) buffer, index, count, writable);
        }

        public MemoryStream(ByteArray buffer, Int32 index, Int32 count, Boolean writable, Boolean publiclyVisible)
        {
            // publiclyVisible decides whether GetBuffer may hand out the array; the shorter
            // array-based constructors leave it false, so GetBuffer throws
            // UnauthorizedAccessException on those streams.
            this._MemoryStream = new System.IO.MemoryStream((Byte[]) buffer, index, count, writable, publiclyVisible);
        }

        /// <summary>
        /// Unwraps the given Stream to its platform MemoryStream and passes it to the first
        /// constructor, which stores it without making a new one.
        /// </summary>
        public MemoryStream(Stream stream)
            : this(ClrUtils.UnWrap<System.IO.MemoryStream>(stream))
        {
        }

        public static implicit operator MemoryStream(System.IO.MemoryStream memoryStream)
        {
            // Null maps to null; otherwise each conversion makes a new wrapper, so two conversions
            // of one stream are not reference-equal.
            if (memoryStream != null)
                return new MemoryStream(memoryStream);

            return null;
        }

        public static implicit operator System.IO.MemoryStream(MemoryStream memoryStream)
        {
            // Returns the stored stream itself, so changes made through the result show in this
            // wrapper.
            if (memoryStream != null)
                return memoryStream._MemoryStream;

            return null;
        }

        public static implicit operator MemoryStream(ClrObject rObject)
        {
            // The null test uses ClrObject's == operator; the cast throws InvalidCastException
            // when the unwrapped object is not a System.IO.MemoryStream.
            if (!(rObject == (ClrObject) null))
                return new MemoryStream((System.IO.MemoryStream) ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(MemoryStream memoryStream)
        {
            // A null wrapper gives null rather than a ClrObject holding a null stream.
            if (memoryStream != null)
                return ClrUtils.AsClrObject(memoryStream._MemoryStream);

            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public Boolean CanRead
        {
            get
            {
                return this._MemoryStream.CanRead;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Boolean CanSeek
        {
            get
            {
                return this._MemoryStream.CanSeek;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Boolean CanWrite
        {
            get
            {
                return this._MemoryStream.CanWrite;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public Int32 Capacity
        {
            get
            {
                return this._MemoryStream.Capacity;
            }
            set
            {
                // Setting a value below Length throws, and changing it on a stream built over a
                // given array is not supported.
                this._MemoryStream.Capacity = value;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Int64 Length
        {
            get
            {
                return this._MemoryStream.Length;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Int64 Position
        {
            get
            {
                return this._MemoryStream.Position;
            }
            set
            {
                // Values past Length are accepted; a later write there fills the gap with zero
                // bytes, while a negative value throws.
                this._MemoryStream.Position = value;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public Boolean CanTimeout
        {
            get
            {
                // MemoryStream reports false, and then getting or setting ReadTimeout or
                // WriteTimeout throws InvalidOperationException.
                return this._MemoryStream.CanTimeout;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Int32 ReadTimeout
        {
            get
            {
                return this._MemoryStream.ReadTimeout;
            }
            set
            {
                this._MemoryStream.ReadTimeout = value;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Int32 WriteTimeout
        {
            get
            {
                return this._MemoryStream.WriteTimeout;
            }
            set
            {
                this._MemoryStream.WriteTimeout = value;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public void Flush()
        {
            // A memory stream holds nothing to push anywhere, so this call has no visible effect.
            this._MemoryStream.Flush();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Task FlushAsync(CancellationToken cancellationToken)
        {
            return this._MemoryStream.FlushAsync((System.Threading.CancellationToken) cancellationToken);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ByteArray GetBuffer()
        {
            // Returns the whole internal buffer including unused capacity past Length; only the
            // first Length bytes are stream data, while ToArray returns exactly those bytes.
            return this._MemoryStream.GetBuffer();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Int32 Read(ByteArray buffer, Int32 offset, Int32 count)
        {
            // Reads from Position onward and returns the count actually read, 0 at the end;
            // Position advances by that count.
            return this._MemoryStream.Read((Byte[]) buffer, offset, count);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public GenericTask ReadAsync(ByteArray buffer, Int32 offset, Int32 count, CancellationToken cancellationToken)
        {
            // The platform task carries the byte count, so it goes through
            // ClrUtils.Wrap<GenericTask> instead of the plain Task conversion the other async
            // members use.
            return ClrUtils.Wrap<GenericTask>(this._MemoryStream.ReadAsync((Byte[]) buffer, offset, count, (System.Threading.CancellationToken) cancellationToken));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Int32 ReadByte()
        {
            // Returns the next byte as 0 to 255, or -1 at the end of the stream.
            return this._MemoryStream.ReadByte();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public Task CopyToAsync(Stream destination, Int32 bufferSize, CancellationToken cancellationToken)
        {
            // Copying starts at the current Position, not at 0, and leaves Position at the end;
            // the same holds for the other CopyTo and CopyToAsync overloads.
            return this._MemoryStream.CopyToAsync((System.IO.Stream) destination, bufferSize, (System.Threading.CancellationToken) cancellationToken);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public Int64 Seek(Int64 offset, System.IO.SeekOrigin loc)
        {
            // Returns the new position: SeekOrigin.End with offset -2 on a 10-byte stream gives 8.
            return this._MemoryStream.Seek(offset, loc);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void SetLength(Int64 value)
        {
            // Shrinking pulls Position back to the new end if it was beyond it; growing fills the
            // added bytes with zeros.
            this._MemoryStream.SetLength(value);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ByteArray ToArray()
        {
            // Copies bytes 0 to Length into a new array whatever the current Position.
            return this._MemoryStream.ToArray();
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Write(ByteArray buffer, Int32 offset, Int32 count)
        {
            // Writes at Position and advances it; an expandable stream raises Length as needed,
            // while a fixed one throws when the write would pass its end.
            this._MemoryStream.Write((Byte[]) buffer, offset, count);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public Task WriteAsync(ByteArray buffer, Int32 offset, Int32 count, CancellationToken cancellationToken)
        {
            return this._MemoryStream.WriteAsync((Byte[]) buffer, offset, count, (System.Threading.CancellationToken) cancellationToken);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void WriteByte(Byte value)
        {
            this._MemoryStream.WriteByte(value);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public void WriteTo(Stream stream)
        {
            // Sends the full contents from 0 to Length whatever the Position, unlike CopyTo, and
            // leaves Position unchanged.
            this._MemoryStream.WriteTo((System.IO.Stream) stream);
        }

        [System.Runtime.InteropServices.DispId(23)]
        public Task CopyToAsync(Stream destination)
        {
            return this._MemoryStream.CopyToAsync((System.IO.Stream) destination);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public Task CopyToAsync(Stream destination, Int32 bufferSize)
        {
            return this._MemoryStream.CopyToAsync((System.IO.Stream) destination, bufferSize);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public void CopyTo(Stream destination)
        {
            this._MemoryStream.CopyTo((System.IO.Stream) destination);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public void CopyTo(Stream destination, Int32 bufferSize)
        {
            this._MemoryStream.CopyTo((System.IO.Stream) destination, bufferSize);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public void Close()
        {
            // Close and Dispose both dispose the platform stream; afterwards Read, Write and Seek
            // throw ObjectDisposedException.
            this._MemoryStream.Close();
        }
        [System.Runtime.InteropServices.DispId(28)]
        public void Dispose()
        {
            this._MemoryStream.Dispose();
        }
        [System.Runtime.InteropServices.DispId(29)]
        public Task FlushAsync()
        {
            return this._MemoryStream.FlushAsync();
        }

        /// <summary>
        /// The callback is wrapped so the caller gets a wrapped IAsyncResult; a null callback is
        /// skipped when the read completes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public IAsyncResult BeginRead(ByteArray buffer, Int32 offset, Int32 count, AsyncCallback callback, System.Object state)
        {
            // state also goes through ClrUtils.UnwrapObject, so the platform result's AsyncState
            // holds the unwrapped object.
            return ClrUtils.Wrap<IAsyncResult>(this._MemoryStream.BeginRead((Byte[]) buffer, offset, count
                , (ar) =>
                {
                    callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                }
                , ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(31)]
        public IAsyncResult BeginRead(ByteArray buffer, Int32 offset, Int32 count, AsyncCallback callback, ClrObject state)
        {
            // Same body as the System.Object overload; only the declared type of state differs.
            return ClrUtils.Wrap<IAsyncResult>(this._MemoryStream.BeginRead((Byte[]) buffer, offset, count
                , (ar) =>
                {
                    callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                }
                , ClrUtils.UnwrapObject(state)));
        }


        [System.Runtime.InteropServices.DispId(32)]
        public Int32 EndRead(IAsyncResult asyncResult)
        {
            // The wrapped IAsyncResult is unwrapped back to the platform one, so pass the one
            // returned by BeginRead or given to the callback.
            return this._MemoryStream.EndRead(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [System.Runtime.InteropServices.DispId(33)]
        public GenericTask ReadAsync(ByteArray buffer, Int32 offset, Int32 count)
        {
            return ClrUtils.Wrap<GenericTask>(this._MemoryStream.ReadAsync((Byte[]) buffer, offset, count));
        }



        [System.Runtime.InteropServices.DispId(34)]
        public IAsyncResult BeginWrite(ByteArray buffer, Int32 offset, Int32 count, AsyncCallback callback, System.Object state)
        {
            // Mirrors BeginRead: the callback receives a wrapped IAsyncResult, a null callback is
            // skipped and state is unwrapped before the platform call.
            return ClrUtils.Wrap<IAsyncResult>(this._MemoryStream.BeginWrite((Byte[]) buffer, offset, count
                , (ar) =>
                {
                    callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                }
                , ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(35)]
        public IAsyncResult BeginWrite(ByteArray buffer, Int32 offset, Int32 count, AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(this._MemoryStream.BeginWrite((Byte[]) buffer, offset, count
                , (ar) =>
                {
                    callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
                }
                , ClrUtils.UnwrapObject(state)));
        }

        [System.Runtime.InteropServices.DispId(36)]
        public void EndWrite(IAsyncResult asyncResult)
        {
            // Unwraps the IAsyncResult as EndRead does; an error raised by the write is rethrown
            // here.
            this._MemoryStream.EndWrite(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [System.Runtime.InteropServices.DispId(37)]
        public Task WriteAsync(ByteArray buffer, Int32 offset, Int32 count)
        {
            return this._MemoryStream.WriteAsync((Byte[]) buffer, offset, count);
        }

        [System.Runtime.InteropServices.DispId(38)]
        public object GetLifetimeService()
        {
            return this._MemoryStream.GetLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(39)]
        public ClrObject GetLifetimeService_()
        {
            // Same call as GetLifetimeService, with the result wrapped by ClrUtils.AsClrObject.
            return ClrUtils.AsClrObject(this._MemoryStream.GetLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(40)]
        public object InitializeLifetimeService()
        {
            return this._MemoryStream.InitializeLifetimeService();
        }

        [System.Runtime.InteropServices.DispId(41)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(this._MemoryStream.InitializeLifetimeService());
        }

        [System.Runtime.InteropServices.DispId(42)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return this._MemoryStream.CreateObjRef((System.Type) requestedType);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public override string ToString()
        {
            return this._MemoryStream.ToString();
        }

        [System.Runtime.InteropServices.DispId(44)]
        public override bool Equals(System.Object obj)
        {
            // obj passes through ClrUtils.UnwrapObject first, and the platform stream's Equals
            // then compares references.
            return this._MemoryStream.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(45)]
        public bool Equals(ClrObject obj)
        {
            return this._MemoryStream.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(46)]
        public override int GetHashCode()
        {
            return this._MemoryStream.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(47)]
        public Stream AsStream()
        {
            return ClrUtils.Wrap<Stream>(this._MemoryStream);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(this._MemoryStream);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public new Type GetType()
        {
            // Hides object.GetType to report the platform stream's type, while GetWrappedType
            // reports this wrapper class's own type.
            return this._MemoryStream.GetType();
        }

        [System.Runtime.InteropServices.DispId(50)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(51)]
        public object Unwrap()
        {
            // Hands out the stored platform stream itself, so callers can bypass the wrapper.
            return this._MemoryStream;
        }

        [System.Runtime.InteropServices.DispId(52)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._MemoryStream);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._MemoryStream);
        }



    }
}
