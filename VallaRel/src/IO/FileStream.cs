/*
 * Exposes a System.IO.FileStream to a host through a wrapper that forwards every DispId-tagged
 * member to one inner stream. The inner stream can be handed in, or taken from a
 * VallaRel.IO.Stream through ClrUtils.UnWrap. Otherwise a constructor opens it by passing its
 * arguments to the matching System.IO.FileStream overload. Arguments and results of VallaRel types
 * are converted at the boundary with casts, ClrUtils.Wrap or ClrUtils.UnwrapObject. Implicit
 * operators move between the wrapper, the raw stream and ClrObject. The Begin/End pairs depend on
 * the host passing back the wrapped result it was given.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VallaRel.IO
{
    /// <summary>
    /// The wrapper keeps no state besides the inner stream. Position, length, buffering and the
    /// open or closed state all belong to that stream, so two wrappers built over one
    /// System.IO.FileStream see the same file position.
    /// </summary>
    public class FileStream : IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never reassigned. Nothing checks it for null, so a wrapper
        /// built around null throws NullReferenceException from members that call into it, such as
        /// Read or Length.
        /// </summary>
        private System.IO.FileStream _FileStream;

        /// <summary>
        /// Stores the given reference as is. The caller and this wrapper then share one stream, so
        /// closing it through either closes it for both.
        /// </summary>
        public FileStream(System.IO.FileStream fileStream)
        {
            this._FileStream = fileStream;
        }

        /// <summary>
        /// Opens the file here. As with the other path constructors, any exception from
        /// System.IO.FileStream, such as a missing file or denied access, propagates and no wrapper
        /// is produced.
        /// </summary>
        public FileStream(string path, System.IO.FileMode mode)
        {
            this._FileStream = new System.IO.FileStream(path, mode);
        }

        public FileStream(string path, System.IO.FileMode mode, System.IO.FileAccess access)
        {
            this._FileStream = new System.IO.FileStream(path, mode, access);
        }

        public FileStream(string path, System.IO.FileMode mode, System.IO.FileAccess access, System.IO.FileShare share)
        {
            this._FileStream = new System.IO.FileStream(path, mode, access, share);
        }

        public FileStream(string path, System.IO.FileMode mode, System.IO.FileAccess access, System.IO.FileShare share, int bufferSize)
        {
            this._FileStream = new System.IO.FileStream(path, mode, access, share, bufferSize);
        }

        public FileStream(string path, System.IO.FileMode mode, System.IO.FileAccess access, System.IO.FileShare share, int bufferSize, System.IO.FileOptions options)
        {
            this._FileStream = new System.IO.FileStream(path, mode, access, share, bufferSize, options);
        }

        public FileStream(string path, System.IO.FileMode mode, System.IO.FileAccess access, System.IO.FileShare share, int bufferSize, bool useAsync)
        {
            this._FileStream = new System.IO.FileStream(path, mode, access, share, bufferSize, useAsync);
        }

        /// <summary>
        /// The VallaRel FileSecurity is cast to the framework type before it is handed on.
        /// GetAccessControl and SetAccessControl use the same boundary cast.
        /// </summary>
        public FileStream(string path, System.IO.FileMode mode, System.Security.AccessControl.FileSystemRights rights, System.IO.FileShare share, int bufferSize, System.IO.FileOptions options, VallaRel.Security.AccessControl.FileSecurity fileSecurity)
        {
            this._FileStream = new System.IO.FileStream(path, mode, rights, share, bufferSize, options, (System.Security.AccessControl.FileSecurity)fileSecurity);
        }

        public FileStream(string path, System.IO.FileMode mode, System.Security.AccessControl.FileSystemRights rights, System.IO.FileShare share, int bufferSize, System.IO.FileOptions options)
        {
            this._FileStream = new System.IO.FileStream(path, mode, rights, share, bufferSize, options);
        }

        /// <summary>
        /// The handle constructors cast the VallaRel handle to the framework SafeFileHandle before
        /// opening the stream over it. The SafeFileHandle property casts in the other direction.
        /// </summary>
        public FileStream(VallaRel.Win32.SafeHandles.SafeFileHandle handle, System.IO.FileAccess access)
        {
            this._FileStream = new System.IO.FileStream((Microsoft.Win32.SafeHandles.SafeFileHandle)handle, access);
        }

        public FileStream(VallaRel.Win32.SafeHandles.SafeFileHandle handle, System.IO.FileAccess access, int bufferSize)
        {
            this._FileStream = new System.IO.FileStream((Microsoft.Win32.SafeHandles.SafeFileHandle)handle, access, bufferSize);
        }

        public FileStream(VallaRel.Win32.SafeHandles.SafeFileHandle handle, System.IO.FileAccess access, int bufferSize, bool isAsync)
        {
            this._FileStream = new System.IO.FileStream((Microsoft.Win32.SafeHandles.SafeFileHandle)handle, access, bufferSize, isAsync);
        }

        /// <summary>
        /// ClrUtils.UnWrap is asked for a System.IO.FileStream out of the VallaRel stream. Its
        /// result then goes through the first constructor without any further check.
        /// </summary>
        public FileStream(VallaRel.IO.Stream stream) : this(ClrUtils.UnWrap<System.IO.FileStream>(stream))
        {
        }

        /// <summary>
        /// Each conversion allocates a new wrapper, so converting the same System.IO.FileStream
        /// twice gives two distinct wrappers. Null converts to null rather than to a wrapper around
        /// null.
        /// </summary>
        public static implicit operator FileStream(System.IO.FileStream fileStream)
        {
            if (fileStream != null)
                return new FileStream(fileStream);
            else
                return null;
        }

        /// <summary>
        /// Returns the inner stream reference itself, so code holding the result acts on the same
        /// open file as this wrapper.
        /// </summary>
        public static implicit operator System.IO.FileStream(FileStream fileStream)
        {
            if (fileStream != null)
                return fileStream._FileStream;
            else
                return null;
        }

        /// <summary>
        /// The unwrapped value is hard-cast. A ClrObject holding anything other than a
        /// System.IO.FileStream therefore throws InvalidCastException here.
        /// </summary>
        public static implicit operator FileStream(ClrObject rObject)
        {
            if (rObject != null)
                return new FileStream((System.IO.FileStream)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(FileStream fileStream)
        {
            if (fileStream != null)
                return ClrUtils.AsClrObject(fileStream._FileStream);
            else 
                return null;
        }

        [DispId(0)]
        public bool CanRead
        {
            get { return this._FileStream.CanRead; }
        }

        [DispId(1)]
        public bool CanWrite
        {
            get { return this._FileStream.CanWrite; }
        }

        [DispId(2)]
        public bool CanSeek
        {
            get { return this._FileStream.CanSeek; }
        }

        [DispId(3)]
        public bool IsAsync
        {
            get { return this._FileStream.IsAsync; }
        }

        [DispId(4)]
        public long Length
        {
            get { return this._FileStream.Length; }
        }

        [DispId(5)]
        public string Name
        {
            get { return this._FileStream.Name; }
        }

        [DispId(6)]
        public long Position
        {
            get { return this._FileStream.Position; }
            set { this._FileStream.Position = value; }
        }

        /// <summary>
        /// The framework handle is converted to the VallaRel handle type on every read of this
        /// property.
        /// </summary>
        [DispId(7)]
        public VallaRel.Win32.SafeHandles.SafeFileHandle SafeFileHandle
        {
            get { return (VallaRel.Win32.SafeHandles.SafeFileHandle)this._FileStream.SafeFileHandle; }
        }

        [DispId(8)]
        public bool CanTimeout
        {
            get { return this._FileStream.CanTimeout; }
        }

        /// <summary>
        /// File streams normally report CanTimeout as false, and the framework getter and setter
        /// for both timeouts then throw InvalidOperationException. Check CanTimeout before using
        /// either.
        /// </summary>
        [DispId(9)]
        public int ReadTimeout
        {
            get { return this._FileStream.ReadTimeout; }
            set { this._FileStream.ReadTimeout = value; }
        }

        [DispId(10)]
        public int WriteTimeout
        {
            get { return this._FileStream.WriteTimeout; }
            set { this._FileStream.WriteTimeout = value; }
        }

        [DispId(11)]
        public VallaRel.Security.AccessControl.FileSecurity GetAccessControl()
        {
            return (VallaRel.Security.AccessControl.FileSecurity)this._FileStream.GetAccessControl();
        }

        [DispId(12)]
        public void SetAccessControl(VallaRel.Security.AccessControl.FileSecurity fileSecurity)
        {
            this._FileStream.SetAccessControl((System.Security.AccessControl.FileSecurity)fileSecurity);
        }

        [DispId(13)]
        public void Flush()
        {
            this._FileStream.Flush();
        }

        /// <summary>
        /// When flushToDisk is true, the stream asks the operating system to push its own buffers
        /// to the device too, not just the stream's buffer.
        /// </summary>
        [DispId(14)]
        public void Flush(bool flushToDisk)
        {
            this._FileStream.Flush(flushToDisk);
        }

        [DispId(15)]
        public void SetLength(long value)
        {
            this._FileStream.SetLength(value);
        }

        /// <summary>
        /// Returns how many bytes were read, which can be fewer than count and is 0 at end of file.
        /// The range offset through offset + count must fit inside the array, or the inner stream
        /// throws.
        /// </summary>
        [DispId(16)]
        public int Read(ByteArray array, int offset, int count)
        {
            return this._FileStream.Read((byte[])array, offset, count);
        }

        /// <summary>
        /// Returns the new absolute position. The framework SeekOrigin value is passed straight
        /// through.
        /// </summary>
        [DispId(17)]
        public long Seek(long offset, System.IO.SeekOrigin origin)
        {
            return this._FileStream.Seek(offset, origin);
        }

        [DispId(18)]
        public void Write(ByteArray array, int offset, int count)
        {
            this._FileStream.Write((byte[])array, offset, count);
        }

        /// <summary>
        /// The host callback is captured in a local, and the native IAsyncResult is wrapped before
        /// it reaches the host. The same wrapped kind of result must later be passed to EndRead,
        /// which unwraps it again. A null userCallback is still wrapped in a lambda, which then
        /// does nothing on completion.
        /// </summary>
        [DispId(19)]
        public IAsyncResult BeginRead(ByteArray array, int offset, int numBytes, AsyncCallback userCallback, object stateObject)
        {
            AsyncCallback __userCallback = userCallback;
            return ClrUtils.Wrap<IAsyncResult>(this._FileStream.BeginRead((byte[])array, offset, numBytes, ((ar) => { __userCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), ClrUtils.UnwrapObject(stateObject)));
        }

        /// <summary>
        /// Behaves like the object overload above; only the declared type of stateObject differs.
        /// Both pass it through ClrUtils.UnwrapObject, and the inner stream then keeps it as the
        /// result's AsyncState.
        /// </summary>
        [DispId(20)]
        public IAsyncResult BeginRead(ByteArray array, int offset, int numBytes, AsyncCallback userCallback, ClrObject stateObject)
        {
            AsyncCallback __userCallback = userCallback;
            return ClrUtils.Wrap<IAsyncResult>(this._FileStream.BeginRead((byte[])array, offset, numBytes, ((ar) => { __userCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), ClrUtils.UnwrapObject(stateObject)));
        }

        /// <summary>
        /// Expects the wrapped result from BeginRead or from its callback, which ClrUtils.UnWrap
        /// turns back into the native IAsyncResult. The call blocks until the read completes and
        /// returns the byte count.
        /// </summary>
        [DispId(21)]
        public int EndRead(IAsyncResult asyncResult)
        {
            return this._FileStream.EndRead(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// Returns the byte widened to int, or -1 at end of file, which is why the return type is
        /// int.
        /// </summary>
        [DispId(22)]
        public int ReadByte()
        {
            return this._FileStream.ReadByte();
        }

        /// <summary>
        /// Follows the BeginRead pattern. The object returned here and the one given to the
        /// callback come from two separate ClrUtils.Wrap calls on the native result.
        /// </summary>
        [DispId(23)]
        public IAsyncResult BeginWrite(ByteArray array, int offset, int numBytes, AsyncCallback userCallback, object stateObject)
        {
            AsyncCallback __userCallback = userCallback;
            return ClrUtils.Wrap<IAsyncResult>(this._FileStream.BeginWrite((byte[])array, offset, numBytes, ((ar) => { __userCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), ClrUtils.UnwrapObject(stateObject)));
        }

        [DispId(24)]
        public IAsyncResult BeginWrite(ByteArray array, int offset, int numBytes, AsyncCallback userCallback, ClrObject stateObject)
        {
            AsyncCallback __userCallback = userCallback;
            return ClrUtils.Wrap<IAsyncResult>(this._FileStream.BeginWrite((byte[])array, offset, numBytes, ((ar) => { __userCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }), ClrUtils.UnwrapObject(stateObject)));
        }

        /// <summary>
        /// Unwraps the result the same way as EndRead. Any exception raised by the write surfaces
        /// from this call.
        /// </summary>
        [DispId(25)]
        public void EndWrite(IAsyncResult asyncResult)
        {
            this._FileStream.EndWrite(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(26)]
        public void WriteByte(byte value)
        {
            this._FileStream.WriteByte(value);
        }

        /// <summary>
        /// Locks length bytes starting at position against access by other processes. Release the
        /// lock with Unlock using the same position and length.
        /// </summary>
        [DispId(27)]
        public void Lock(long position, long length)
        {
            this._FileStream.Lock(position, length);
        }

        [DispId(28)]
        public void Unlock(long position, long length)
        {
            this._FileStream.Unlock(position, length);
        }

        /// <summary>
        /// The inner Task&lt;int&gt; goes through ClrUtils.Wrap to become a GenericTask. The
        /// result-less tasks from WriteAsync, FlushAsync and CopyToAsync are plain casts to the
        /// VallaRel Task.
        /// </summary>
        [DispId(29)]
        public VallaRel.Threading.Tasks.GenericTask ReadAsync(ByteArray buffer, int offset, int count, VallaRel.Threading.CancellationToken cancellationToken)
        {
            return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._FileStream.ReadAsync((byte[])buffer, offset, count, (System.Threading.CancellationToken)cancellationToken));
        }

        [DispId(30)]
        public VallaRel.Threading.Tasks.Task WriteAsync(ByteArray buffer, int offset, int count, VallaRel.Threading.CancellationToken cancellationToken)
        {
            return (VallaRel.Threading.Tasks.Task)this._FileStream.WriteAsync((byte[])buffer, offset, count, (System.Threading.CancellationToken)cancellationToken);
        }

        [DispId(31)]
        public VallaRel.Threading.Tasks.Task FlushAsync(VallaRel.Threading.CancellationToken cancellationToken)
        {
            return (VallaRel.Threading.Tasks.Task)this._FileStream.FlushAsync((System.Threading.CancellationToken)cancellationToken);
        }

        /// <summary>
        /// The destination is cast to System.IO.Stream. Copying starts at this stream's current
        /// Position and leaves it at the end.
        /// </summary>
        [DispId(32)]
        public VallaRel.Threading.Tasks.Task CopyToAsync(VallaRel.IO.Stream destination)
        {
            return (VallaRel.Threading.Tasks.Task)this._FileStream.CopyToAsync((System.IO.Stream)destination);
        }

        [DispId(33)]
        public VallaRel.Threading.Tasks.Task CopyToAsync(VallaRel.IO.Stream destination, int bufferSize)
        {
            return (VallaRel.Threading.Tasks.Task)this._FileStream.CopyToAsync((System.IO.Stream)destination, bufferSize);
        }

        [DispId(34)]
        public VallaRel.Threading.Tasks.Task CopyToAsync(VallaRel.IO.Stream destination, int bufferSize, VallaRel.Threading.CancellationToken cancellationToken)
        {
            return (VallaRel.Threading.Tasks.Task)this._FileStream.CopyToAsync((System.IO.Stream)destination, bufferSize, (System.Threading.CancellationToken)cancellationToken);
        }

        [DispId(35)]
        public void CopyTo(VallaRel.IO.Stream destination)
        {
            this._FileStream.CopyTo((System.IO.Stream)destination);
        }

        [DispId(36)]
        public void CopyTo(VallaRel.IO.Stream destination, int bufferSize)
        {
            this._FileStream.CopyTo((System.IO.Stream)destination, bufferSize);
        }

        /// <summary>
        /// Close and Dispose both end the inner stream. Afterwards most members throw
        /// ObjectDisposedException, and the wrapper keeps no flag of its own to report this.
        /// </summary>
        [DispId(37)]
        public void Close()
        {
            this._FileStream.Close();
        }

        [DispId(38)]
        public void Dispose()
        {
            this._FileStream.Dispose();
        }

        [DispId(39)]
        public VallaRel.Threading.Tasks.Task FlushAsync()
        {
            return (VallaRel.Threading.Tasks.Task)this._FileStream.FlushAsync();
        }

        [DispId(40)]
        public VallaRel.Threading.Tasks.GenericTask ReadAsync(ByteArray buffer, int offset, int count)
        {
            return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(this._FileStream.ReadAsync((byte[])buffer, offset, count));
        }

        [DispId(41)]
        public VallaRel.Threading.Tasks.Task WriteAsync(ByteArray buffer, int offset, int count)
        {
            return (VallaRel.Threading.Tasks.Task)this._FileStream.WriteAsync((byte[])buffer, offset, count);
        }

        /// <summary>
        /// The plain variant returns the remoting lifetime object as object. The underscore variant
        /// makes its own call and returns the result through ClrUtils.AsClrObject;
        /// InitializeLifetimeService follows the same pairing.
        /// </summary>
        [DispId(42)]
        public object GetLifetimeService()
        {
            return this._FileStream.GetLifetimeService();
        }

        [DispId(43)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(this._FileStream.GetLifetimeService());
        }

        [DispId(44)]
        public object InitializeLifetimeService()
        {
            return this._FileStream.InitializeLifetimeService();
        }

        [DispId(45)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(this._FileStream.InitializeLifetimeService());
        }

        [DispId(46)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef)this._FileStream.CreateObjRef((System.Type)requestedType);
        }

        [DispId(47)]
        public override string ToString()
        {
            return this._FileStream.ToString();
        }

        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject, and the inner stream's Equals then
        /// decides, which is reference equality for FileStream. GetHashCode also forwards to the
        /// inner stream, so the two stay consistent.
        /// </summary>
        [DispId(48)]
        public override bool Equals(object obj)
        {
            return this._FileStream.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(49)]
        public bool Equals(ClrObject obj)
        {
            return this._FileStream.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(50)]
        public override int GetHashCode()
        {
            return this._FileStream.GetHashCode();
        }

        /// <summary>
        /// AsStream and AsIDisposable both hand the same inner stream to ClrUtils.Wrap under
        /// different target types. Neither opens a new stream.
        /// </summary>
        [DispId(51)]
        public VallaRel.IO.Stream AsStream()
        {
            return ClrUtils.Wrap<VallaRel.IO.Stream>(this._FileStream);
        }

        [DispId(52)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_FileStream);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner stream's runtime type. GetWrappedType uses
        /// base.GetType to report this wrapper class instead.
        /// </summary>
        [DispId(53)]
        public Type GetType()
        {
            return (Type)this._FileStream.GetType();
        }

        [DispId(54)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the inner stream itself. Anything done to it, such as seeking or closing, is
        /// seen by this wrapper.
        /// </summary>
        [DispId(55)]
        public object Unwrap()
        {
            return this._FileStream;
        }

        [DispId(56)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._FileStream);
        }

        [DispId(57)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._FileStream);
        }
    }
}
