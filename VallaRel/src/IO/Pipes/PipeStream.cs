/*
 * Wraps a System.IO.Pipes.PipeStream so callers of the VallaRel layer can use a pipe through
 * VallaRel types, with each DispId-numbered member forwarding to the one held stream. Values cross
 * the boundary in both directions: ByteArray buffers are cast to byte[], PipeSecurity and Stream
 * arguments convert to their System counterparts, and System results are cast or passed through
 * ClrUtils into wrapper types. The implicit operators let a raw stream, a ClrObject or this
 * wrapper stand in for one another, turning null into null. Asynchronous Begin calls wrap the
 * System IAsyncResult, and the matching End call unwraps it again before handing it to the System
 * stream.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Security.AccessControl;
using VallaRel.Win32.SafeHandles;
using VallaRel.Common;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using VallaRel.IO;
using VallaRel.Runtime.Remoting;

namespace VallaRel.IO.Pipes
{


    public class PipeStream : IClrObject
    {

        /// <summary>
        /// The one wrapped stream; every member reads or calls it and nothing reassigns it after
        /// construction, so a null passed to a constructor makes later member calls throw
        /// NullReferenceException.
        /// </summary>
        private System.IO.Pipes.PipeStream _PipeStream;

        public PipeStream(System.IO.Pipes.PipeStream pipeStream)
        {
            this._PipeStream = pipeStream;
        }


        /// <summary>
        /// Delegates to the other constructor after ClrUtils.UnWrap extracts a
        /// System.IO.Pipes.PipeStream from the VallaRel stream, so both constructors end with the
        /// same single field set.
        /// </summary>
        public PipeStream(VallaRel.IO.Stream stream) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.IO.Pipes.PipeStream>(stream))
        {
        }


        /// <summary>
        /// Each conversion maps null to null instead of building a wrapper around null.
        /// </summary>
        public static implicit operator VallaRel.IO.Pipes.PipeStream(System.IO.Pipes.PipeStream pipeStream)
        {
            if (pipeStream != null)
                return new VallaRel.IO.Pipes.PipeStream(pipeStream);
            return null;
        }

        /// <summary>
        /// Hands back the exact stream reference held inside, so converting to and from the wrapper
        /// reaches the same underlying pipe.
        /// </summary>
        public static implicit operator System.IO.Pipes.PipeStream(VallaRel.IO.Pipes.PipeStream pipeStream)
        {
            if (pipeStream != null)
                return pipeStream._PipeStream;
            return null;
        }

        /// <summary>
        /// A non-null ClrObject whose unwrapped object is not a System pipe stream fails the
        /// explicit cast with InvalidCastException.
        /// </summary>
        public static implicit operator VallaRel.IO.Pipes.PipeStream(ClrObject rObject)
        {
            if (rObject != null)
                return new VallaRel.IO.Pipes.PipeStream((System.IO.Pipes.PipeStream) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(VallaRel.IO.Pipes.PipeStream pipeStream)
        {
            if (pipeStream != null)
                return VallaRel.Common.ClrUtils.AsClrObject(pipeStream._PipeStream);
            return null;
        }



        [DispId(0)]
        public bool IsConnected
        {
            get
            {
                return this._PipeStream.IsConnected;
            }
        }


        [DispId(1)]
        public bool IsAsync
        {
            get
            {
                return this._PipeStream.IsAsync;
            }
        }


        [DispId(2)]
        public bool IsMessageComplete
        {
            get
            {
                return this._PipeStream.IsMessageComplete;
            }
        }


        [DispId(3)]
        public System.IO.Pipes.PipeTransmissionMode TransmissionMode
        {
            get
            {
                return this._PipeStream.TransmissionMode;
            }
        }


        [DispId(4)]
        public int InBufferSize
        {
            get
            {
                return this._PipeStream.InBufferSize;
            }
        }


        [DispId(5)]
        public int OutBufferSize
        {
            get
            {
                return this._PipeStream.OutBufferSize;
            }
        }


        /// <summary>
        /// ReadMode is the one pipe-specific property with a setter; TransmissionMode only reports
        /// the mode the pipe was created with.
        /// </summary>
        [DispId(6)]
        public System.IO.Pipes.PipeTransmissionMode ReadMode
        {
            get
            {
                return this._PipeStream.ReadMode;
            }
            set
            {
                this._PipeStream.ReadMode = value;
            }
        }


        /// <summary>
        /// The cast turns the System handle into the VallaRel SafePipeHandle type, so callers get a
        /// wrapper rather than the System handle.
        /// </summary>
        [DispId(7)]
        public SafePipeHandle SafePipeHandle
        {
            get
            {
                return (SafePipeHandle) this._PipeStream.SafePipeHandle;
            }
        }


        [DispId(8)]
        public bool CanRead
        {
            get
            {
                return this._PipeStream.CanRead;
            }
        }


        [DispId(9)]
        public bool CanWrite
        {
            get
            {
                return this._PipeStream.CanWrite;
            }
        }


        [DispId(10)]
        public bool CanSeek
        {
            get
            {
                return this._PipeStream.CanSeek;
            }
        }


        /// <summary>
        /// Pipes report CanSeek as false, so the System pipe stream throws NotSupportedException
        /// for Length, Position, SetLength and Seek; they are forwarded only to keep the Stream
        /// shape.
        /// </summary>
        [DispId(11)]
        public long Length
        {
            get
            {
                return this._PipeStream.Length;
            }
        }


        [DispId(12)]
        public long Position
        {
            get
            {
                return this._PipeStream.Position;
            }
            set
            {
                this._PipeStream.Position = value;
            }
        }


        [DispId(13)]
        public bool CanTimeout
        {
            get
            {
                return this._PipeStream.CanTimeout;
            }
        }


        [DispId(14)]
        public int ReadTimeout
        {
            get
            {
                return this._PipeStream.ReadTimeout;
            }
            set
            {
                this._PipeStream.ReadTimeout = value;
            }
        }


        [DispId(15)]
        public int WriteTimeout
        {
            get
            {
                return this._PipeStream.WriteTimeout;
            }
            set
            {
                this._PipeStream.WriteTimeout = value;
            }
        }







        [DispId(16)]
        public void Flush()
        {
            this._PipeStream.Flush();
        }


        /// <summary>
        /// Read may return fewer bytes than count, for example asking for 100 when 40 are waiting
        /// returns 40, and it returns 0 once the other end has closed.
        /// </summary>
        [DispId(17)]
        public int Read(ByteArray buffer, int offset, int count)
        {
            return this._PipeStream.Read((byte[]) buffer, offset, count);
        }


        /// <summary>
        /// The anonymous delegate sits between the System callback and the caller's: it wraps the
        /// System IAsyncResult before invoking callback and skips the call when callback is null,
        /// while state is unwrapped so the System result carries the raw object.
        /// </summary>
        [DispId(18)]
        public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, object state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._PipeStream.BeginRead((byte[]) buffer, offset, count, delegate (System.IAsyncResult ar)
            {
                if (callback != null)
                    callback.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar));
            }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }


        /// <summary>
        /// Same as the object overload; only the declared type of state differs, and both pass it
        /// through UnwrapObject.
        /// </summary>
        [DispId(19)]
        public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._PipeStream.BeginRead((byte[]) buffer, offset, count, delegate (System.IAsyncResult ar)
            {
                if (callback != null)
                    callback.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar));
            }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }


        /// <summary>
        /// Unwraps the handle back to the System IAsyncResult that BeginRead produced; the System
        /// call blocks until the read finishes and returns the byte count, or rethrows the read's
        /// failure.
        /// </summary>
        [DispId(20)]
        public int EndRead(IAsyncResult asyncResult)
        {
            return this._PipeStream.EndRead(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }


        [DispId(21)]
        public void Write(ByteArray buffer, int offset, int count)
        {
            this._PipeStream.Write((byte[]) buffer, offset, count);
        }


        /// <summary>
        /// Follows the same callback and state wrapping as BeginRead.
        /// </summary>
        [DispId(22)]
        public IAsyncResult BeginWrite(ByteArray buffer, int offset, int count, AsyncCallback callback, object state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._PipeStream.BeginWrite((byte[]) buffer, offset, count, delegate (System.IAsyncResult ar)
            {
                if (callback != null)
                    callback.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar));
            }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }


        [DispId(23)]
        public IAsyncResult BeginWrite(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state)
        {
            return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._PipeStream.BeginWrite((byte[]) buffer, offset, count, delegate (System.IAsyncResult ar)
            {
                if (callback != null)
                    callback.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar));
            }, VallaRel.Common.ClrUtils.UnwrapObject(state)));
        }


        [DispId(24)]
        public void EndWrite(IAsyncResult asyncResult)
        {
            this._PipeStream.EndWrite(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }


        /// <summary>
        /// Returns the next byte as 0 to 255, or -1 at end of stream, which is why the result is
        /// int rather than byte.
        /// </summary>
        [DispId(25)]
        public int ReadByte()
        {
            return this._PipeStream.ReadByte();
        }


        [DispId(26)]
        public void WriteByte(byte value)
        {
            this._PipeStream.WriteByte(value);
        }


        /// <summary>
        /// Blocks until the other end has read everything written so far.
        /// </summary>
        [DispId(27)]
        public void WaitForPipeDrain()
        {
            this._PipeStream.WaitForPipeDrain();
        }


        /// <summary>
        /// The cast goes through the implicit operator in PipeSecurity, which wraps the System
        /// security object and turns null into null.
        /// </summary>
        [DispId(28)]
        public PipeSecurity GetAccessControl()
        {
            return (PipeSecurity) this._PipeStream.GetAccessControl();
        }


        /// <summary>
        /// The wrapper argument converts through PipeSecurity's implicit operator to the exact
        /// System object it holds, so the System stream receives that object itself.
        /// </summary>
        [DispId(29)]
        public void SetAccessControl(PipeSecurity pipeSecurity)
        {
            this._PipeStream.SetAccessControl(pipeSecurity);
        }


        [DispId(30)]
        public void SetLength(long value)
        {
            this._PipeStream.SetLength(value);
        }


        [DispId(31)]
        public long Seek(long offset, System.IO.SeekOrigin origin)
        {
            return this._PipeStream.Seek(offset, origin);
        }







        /// <summary>
        /// The destination converts to a System stream through a conversion on VallaRel.IO.Stream,
        /// and the returned System task is cast to the VallaRel Task type.
        /// </summary>
        [DispId(32)]
        public Task CopyToAsync(VallaRel.IO.Stream destination)
        {
            return (Task) this._PipeStream.CopyToAsync(destination);
        }


        [DispId(33)]
        public Task CopyToAsync(VallaRel.IO.Stream destination, int bufferSize)
        {
            return (Task) this._PipeStream.CopyToAsync(destination, bufferSize);
        }


        [DispId(34)]
        public Task CopyToAsync(VallaRel.IO.Stream destination, int bufferSize, CancellationToken cancellationToken)
        {
            return (Task) this._PipeStream.CopyToAsync(destination, bufferSize, cancellationToken);
        }


        [DispId(35)]
        public void CopyTo(VallaRel.IO.Stream destination)
        {
            this._PipeStream.CopyTo(destination);
        }


        [DispId(36)]
        public void CopyTo(VallaRel.IO.Stream destination, int bufferSize)
        {
            this._PipeStream.CopyTo(destination, bufferSize);
        }


        /// <summary>
        /// Close and Dispose both release the System stream, but the wrapper keeps its reference,
        /// so later calls reach a disposed stream.
        /// </summary>
        [DispId(37)]
        public void Close()
        {
            this._PipeStream.Close();
        }


        [DispId(38)]
        public void Dispose()
        {
            this._PipeStream.Dispose();
        }


        [DispId(39)]
        public Task FlushAsync()
        {
            return (Task) this._PipeStream.FlushAsync();
        }


        [DispId(40)]
        public Task FlushAsync(CancellationToken cancellationToken)
        {
            return (Task) this._PipeStream.FlushAsync(cancellationToken);
        }


        /// <summary>
        /// ReadAsync yields a task with an int result carrying the byte count, so it goes through
        /// ClrUtils.Wrap into GenericTask instead of the plain cast WriteAsync uses for its
        /// result-less Task.
        /// </summary>
        [DispId(41)]
        public GenericTask ReadAsync(ByteArray buffer, int offset, int count)
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericTask>(this._PipeStream.ReadAsync((byte[]) buffer, offset, count));
        }


        [DispId(42)]
        public GenericTask ReadAsync(ByteArray buffer, int offset, int count, CancellationToken cancellationToken)
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericTask>(this._PipeStream.ReadAsync((byte[]) buffer, offset, count, cancellationToken));
        }


        [DispId(43)]
        public Task WriteAsync(ByteArray buffer, int offset, int count)
        {
            return (Task) this._PipeStream.WriteAsync((byte[]) buffer, offset, count);
        }


        [DispId(44)]
        public Task WriteAsync(ByteArray buffer, int offset, int count, CancellationToken cancellationToken)
        {
            return (Task) this._PipeStream.WriteAsync((byte[]) buffer, offset, count, cancellationToken);
        }

        /// <summary>
        /// GetLifetimeService and InitializeLifetimeService come in pairs because C# overloads
        /// cannot differ only by return type; the underscore forms return the same object as a
        /// ClrObject.
        /// </summary>
        [DispId(45)]
        public object GetLifetimeService()
        {
            return this._PipeStream.GetLifetimeService();
        }
        [DispId(46)]
        public ClrObject GetLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._PipeStream.GetLifetimeService());
        }
        [DispId(47)]
        public object InitializeLifetimeService()
        {
            return this._PipeStream.InitializeLifetimeService();
        }
        [DispId(48)]
        public ClrObject InitializeLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._PipeStream.InitializeLifetimeService());
        }
        /// <summary>
        /// Casts the remoting reference returned by the System stream to the VallaRel ObjRef type.
        /// </summary>
        [DispId(49)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return (ObjRef) this._PipeStream.CreateObjRef(requestedType);
        }


        [DispId(50)]
        public override string ToString()
        {
            return this._PipeStream.ToString();
        }
        /// <summary>
        /// The argument is unwrapped first, so the System stream is compared with whatever
        /// UnwrapObject yields rather than with a wrapper; GetHashCode forwards too, keeping hash
        /// codes in line with this equality.
        /// </summary>
        [DispId(51)]
        public override bool Equals(object obj)
        {
            return this._PipeStream.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(52)]
        public bool Equals(ClrObject obj)
        {
            return this._PipeStream.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [DispId(53)]
        public override int GetHashCode()
        {
            return this._PipeStream.GetHashCode();
        }






        /// <summary>
        /// AsStream and AsIDisposable expose the same held stream under other wrapper types through
        /// ClrUtils.Wrap.
        /// </summary>
        [DispId(54)]
        public VallaRel.IO.Stream AsStream()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IO.Stream>(this._PipeStream);
        }


        [DispId(55)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._PipeStream);
        }


        /// <summary>
        /// Hides object.GetType and reports the type of the held System stream, while
        /// GetWrappedType calls base.GetType and so reports the runtime type of this wrapper
        /// object.
        /// </summary>
        [DispId(56)]
        public Type GetType()
        {
            return (Type) this._PipeStream.GetType();
        }


        [DispId(57)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }


        /// <summary>
        /// Unwrap, AsPointer and AsClrObject hand out the held stream itself in different forms
        /// without checking it for null.
        /// </summary>
        [DispId(58)]
        public object Unwrap()
        {
            return this._PipeStream;
        }


        [DispId(59)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._PipeStream);
        }


        [DispId(60)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._PipeStream);
        }

    }


}
