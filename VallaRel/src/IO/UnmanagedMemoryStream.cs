/*
 * Exposes a framework unmanaged memory stream to COM and script callers through one held stream
 * object. Each constructor or conversion sets that object once, and every property and method then
 * forwards to it, casting wrapper types such as ByteArray, CancellationToken and Stream to
 * framework types on the way in and wrapping results on the way out. Asynchronous Begin methods
 * adapt the caller's callback so that it receives a wrapped result. DispId attributes give each
 * member a fixed dispatch number for late-bound callers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace VallaRel.IO {
using Common;
using Threading;
using Threading.Tasks;
/// <summary>
/// Wraps a System.IO.UnmanagedMemoryStream for COM and script callers; every member forwards to the
/// held stream, converting wrapper arguments and results to and from framework types.
/// </summary>
public class UnmanagedMemoryStream : IClrObject {
    /// <summary>
    /// The only state, assigned solely by the constructors and never reassigned afterwards, so the
    /// wrapper lives exactly as long as the stream it holds stays usable.
    /// </summary>
    private System.IO.UnmanagedMemoryStream _UnmanagedMemoryStream;
    /// <summary>
    /// Holds the given stream as is, with no null check, so a null here makes every later member
    /// throw NullReferenceException.
    /// </summary>
    public UnmanagedMemoryStream(System.IO.UnmanagedMemoryStream unmanagedMemoryStream) {
        _UnmanagedMemoryStream = unmanagedMemoryStream;
    }
    /// <summary>
    /// The wrapper buffer is cast to the framework SafeBuffer; offset plus length must fit within
    /// the buffer, and without an access argument the framework opens the stream read-only.
    /// </summary>
    public UnmanagedMemoryStream(VallaRel.Runtime.InteropServices.SafeBuffer buffer, long offset, long length) {
        _UnmanagedMemoryStream = new System.IO.UnmanagedMemoryStream((System.Runtime.InteropServices.SafeBuffer)buffer, offset, length);
    }
    public UnmanagedMemoryStream(VallaRel.Runtime.InteropServices.SafeBuffer buffer, long offset, long length, System.IO.FileAccess access) {
        _UnmanagedMemoryStream = new System.IO.UnmanagedMemoryStream((System.Runtime.InteropServices.SafeBuffer)buffer, offset, length, access);
    }
    /// <summary>
    /// The pointer must stay valid and pinned for the stream's whole life; the stream reads and
    /// writes through it without copying.
    /// </summary>
    public unsafe UnmanagedMemoryStream(byte* pointer, long length) {
        // Capacity equals length here and the stream is read-only, so Write and SetLength are
        // refused.
        _UnmanagedMemoryStream = new System.IO.UnmanagedMemoryStream(pointer, length);
    }
    /// <summary>
    /// Length is the readable size and capacity the writable limit, so length must not exceed
    /// capacity; access decides whether Write is allowed.
    /// </summary>
    public unsafe UnmanagedMemoryStream(byte* pointer, long length, long capacity, System.IO.FileAccess access) {
        // For example, length 10 and capacity 16 let reads see 10 bytes, while writes may grow the
        // stream up to 16 bytes.
        _UnmanagedMemoryStream = new System.IO.UnmanagedMemoryStream(pointer, length, capacity, access);
    }
    /// <summary>
    /// Fails when the wrapped stream is not really an UnmanagedMemoryStream, because the unwrapped
    /// object is converted to that type.
    /// </summary>
    public UnmanagedMemoryStream(Stream stream): this(ClrUtils.UnWrap<System.IO.UnmanagedMemoryStream>(stream)) {
    }
    /// <summary>
    /// These conversions map null to null in both directions, so a missing stream crosses the
    /// boundary as null rather than as an empty wrapper.
    /// </summary>
    public static implicit operator UnmanagedMemoryStream(System.IO.UnmanagedMemoryStream unmanagedMemoryStream) { if (unmanagedMemoryStream != null) return new UnmanagedMemoryStream(unmanagedMemoryStream); return null; }
    /// <summary>
    /// Returns the held stream itself, so unwrapping and rewrapping gives a new wrapper over the
    /// same stream, not a copy.
    /// </summary>
    public static implicit operator System.IO.UnmanagedMemoryStream(UnmanagedMemoryStream unmanagedMemoryStream) { if (unmanagedMemoryStream != null) return unmanagedMemoryStream._UnmanagedMemoryStream; return null; }
    /// <summary>
    /// The explicit cast throws InvalidCastException when the ClrObject holds some other type.
    /// </summary>
    public static implicit operator UnmanagedMemoryStream(ClrObject rObject) { if (rObject != (ClrObject) null) return new UnmanagedMemoryStream((System.IO.UnmanagedMemoryStream)ClrUtils.UnwrapObject(rObject)); return null; }
    /// <summary>
    /// Null maps to null, matching the other three conversions.
    /// </summary>
    public static implicit operator ClrObject(UnmanagedMemoryStream unmanagedMemoryStream) { if (unmanagedMemoryStream != null) return ClrUtils.AsClrObject(unmanagedMemoryStream._UnmanagedMemoryStream); return null; }
    [DispId(0)]
    public bool CanRead { get { return _UnmanagedMemoryStream.CanRead; } }
    [DispId(1)]
    public bool CanSeek { get { return _UnmanagedMemoryStream.CanSeek; } }
    [DispId(2)]
    public bool CanWrite { get { return _UnmanagedMemoryStream.CanWrite; } }
    [DispId(3)]
    public long Length { get { return _UnmanagedMemoryStream.Length; } }
    [DispId(4)]
    public long Capacity { get { return _UnmanagedMemoryStream.Capacity; } }
    [DispId(5)]
    public long Position { get { return _UnmanagedMemoryStream.Position; } set { _UnmanagedMemoryStream.Position = value; } }
    /// <summary>
    /// Reading or setting the raw pointer needs unsafe code, and a pointer set outside the buffer's
    /// bounds is rejected by the stream.
    /// </summary>
    [DispId(6)]
    public unsafe byte* PositionPointer { get { return _UnmanagedMemoryStream.PositionPointer; } set { _UnmanagedMemoryStream.PositionPointer = value; } }
    [DispId(7)]
    public bool CanTimeout { get { return _UnmanagedMemoryStream.CanTimeout; } }
    /// <summary>
    /// The framework stream reports CanTimeout as false, so reading or setting either timeout
    /// throws InvalidOperationException.
    /// </summary>
    [DispId(8)]
    public int ReadTimeout { get { return _UnmanagedMemoryStream.ReadTimeout; } set { _UnmanagedMemoryStream.ReadTimeout = value; } }
    [DispId(9)]
    public int WriteTimeout { get { return _UnmanagedMemoryStream.WriteTimeout; } set { _UnmanagedMemoryStream.WriteTimeout = value; } }
    [DispId(10)]
    public int Read(ByteArray buffer, int offset, int count) {
        // Returns the number of bytes copied, which is 0 at the end of the stream; offset plus
        // count must fit within the array produced by the cast.
        return _UnmanagedMemoryStream.Read((byte[])buffer, offset, count);
    }
    [DispId(11)]
    public int ReadByte() {
        // Returns the byte as 0 to 255, or -1 at the end of the stream.
        return _UnmanagedMemoryStream.ReadByte();
    }
    [DispId(12)]
    public void Write(ByteArray buffer, int offset, int count) {
        // Throws when the stream was opened without write access or when the write would pass
        // Capacity.
        _UnmanagedMemoryStream.Write((byte[])buffer, offset, count);
    }
    [DispId(13)]
    public void Flush() {
        _UnmanagedMemoryStream.Flush();
    }
    [DispId(14)]
    public Task FlushAsync(CancellationToken cancellationToken) {
        return (Task)_UnmanagedMemoryStream.FlushAsync((System.Threading.CancellationToken)cancellationToken);
    }
    [DispId(15)]
    public GenericTask ReadAsync(ByteArray buffer, int offset, int count, CancellationToken cancellationToken) {
        // The framework returns a task of int, the byte count, which is wrapped as the non-generic
        // GenericTask because the wrapper API has no generic task type.
        return ClrUtils.Wrap<GenericTask>(_UnmanagedMemoryStream.ReadAsync((byte[])buffer, offset, count, (System.Threading.CancellationToken)cancellationToken));
    }
    [DispId(16)]
    public long Seek(long offset, System.IO.SeekOrigin loc) {
        return _UnmanagedMemoryStream.Seek(offset, loc);
    }
    [DispId(17)]
    public void SetLength(long value) {
        // Needs write access and a value no larger than Capacity; if the position lies beyond the
        // new length, the framework pulls it back to that length.
        _UnmanagedMemoryStream.SetLength(value);
    }
    [DispId(18)]
    public Task WriteAsync(ByteArray buffer, int offset, int count, CancellationToken cancellationToken) {
        return (Task)_UnmanagedMemoryStream.WriteAsync((byte[])buffer, offset, count, (System.Threading.CancellationToken)cancellationToken);
    }
    [DispId(19)]
    public void WriteByte(byte value) {
        _UnmanagedMemoryStream.WriteByte(value);
    }
    [DispId(20)]
    public Task CopyToAsync(Stream destination) {
        // The destination wrapper is cast to a framework Stream, so it must wrap a writable
        // stream.
        return (Task)_UnmanagedMemoryStream.CopyToAsync((System.IO.Stream)destination);
    }
    [DispId(21)]
    public Task CopyToAsync(Stream destination, int bufferSize) {
        // bufferSize must be positive, or the framework throws before copying.
        return (Task)_UnmanagedMemoryStream.CopyToAsync((System.IO.Stream)destination, bufferSize);
    }
    [DispId(22)]
    public Task CopyToAsync(Stream destination, int bufferSize, CancellationToken cancellationToken) {
        return (Task)_UnmanagedMemoryStream.CopyToAsync((System.IO.Stream)destination, bufferSize, (System.Threading.CancellationToken)cancellationToken);
    }
    [DispId(23)]
    public void CopyTo(Stream destination) {
        _UnmanagedMemoryStream.CopyTo((System.IO.Stream)destination);
    }
    [DispId(24)]
    public void CopyTo(Stream destination, int bufferSize) {
        _UnmanagedMemoryStream.CopyTo((System.IO.Stream)destination, bufferSize);
    }
    [DispId(25)]
    public void Close() {
        // After Close or Dispose the wrapper still exists, but the held stream is closed, so most
        // later members throw ObjectDisposedException.
        _UnmanagedMemoryStream.Close();
    }
    [DispId(26)]
    public void Dispose() {
        _UnmanagedMemoryStream.Dispose();
    }
    [DispId(27)]
    public Task FlushAsync() {
        return (Task)_UnmanagedMemoryStream.FlushAsync();
    }
    [DispId(28)]
    public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, object state) {
        // The framework callback receives a raw IAsyncResult, and the lambda wraps it before
        // invoking the caller's callback; a null callback makes the lambda do nothing. The state
        // is unwrapped so the framework stores the underlying object.
        return ClrUtils.Wrap<IAsyncResult>(_UnmanagedMemoryStream.BeginRead((byte[])buffer, offset, count, (System.IAsyncResult ar) => {
            callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
        }
        , ClrUtils.UnwrapObject(state)));
    }
    [DispId(29)]
    public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state) {
        // Identical to the overload above except that the state arrives as a ClrObject, which
        // gives late-bound callers a separate DispId for that argument type.
        return ClrUtils.Wrap<IAsyncResult>(_UnmanagedMemoryStream.BeginRead((byte[])buffer, offset, count, (System.IAsyncResult ar) => {
            callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
        }
        , ClrUtils.UnwrapObject(state)));
    }
    [DispId(30)]
    public int EndRead(IAsyncResult asyncResult) {
        // The argument must be the wrapped result returned by BeginRead on this wrapper; it is
        // unwrapped back to the framework IAsyncResult the stream expects.
        return _UnmanagedMemoryStream.EndRead(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
    }
    [DispId(31)]
    public GenericTask ReadAsync(ByteArray buffer, int offset, int count) {
        return ClrUtils.Wrap<GenericTask>(_UnmanagedMemoryStream.ReadAsync((byte[])buffer, offset, count));
    }
    [DispId(32)]
    public IAsyncResult BeginWrite(ByteArray buffer, int offset, int count, AsyncCallback callback, object state) {
        return ClrUtils.Wrap<IAsyncResult>(_UnmanagedMemoryStream.BeginWrite((byte[])buffer, offset, count, (System.IAsyncResult ar) => {
            callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
        }
        , ClrUtils.UnwrapObject(state)));
    }
    [DispId(33)]
    public IAsyncResult BeginWrite(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state) {
        // Same callback and state adaptation as BeginRead, taking the ClrObject state form.
        return ClrUtils.Wrap<IAsyncResult>(_UnmanagedMemoryStream.BeginWrite((byte[])buffer, offset, count, (System.IAsyncResult ar) => {
            callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
        }
        , ClrUtils.UnwrapObject(state)));
    }
    [DispId(34)]
    public void EndWrite(IAsyncResult asyncResult) {
        // Blocks until the matching BeginWrite finishes and rethrows any error from that write.
        _UnmanagedMemoryStream.EndWrite(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
    }
    [DispId(35)]
    public Task WriteAsync(ByteArray buffer, int offset, int count) {
        return (Task)_UnmanagedMemoryStream.WriteAsync((byte[])buffer, offset, count);
    }
    [DispId(36)]
    public object GetLifetimeService() {
        return _UnmanagedMemoryStream.GetLifetimeService();
    }
    [DispId(37)]
    public ClrObject GetLifetimeService_() {
        // The underscore variant returns the same service as a ClrObject rather than a raw object,
        // for callers that need the wrapped form.
        return ClrUtils.AsClrObject(_UnmanagedMemoryStream.GetLifetimeService());
    }
    [DispId(38)]
    public object InitializeLifetimeService() {
        return _UnmanagedMemoryStream.InitializeLifetimeService();
    }
    [DispId(39)]
    public ClrObject InitializeLifetimeService_() {
        return ClrUtils.AsClrObject(_UnmanagedMemoryStream.InitializeLifetimeService());
    }
    [DispId(40)]
    public Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) {
        // The requested type is cast to the framework Type, and the framework result is cast back
        // to the wrapper ObjRef.
        return (Runtime.Remoting.ObjRef)_UnmanagedMemoryStream.CreateObjRef((System.Type)requestedType);
    }
    [DispId(41)]
    public override string ToString() {
        return _UnmanagedMemoryStream.ToString();
    }
    [DispId(42)]
    public override bool Equals(object obj) {
        // Equality is decided by the held stream's own Equals against the unwrapped argument.
        return _UnmanagedMemoryStream.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispId(43)]
    public bool Equals(ClrObject obj) {
        return _UnmanagedMemoryStream.Equals(ClrUtils.UnwrapObject(obj));
    }
    [DispId(44)]
    public override int GetHashCode() {
        // Forwarded like Equals, so the hash code stays consistent with it.
        return _UnmanagedMemoryStream.GetHashCode();
    }
    [DispId(45)]
    public Stream AsStream() {
        return ClrUtils.Wrap<Stream>(_UnmanagedMemoryStream);
    }
    [DispId(46)]
    public IDisposable AsIDisposable() {
        return ClrUtils.Wrap<IDisposable>(_UnmanagedMemoryStream);
    }
    [DispId(47)]
    public Type GetType() {
        // Hides object.GetType and returns the held stream's framework type, not the wrapper's
        // type.
        return (Type)_UnmanagedMemoryStream.GetType();
    }
    [DispId(48)]
    public Type GetWrappedType() {
        // base.GetType reaches object.GetType and returns this wrapper class's own type, the
        // reverse of GetType above.
        return (Type)base.GetType();
    }
    [DispId(49)]
    public object Unwrap() {
        // Returns the live held stream, so changes made through it are seen by this wrapper.
        return _UnmanagedMemoryStream;
    }
    [DispId(50)]
    public IntPtr AsPointer() {
        return ClrUtils.AsPointer(_UnmanagedMemoryStream);
    }
    [DispId(51)]
    public ClrObject AsClrObject() {
        return ClrUtils.AsClrObject(_UnmanagedMemoryStream);
    }
}
}
