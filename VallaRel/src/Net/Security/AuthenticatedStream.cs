/*
 * Wraps a System.Net.Security.AuthenticatedStream so it can be used through this library's own
 * types and called by dispatch id. Each member forwards to the one stream held in a single field,
 * converting values at the boundary: buffers, tasks, async results, state objects and ClrObject
 * values pass through ClrUtils, Wrap, UnwrapObject or implicit conversions. Implicit operators let
 * callers move between the wrapper, the framework stream and ClrObject, with null mapping to null.
 * The inner stream is the only state, so call order is whatever that stream requires, such as
 * BeginRead before EndRead.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using VallaRel.Common;

namespace VallaRel.Net.Security
{
    public class AuthenticatedStream : IClrObject
    {
        /// <summary>
        /// The single wrapped stream that every member forwards to. Members use it without a null
        /// check, so it must hold a live stream before any of them is called.
        /// </summary>
        System.Net.Security.AuthenticatedStream _AuthenticatedStream;
        /// <summary>
        /// Stores the given stream as is. There is no null check here, unlike the implicit
        /// conversions, so a wrapper built from null fails on its first member access.
        /// </summary>
        public AuthenticatedStream(System.Net.Security.AuthenticatedStream authenticatedStream)
        {
            _AuthenticatedStream = authenticatedStream;
        }
        /// <summary>
        /// Unwraps the library stream with ClrUtils.UnWrap and then chains to the constructor
        /// above, so both constructors end up filling the same field.
        /// </summary>
        public AuthenticatedStream(IO.Stream stream) : this(ClrUtils.UnWrap<System.Net.Security.AuthenticatedStream>(stream)) { }
        /// <summary>
        /// Null in gives null out rather than a wrapper around null, which keeps the field non-null
        /// for wrappers made by conversion.
        /// </summary>
        public static implicit operator AuthenticatedStream(System.Net.Security.AuthenticatedStream authenticatedStream)
        {
            if (authenticatedStream != null)
                return new AuthenticatedStream(authenticatedStream);
            return null;
        }
        /// <summary>
        /// Hands back the held instance itself rather than a new object, so converting a wrapper
        /// back yields the same framework stream it was built from.
        /// </summary>
        public static implicit operator System.Net.Security.AuthenticatedStream(AuthenticatedStream authenticatedStream)
        {
            if (authenticatedStream != null)
                return authenticatedStream._AuthenticatedStream;
            return null;
        }
        /// <summary>
        /// The object from UnwrapObject is cast to the framework stream type, so a ClrObject
        /// holding anything else makes this conversion throw InvalidCastException.
        /// </summary>
        public static implicit operator AuthenticatedStream(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new AuthenticatedStream((System.Net.Security.AuthenticatedStream)rObject.UnwrapObject());
            return null;
        }
        /// <summary>
        /// Converts the inner stream, not this wrapper, to a ClrObject. Converting the result back
        /// therefore builds a fresh wrapper around the same stream.
        /// </summary>
        public static implicit operator ClrObject(AuthenticatedStream authenticatedStream)
        {
            if (authenticatedStream != null)
            {
                return authenticatedStream._AuthenticatedStream.AsClrObject();
            }
            return null;
        }
        /// <summary>
        /// The DispId values run from 0 to 55 in declaration order and are the identifiers
        /// late-bound callers use. Renumbering or inserting a member changes which member those
        /// callers reach.
        /// </summary>
        [DispId(0)]
        public bool LeaveInnerStreamOpen
        {
            get
            {
                return _AuthenticatedStream.LeaveInnerStreamOpen;
            }
        }
        [DispId(1)]
        public bool IsAuthenticated
        {
            get
            {
                return _AuthenticatedStream.IsAuthenticated;
            }
        }
        [DispId(2)]
        public bool IsMutuallyAuthenticated
        {
            get
            {
                return _AuthenticatedStream.IsMutuallyAuthenticated;
            }
        }
        [DispId(3)]
        public bool IsEncrypted
        {
            get
            {
                return _AuthenticatedStream.IsEncrypted;
            }
        }
        [DispId(4)]
        public bool IsSigned
        {
            get
            {
                return _AuthenticatedStream.IsSigned;
            }
        }
        [DispId(5)]
        public bool IsServer
        {
            get
            {
                return _AuthenticatedStream.IsServer;
            }
        }
        [DispId(6)]
        public bool CanRead
        {
            get
            {
                return _AuthenticatedStream.CanRead;
            }
        }
        [DispId(7)]
        public bool CanSeek
        {
            get
            {
                return _AuthenticatedStream.CanSeek;
            }
        }
        [DispId(8)]
        public bool CanTimeout
        {
            get
            {
                return _AuthenticatedStream.CanTimeout;
            }
        }
        [DispId(9)]
        public bool CanWrite
        {
            get
            {
                return _AuthenticatedStream.CanWrite;
            }
        }
        [DispId(10)]
        public long Length
        {
            get
            {
                return _AuthenticatedStream.Length;
            }
        }
        /// <summary>
        /// Both accessors go straight to the inner stream, so any range check or
        /// unsupported-operation error comes from the inner stream.
        /// </summary>
        [DispId(11)]
        public long Position
        {
            get
            {
                return _AuthenticatedStream.Position;
            }
            set
            {
                _AuthenticatedStream.Position = value;
            }
        }
        [DispId(12)]
        public int ReadTimeout
        {
            get
            {
                return _AuthenticatedStream.ReadTimeout;
            }
            set
            {
                _AuthenticatedStream.ReadTimeout = value;
            }
        }
        [DispId(13)]
        public int WriteTimeout
        {
            get
            {
                return _AuthenticatedStream.WriteTimeout;
            }
            set
            {
                _AuthenticatedStream.WriteTimeout = value;
            }
        }
        /// <summary>
        /// Passing the library stream where the inner call expects a framework stream relies on an
        /// implicit conversion. The returned framework Task is likewise converted to this library's
        /// Task type on return.
        /// </summary>
        [DispId(14)]
        public Threading.Tasks.Task CopyToAsync(VallaRel.IO.Stream destination)
        {
            return _AuthenticatedStream.CopyToAsync(destination);
        }
        [DispId(15)]
        public Threading.Tasks.Task CopyToAsync(VallaRel.IO.Stream destination, int bufferSize)
        {
            return _AuthenticatedStream.CopyToAsync(destination, bufferSize);
        }
        [DispId(16)]
        public Threading.Tasks.Task CopyToAsync(VallaRel.IO.Stream destination, int bufferSize, Threading.CancellationToken cancellationToken)
        {
            return _AuthenticatedStream.CopyToAsync(destination, bufferSize, cancellationToken);
        }
        [DispId(17)]
        public void CopyTo(VallaRel.IO.Stream destination)
        {
            _AuthenticatedStream.CopyTo(destination);
        }
        [DispId(18)]
        public void CopyTo(VallaRel.IO.Stream destination, int bufferSize)
        {
            _AuthenticatedStream.CopyTo(destination, bufferSize);
        }
        /// <summary>
        /// Close and Dispose are forwarded separately. Each acts on the inner stream, and this
        /// wrapper keeps no flag of its own to say it has been closed.
        /// </summary>
        [DispId(19)]
        public void Close()
        {
            _AuthenticatedStream.Close();
        }
        [DispId(20)]
        public void Dispose()
        {
            _AuthenticatedStream.Dispose();
        }
        [DispId(21)]
        public void Flush()
        {
            _AuthenticatedStream.Flush();
        }
        [DispId(22)]
        public Threading.Tasks.Task FlushAsync()
        {
            return _AuthenticatedStream.FlushAsync();
        }
        [DispId(23)]
        public Threading.Tasks.Task FlushAsync(Threading.CancellationToken cancellationToken)
        {
            return _AuthenticatedStream.FlushAsync(cancellationToken);
        }
        /// <summary>
        /// The caller's callback is never handed to the inner stream directly. A lambda wraps the
        /// framework async result with Wrap&lt;IAsyncResult&gt; before invoking it, and the
        /// null-conditional call lets a null callback pass. State is unwrapped before going in, and
        /// the returned result is wrapped the same way.
        /// </summary>
        [DispId(24)]
        public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, object state)
        {
            return _AuthenticatedStream.BeginRead(buffer, offset, count, ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }, state.UnwrapObject()).Wrap<IAsyncResult>();
        }
        [DispId(25)]
        public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state)
        {
            return _AuthenticatedStream.BeginRead(buffer, offset, count, ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }, state.UnwrapObject()).Wrap<IAsyncResult>();
        }
        /// <summary>
        /// The wrapped result is turned back into a System.IAsyncResult with ClrUtils.UnWrap before
        /// the inner EndRead, so the value passed here should be the one BeginRead returned.
        /// </summary>
        [DispId(26)]
        public int EndRead(IAsyncResult asyncResult)
        {
            return _AuthenticatedStream.EndRead(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }
        /// <summary>
        /// The inner call yields a Task of int, which is wrapped as GenericTask. WriteAsync instead
        /// returns a plain Task, which converts without Wrap.
        /// </summary>
        [DispId(27)]
        public Threading.Tasks.GenericTask ReadAsync(ByteArray buffer, int offset, int count)
        {
            return _AuthenticatedStream.ReadAsync(buffer, offset, count).Wrap<Threading.Tasks.GenericTask>();
        }
        [DispId(28)]
        public Threading.Tasks.GenericTask ReadAsync(ByteArray buffer, int offset, int count, Threading.CancellationToken cancellationToken)
        {
            return _AuthenticatedStream.ReadAsync(buffer, offset, count, cancellationToken).Wrap<Threading.Tasks.GenericTask>();
        }
        /// <summary>
        /// Same wrapping pattern as BeginRead: the callback receives a wrapped result, state is
        /// unwrapped, and EndWrite unwraps the result again.
        /// </summary>
        [DispId(29)]
        public IAsyncResult BeginWrite(ByteArray buffer, int offset, int count, AsyncCallback callback, object state)
        {
            return _AuthenticatedStream.BeginWrite(buffer, offset, count, ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }, state.UnwrapObject()).Wrap<IAsyncResult>();
        }
        [DispId(30)]
        public IAsyncResult BeginWrite(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state)
        {
            return _AuthenticatedStream.BeginWrite(buffer, offset, count, ar => { callback?.Invoke(ar.Wrap<IAsyncResult>()); }, state.UnwrapObject()).Wrap<IAsyncResult>();
        }
        [DispId(31)]
        public void EndWrite(IAsyncResult asyncResult)
        {
            _AuthenticatedStream.EndWrite(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }
        [DispId(32)]
        public Threading.Tasks.Task WriteAsync(ByteArray buffer, int offset, int count)
        {
            return _AuthenticatedStream.WriteAsync(buffer, offset, count);
        }
        [DispId(33)]
        public Threading.Tasks.Task WriteAsync(ByteArray buffer, int offset, int count, Threading.CancellationToken cancellationToken)
        {
            return _AuthenticatedStream.WriteAsync(buffer, offset, count, cancellationToken);
        }
        [DispId(34)]
        public long Seek(long offset, System.IO.SeekOrigin origin)
        {
            return _AuthenticatedStream.Seek(offset, origin);
        }
        [DispId(35)]
        public void SetLength(long value)
        {
            _AuthenticatedStream.SetLength(value);
        }
        /// <summary>
        /// The ByteArray is passed where the inner Read takes a byte array, so this call relies on
        /// a conversion from ByteArray. The return value is the inner stream's count of bytes read.
        /// </summary>
        [DispId(36)]
        public int Read(ByteArray buffer, int offset, int count)
        {
            return _AuthenticatedStream.Read(buffer, offset, count);
        }
        [DispId(37)]
        public int ReadByte()
        {
            return _AuthenticatedStream.ReadByte();
        }
        [DispId(38)]
        public void Write(ByteArray buffer, int offset, int count)
        {
            _AuthenticatedStream.Write(buffer, offset, count);
        }
        [DispId(39)]
        public void WriteByte(byte value)
        {
            _AuthenticatedStream.WriteByte(value);
        }
        /// <summary>
        /// C# cannot overload on return type alone, so each lifetime-service call has a plain
        /// version returning object and an underscore version returning the value converted to
        /// ClrObject.
        /// </summary>
        [DispId(40)]
        public object GetLifetimeService()
        {
            return _AuthenticatedStream.GetLifetimeService();
        }
        [DispId(41)]
        public ClrObject GetLifetimeService_()
        {
            return _AuthenticatedStream.GetLifetimeService().AsClrObject();
        }
        [DispId(42)]
        public object InitializeLifetimeService()
        {
            return _AuthenticatedStream.InitializeLifetimeService();
        }
        [DispId(43)]
        public ClrObject InitializeLifetimeService_()
        {
            return _AuthenticatedStream.InitializeLifetimeService().AsClrObject();
        }
        [DispId(44)]
        public Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return _AuthenticatedStream.CreateObjRef(requestedType);
        }
        [DispId(45)]
        public override string ToString()
        {
            return _AuthenticatedStream.ToString();
        }
        /// <summary>
        /// The argument goes through UnwrapObject first, so comparing against another wrapper or a
        /// ClrObject compares the underlying objects. GetHashCode below also comes from the inner
        /// stream, which keeps it consistent with this.
        /// </summary>
        [DispId(46)]
        public override bool Equals(object obj)
        {
            return _AuthenticatedStream.Equals(obj.UnwrapObject());
        }
        [DispId(47)]
        public bool Equals(ClrObject obj)
        {
            return _AuthenticatedStream.Equals(obj.UnwrapObject());
        }
        [DispId(48)]
        public override int GetHashCode()
        {
            return _AuthenticatedStream.GetHashCode();
        }
        /// <summary>
        /// Returns a new wrapper of the library stream type around the same inner stream. It does
        /// not return this object, so the two share the stream but not identity.
        /// </summary>
        [DispId(49)]
        public IO.Stream AsStream()
        {
            return _AuthenticatedStream.Wrap<IO.Stream>();
        }
        [DispId(50)]
        public IDisposable AsIDisposable()
        {
            return _AuthenticatedStream.Wrap<IDisposable>();
        }
        /// <summary>
        /// This declaration hides object.GetType and returns the runtime type of the inner stream,
        /// not of this wrapper.
        /// </summary>
        [DispId(51)]
        public Type GetType()
        {
            return _AuthenticatedStream.GetType();
        }
        /// <summary>
        /// base.GetType() reaches object.GetType past the hiding member above, so this returns the
        /// type of this wrapper class.
        /// </summary>
        [DispId(52)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the held framework stream itself, the same instance the implicit conversion to
        /// System.Net.Security.AuthenticatedStream gives.
        /// </summary>
        [DispId(53)]
        public object Unwrap()
        {
            return _AuthenticatedStream;
        }
        /// <summary>
        /// ClrUtils.AsPointer is given the inner stream, not this wrapper, so the pointer refers to
        /// the framework object.
        /// </summary>
        [DispId(54)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AuthenticatedStream);
        }
        [DispId(55)]
        public ClrObject AsClrObject()
        {
            return _AuthenticatedStream.AsClrObject();
        }
    }
}
