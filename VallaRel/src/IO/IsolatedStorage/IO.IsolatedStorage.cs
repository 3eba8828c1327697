/*
 * Exposes the framework's isolated storage types to late-bound callers: IsolatedStorageFileStream
 * and IsolatedStorageSecurityState each keep one framework instance in a private field and forward
 * every property and method to it, while IsolatedStorageFileHelper keeps no state and forwards to
 * static members of the framework IsolatedStorageFile. Values crossing between the two sides go
 * through ClrUtils helpers (Wrap, UnWrap, UnwrapObject, AsClrObject) or through implicit
 * conversions. The implicit operators let a wrapper and its framework object stand in for each
 * other. No forwarding member checks its arguments, so errors surface from the framework call
 * underneath.
 */
using System;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Runtime.Remoting;
using VallaRel.Security;
using VallaRel.Security.AccessControl;
using VallaRel.Security.Policy;
using VallaRel.Security.Principal;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using VallaRel.Win32;
using VallaRel.Win32.SafeHandles;
using System.Runtime.InteropServices;
namespace VallaRel.IO.IsolatedStorage {
	
	/// <summary>
	/// Forwarding wrapper around one framework IsolatedStorageFileStream; each DispId is numbered
	/// in declaration order from 0, so inserting or reordering members shifts the ids that
	/// late-bound callers depend on.
	/// </summary>
	public class IsolatedStorageFileStream: IClrObject {
		/// <summary>
		/// The only state of the wrapper; set once by a constructor and never reassigned, so every
		/// member acts on the same framework stream.
		/// </summary>
		private System.IO.IsolatedStorage.IsolatedStorageFileStream _IsolatedStorageFileStream;
		
		/// <summary>
		/// Stores the given stream as is, with no null check; a wrapper built around null throws
		/// NullReferenceException from the first member that touches the field.
		/// </summary>
		public IsolatedStorageFileStream(System.IO.IsolatedStorage.IsolatedStorageFileStream isolatedStorageFileStream) {
			_IsolatedStorageFileStream = isolatedStorageFileStream;
		}
		
		/// <summary>
		/// Opens or creates the file through the framework constructor with the same arguments;
		/// overloads without an isf argument let the framework choose the store, and the others
		/// cast the IsolatedStorageFile wrapper to the framework store type before passing it on.
		/// </summary>
		public IsolatedStorageFileStream(string path, System.IO.FileMode mode) {
			_IsolatedStorageFileStream = new System.IO.IsolatedStorage.IsolatedStorageFileStream(path, mode);
		}
		
		public IsolatedStorageFileStream(string path, System.IO.FileMode mode, IsolatedStorageFile isf) {
			_IsolatedStorageFileStream = new System.IO.IsolatedStorage.IsolatedStorageFileStream(path, mode, (System.IO.IsolatedStorage.IsolatedStorageFile)isf);
		}
		
		public IsolatedStorageFileStream(string path, System.IO.FileMode mode, System.IO.FileAccess access) {
			_IsolatedStorageFileStream = new System.IO.IsolatedStorage.IsolatedStorageFileStream(path, mode, access);
		}
		
		public IsolatedStorageFileStream(string path, System.IO.FileMode mode, System.IO.FileAccess access, IsolatedStorageFile isf) {
			_IsolatedStorageFileStream = new System.IO.IsolatedStorage.IsolatedStorageFileStream(path, mode, access, (System.IO.IsolatedStorage.IsolatedStorageFile)isf);
		}
		
		public IsolatedStorageFileStream(string path, System.IO.FileMode mode, System.IO.FileAccess access, System.IO.FileShare share) {
			_IsolatedStorageFileStream = new System.IO.IsolatedStorage.IsolatedStorageFileStream(path, mode, access, share);
		}
		
		public IsolatedStorageFileStream(string path, System.IO.FileMode mode, System.IO.FileAccess access, System.IO.FileShare share, IsolatedStorageFile isf) {
			_IsolatedStorageFileStream = new System.IO.IsolatedStorage.IsolatedStorageFileStream(path, mode, access, share, (System.IO.IsolatedStorage.IsolatedStorageFile)isf);
		}

		/// <summary>
		/// bufferSize is passed through unchanged, so any range check on it is left to the
		/// framework constructor.
		/// </summary>
		public IsolatedStorageFileStream(string path, System.IO.FileMode mode, System.IO.FileAccess access, System.IO.FileShare share, int bufferSize) {
			_IsolatedStorageFileStream = new System.IO.IsolatedStorage.IsolatedStorageFileStream(path, mode, access, share, bufferSize);
		}
		
		public IsolatedStorageFileStream(string path, System.IO.FileMode mode, System.IO.FileAccess access, System.IO.FileShare share, int bufferSize, IsolatedStorageFile isf) {
			_IsolatedStorageFileStream = new System.IO.IsolatedStorage.IsolatedStorageFileStream(path, mode, access, share, bufferSize, (System.IO.IsolatedStorage.IsolatedStorageFile)isf);
		}
		
		/// <summary>
		/// Takes a FileStream wrapper and extracts its inner object as an isolated storage stream
		/// through ClrUtils.UnWrap; the result is stored by the primary constructor.
		/// </summary>
		public IsolatedStorageFileStream(IO.FileStream filestream): this(ClrUtils.UnWrap<System.IO.IsolatedStorage.IsolatedStorageFileStream>(filestream)) {
		}
		
		/// <summary>
		/// Wrapping and unwrapping conversions map null to null, so nullable references stay null
		/// across the boundary instead of producing an empty wrapper.
		/// </summary>
		public static implicit operator IsolatedStorageFileStream(System.IO.IsolatedStorage.IsolatedStorageFileStream isolatedStorageFileStream) {
			if (isolatedStorageFileStream != null) {
				return new IsolatedStorageFileStream(isolatedStorageFileStream);
			}
			return null;
		}
		
		public static implicit operator System.IO.IsolatedStorage.IsolatedStorageFileStream(IsolatedStorageFileStream isolatedStorageFileStream) {
			if (isolatedStorageFileStream != null) {
				return isolatedStorageFileStream._IsolatedStorageFileStream;
			}
			return null;
		}
		
		/// <summary>
		/// The unwrapped object is cast directly, so a ClrObject holding any other type throws
		/// InvalidCastException rather than yielding null.
		/// </summary>
		public static implicit operator IsolatedStorageFileStream(ClrObject rObject) {
			if (rObject != null) {
				return new IsolatedStorageFileStream((System.IO.IsolatedStorage.IsolatedStorageFileStream)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		/// <summary>
		/// Returns the handle form of the inner stream, not of this wrapper, so round-tripping
		/// through ClrObject builds a new wrapper around the same framework stream.
		/// </summary>
		public static implicit operator ClrObject(IsolatedStorageFileStream isolatedStorageFileStream) {
			if (isolatedStorageFileStream != null) {
				return ClrUtils.AsClrObject(isolatedStorageFileStream._IsolatedStorageFileStream);
			}
			return null;
		}
		
		[DispIdAttribute(0)]
		public bool CanRead {
			get {
				
				return _IsolatedStorageFileStream.CanRead;
			}
		}
		
		[DispIdAttribute(1)]
		public bool CanWrite {
			get {
				
				return _IsolatedStorageFileStream.CanWrite;
			}
		}
		
		[DispIdAttribute(2)]
		public bool CanSeek {
			get {
				
				return _IsolatedStorageFileStream.CanSeek;
			}
		}
		
		[DispIdAttribute(3)]
		public bool IsAsync {
			get {
				
				return _IsolatedStorageFileStream.IsAsync;
			}
		}
		
		[DispIdAttribute(4)]
		public long Length {
			get {
				
				return _IsolatedStorageFileStream.Length;
			}
		}
		
		/// <summary>
		/// Setting Position moves the framework stream's cursor; the setter works like Seek with
		/// SeekOrigin.Begin, and reads and writes continue from the new offset.
		/// </summary>
		[DispIdAttribute(5)]
		public long Position {
			get {
				
				return _IsolatedStorageFileStream.Position;
			}
			set {
				
				_IsolatedStorageFileStream.Position = value;
			}
		}
		
		/// <summary>
		/// The framework handle is returned through an implicit conversion to the wrapper handle
		/// type.
		/// </summary>
		[DispIdAttribute(6)]
		public VallaRel.Win32.SafeHandles.SafeFileHandle SafeFileHandle {
			get {
				
				return _IsolatedStorageFileStream.SafeFileHandle;
			}
		}
		
		[DispIdAttribute(7)]
		public string Name {
			get {
				
				return _IsolatedStorageFileStream.Name;
			}
		}
		
		[DispIdAttribute(8)]
		public bool CanTimeout {
			get {
				
				return _IsolatedStorageFileStream.CanTimeout;
			}
		}
		
		/// <summary>
		/// Check CanTimeout first; a framework file stream without timeout support throws
		/// InvalidOperationException on these getters and setters.
		/// </summary>
		[DispIdAttribute(9)]
		public int ReadTimeout {
			get {
				
				return _IsolatedStorageFileStream.ReadTimeout;
			}
			set {
				
				_IsolatedStorageFileStream.ReadTimeout = value;
			}
		}
		
		[DispIdAttribute(10)]
		public int WriteTimeout {
			get {
				
				return _IsolatedStorageFileStream.WriteTimeout;
			}
			set {
				
				_IsolatedStorageFileStream.WriteTimeout = value;
			}
		}
		
		[DispIdAttribute(11)]
		public void Flush() {
			 _IsolatedStorageFileStream.Flush();
		}
		
		/// <summary>
		/// With flushToDisk true the framework also flushes operating system buffers to the device,
		/// not only the stream's own buffer.
		/// </summary>
		[DispIdAttribute(12)]
		public void Flush(bool flushToDisk) {
			 _IsolatedStorageFileStream.Flush(flushToDisk);
		}
		
		[DispIdAttribute(13)]
		public void SetLength(long value) {
			 _IsolatedStorageFileStream.SetLength(value);
		}
		
		/// <summary>
		/// Locks or unlocks the byte range starting at position and spanning length bytes of the
		/// underlying file; an Unlock call is expected to name a range that was locked.
		/// </summary>
		[DispIdAttribute(14)]
		public void Lock(long position, long length) {
			 _IsolatedStorageFileStream.Lock(position, length);
		}
		
		[DispIdAttribute(15)]
		public void Unlock(long position, long length) {
			 _IsolatedStorageFileStream.Unlock(position, length);
		}
		
		/// <summary>
		/// The ByteArray is cast to byte[] for the framework Read, which returns how many bytes it
		/// read, possibly fewer than count, and 0 at end of stream.
		/// </summary>
		[DispIdAttribute(16)]
		public int Read(ByteArray buffer, int offset, int count) {
			
			return _IsolatedStorageFileStream.Read((byte[])buffer, offset, count);
		}
		
		/// <summary>
		/// Returns the next byte as 0 to 255, or -1 at end of stream.
		/// </summary>
		[DispIdAttribute(17)]
		public int ReadByte() {
			
			return _IsolatedStorageFileStream.ReadByte();
		}
		
		/// <summary>
		/// Returns the new absolute position; for example Seek(-4, SeekOrigin.End) on a 10-byte
		/// stream gives 6.
		/// </summary>
		[DispIdAttribute(18)]
		public long Seek(long offset, System.IO.SeekOrigin origin) {
			
			return _IsolatedStorageFileStream.Seek(offset, origin);
		}
		
		[DispIdAttribute(19)]
		public void Write(ByteArray buffer, int offset, int count) {
			 _IsolatedStorageFileStream.Write((byte[])buffer, offset, count);
		}
		
		[DispIdAttribute(20)]
		public void WriteByte(byte value) {
			 _IsolatedStorageFileStream.WriteByte(value);
		}
		
		/// <summary>
		/// A lambda is always handed to the framework as the callback; it re-wraps the framework
		/// result with ClrUtils.Wrap before calling userCallback, and the null-conditional call
		/// makes a null userCallback a no-op.
		/// </summary>
		[DispIdAttribute(21)]
		public IAsyncResult BeginRead(ByteArray buffer, int offset, int numBytes, AsyncCallback userCallback, object stateObject) {
			
			return ClrUtils.Wrap<IAsyncResult>(_IsolatedStorageFileStream.BeginRead((byte[])buffer, offset, numBytes, (System.IAsyncResult ar) => {
				userCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
			}, ClrUtils.UnwrapObject(stateObject)));
		}
		
		/// <summary>
		/// Same as the object overload; only the declared type of stateObject differs, and both
		/// pass it through ClrUtils.UnwrapObject before the framework sees it.
		/// </summary>
		[DispIdAttribute(22)]
		public IAsyncResult BeginRead(ByteArray buffer, int offset, int numBytes, AsyncCallback userCallback, ClrObject stateObject) {
			
			return ClrUtils.Wrap<IAsyncResult>(_IsolatedStorageFileStream.BeginRead((byte[])buffer, offset, numBytes, (System.IAsyncResult ar) => {
				userCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
			}, ClrUtils.UnwrapObject(stateObject)));
		}
		
		/// <summary>
		/// The result from BeginRead goes back through ClrUtils.UnWrap to the framework
		/// IAsyncResult, which EndRead needs to match the pending operation and return the byte
		/// count.
		/// </summary>
		[DispIdAttribute(23)]
		public int EndRead(IAsyncResult asyncResult) {
			
			return _IsolatedStorageFileStream.EndRead(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}
		
		/// <summary>
		/// Mirrors BeginRead: the framework callback re-wraps its result, and a null userCallback
		/// is skipped.
		/// </summary>
		[DispIdAttribute(24)]
		public IAsyncResult BeginWrite(ByteArray buffer, int offset, int numBytes, AsyncCallback userCallback, object stateObject) {
			
			return ClrUtils.Wrap<IAsyncResult>(_IsolatedStorageFileStream.BeginWrite((byte[])buffer, offset, numBytes, (System.IAsyncResult ar) => {
				userCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
			}, ClrUtils.UnwrapObject(stateObject)));
		}
		
		[DispIdAttribute(25)]
		public IAsyncResult BeginWrite(ByteArray buffer, int offset, int numBytes, AsyncCallback userCallback, ClrObject stateObject) {
			
			return ClrUtils.Wrap<IAsyncResult>(_IsolatedStorageFileStream.BeginWrite((byte[])buffer, offset, numBytes, (System.IAsyncResult ar) => {
				userCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar));
			}, ClrUtils.UnwrapObject(stateObject)));
		}
		
		/// <summary>
		/// Expects the wrapped result returned by BeginWrite; it is unwrapped before the framework
		/// EndWrite completes the write.
		/// </summary>
		[DispIdAttribute(26)]
		public void EndWrite(IAsyncResult asyncResult) {
			 _IsolatedStorageFileStream.EndWrite(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}
		
		/// <summary>
		/// Framework FileSecurity values are converted implicitly to and from the wrapper security
		/// type in both directions.
		/// </summary>
		[DispIdAttribute(27)]
		public VallaRel.Security.AccessControl.FileSecurity GetAccessControl() {
			
			return _IsolatedStorageFileStream.GetAccessControl();
		}
		
		[DispIdAttribute(28)]
		public void SetAccessControl(VallaRel.Security.AccessControl.FileSecurity fileSecurity) {
			 _IsolatedStorageFileStream.SetAccessControl(fileSecurity);
		}
		
		/// <summary>
		/// The framework read task carries an int result, so it is wrapped with ClrUtils.Wrap as a
		/// GenericTask instead of being converted like the plain Task returned by WriteAsync and
		/// FlushAsync.
		/// </summary>
		[DispIdAttribute(29)]
		public VallaRel.Threading.Tasks.GenericTask ReadAsync(ByteArray buffer, int offset, int count, VallaRel.Threading.CancellationToken cancellationToken) {
			
			return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_IsolatedStorageFileStream.ReadAsync((byte[])buffer, offset, count, cancellationToken));
		}
		
		/// <summary>
		/// The framework Task is returned through an implicit conversion; the cancellation token is
		/// handed over the same way.
		/// </summary>
		[DispIdAttribute(30)]
		public VallaRel.Threading.Tasks.Task WriteAsync(ByteArray buffer, int offset, int count, VallaRel.Threading.CancellationToken cancellationToken) {
			
			return _IsolatedStorageFileStream.WriteAsync((byte[])buffer, offset, count, cancellationToken);
		}
		
		[DispIdAttribute(31)]
		public VallaRel.Threading.Tasks.Task FlushAsync(VallaRel.Threading.CancellationToken cancellationToken) {
			
			return _IsolatedStorageFileStream.FlushAsync(cancellationToken);
		}
		
		/// <summary>
		/// destination goes straight to the framework CopyToAsync; bufferSize and the cancellation
		/// token are forwarded unchanged.
		/// </summary>
		[DispIdAttribute(32)]
		public VallaRel.Threading.Tasks.Task CopyToAsync(Stream destination) {
			
			return _IsolatedStorageFileStream.CopyToAsync(destination);
		}
		
		[DispIdAttribute(33)]
		public VallaRel.Threading.Tasks.Task CopyToAsync(Stream destination, int bufferSize) {
			
			return _IsolatedStorageFileStream.CopyToAsync(destination, bufferSize);
		}
		
		[DispIdAttribute(34)]
		public VallaRel.Threading.Tasks.Task CopyToAsync(Stream destination, int bufferSize, VallaRel.Threading.CancellationToken cancellationToken) {
			
			return _IsolatedStorageFileStream.CopyToAsync(destination, bufferSize, cancellationToken);
		}
		
		[DispIdAttribute(35)]
		public void CopyTo(Stream destination) {
			 _IsolatedStorageFileStream.CopyTo(destination);
		}
		
		[DispIdAttribute(36)]
		public void CopyTo(Stream destination, int bufferSize) {
			 _IsolatedStorageFileStream.CopyTo(destination, bufferSize);
		}
		
		/// <summary>
		/// Close and Dispose act on the framework stream only; the wrapper stays usable as an
		/// object, but stream members then raise the framework's errors for a closed stream.
		/// </summary>
		[DispIdAttribute(37)]
		public void Close() {
			 _IsolatedStorageFileStream.Close();
		}
		
		[DispIdAttribute(38)]
		public void Dispose() {
			 _IsolatedStorageFileStream.Dispose();
		}
		
		[DispIdAttribute(39)]
		public VallaRel.Threading.Tasks.Task FlushAsync() {
			
			return _IsolatedStorageFileStream.FlushAsync();
		}
		
		[DispIdAttribute(40)]
		public VallaRel.Threading.Tasks.GenericTask ReadAsync(ByteArray buffer, int offset, int count) {
			
			return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_IsolatedStorageFileStream.ReadAsync((byte[])buffer, offset, count));
		}
		
		[DispIdAttribute(41)]
		public VallaRel.Threading.Tasks.Task WriteAsync(ByteArray buffer, int offset, int count) {
			
			return _IsolatedStorageFileStream.WriteAsync((byte[])buffer, offset, count);
		}
		
		/// <summary>
		/// Each lifetime call has two forms: one returns the framework result as a plain object,
		/// the underscored one returns it through ClrUtils.AsClrObject.
		/// </summary>
		[DispIdAttribute(42)]
		public object GetLifetimeService() {
			
			return _IsolatedStorageFileStream.GetLifetimeService();
		}
		
		[DispIdAttribute(43)]
		public ClrObject GetLifetimeService_() {
			
			return ClrUtils.AsClrObject(_IsolatedStorageFileStream.GetLifetimeService());
		}
		
		[DispIdAttribute(44)]
		public object InitializeLifetimeService() {
			
			return _IsolatedStorageFileStream.InitializeLifetimeService();
		}
		
		[DispIdAttribute(45)]
		public ClrObject InitializeLifetimeService_() {
			
			return ClrUtils.AsClrObject(_IsolatedStorageFileStream.InitializeLifetimeService());
		}
		
		/// <summary>
		/// requestedType is passed unchanged, and the framework ObjRef is converted implicitly to
		/// the wrapper ObjRef type.
		/// </summary>
		[DispIdAttribute(46)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) {
			
			return _IsolatedStorageFileStream.CreateObjRef(requestedType);
		}
		
		[DispIdAttribute(47)]
		public override string ToString() {
			
			return _IsolatedStorageFileStream.ToString();
		}
		
		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject before the framework Equals, so equality
		/// is decided by the inner stream's Equals, not by wrapper reference.
		/// </summary>
		[DispIdAttribute(48)]
		public override bool Equals(object obj) {
			
			return _IsolatedStorageFileStream.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispIdAttribute(49)]
		public bool Equals(ClrObject obj) {
			
			return _IsolatedStorageFileStream.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		/// <summary>
		/// Taken from the inner stream, so two wrappers around the same framework stream hash
		/// alike, consistent with Equals.
		/// </summary>
		[DispIdAttribute(50)]
		public override int GetHashCode() {
			
			return _IsolatedStorageFileStream.GetHashCode();
		}
		
		/// <summary>
		/// Re-wraps the same framework stream as a FileStream wrapper via ClrUtils.Wrap; the
		/// constructor taking a FileStream goes the other way.
		/// </summary>
		[DispIdAttribute(51)]
		public IO.FileStream AsFileStream() {
			
			return ClrUtils.Wrap<IO.FileStream>(_IsolatedStorageFileStream);
		}
		
		[DispIdAttribute(52)]
		public IDisposable AsIDisposable() {
			
			return ClrUtils.Wrap<IDisposable>(_IsolatedStorageFileStream);
		}
		
		/// <summary>
		/// Hides object.GetType and reports the framework stream's type; GetWrappedType instead
		/// reports the runtime type of this wrapper through base.GetType.
		/// </summary>
		[DispIdAttribute(53)]
		public Type GetType() {
			
			return _IsolatedStorageFileStream.GetType();
		}
		
		[DispIdAttribute(54)]
		public Type GetWrappedType() {
			return base.GetType();
		}
		
		/// <summary>
		/// Returns the inner framework stream itself, the same value the implicit conversion to the
		/// framework type gives for a non-null wrapper.
		/// </summary>
		[DispIdAttribute(55)]
		public object Unwrap() {
			return this._IsolatedStorageFileStream;
		}

		/// <summary>
		/// Both members hand the inner stream, not this wrapper, to ClrUtils.
		/// </summary>
		[DispIdAttribute(56)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_IsolatedStorageFileStream);
		}
		
		[DispIdAttribute(57)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_IsolatedStorageFileStream);
		}
				
	} // end class IsolatedStorageFileStream
	
	/// <summary>
	/// Has no fields; every member forwards to a static member of the framework
	/// IsolatedStorageFile, so any instance of this class behaves the same.
	/// </summary>
	public class IsolatedStorageFileHelper {
		
		[DispIdAttribute(0)]
		public bool IsEnabled {
			get {
				
				return System.IO.IsolatedStorage.IsolatedStorageFile.IsEnabled;
			}
		}
		
		/// <summary>
		/// Each getter returns the framework store for its scope, turned into an
		/// IsolatedStorageFile wrapper by implicit conversion of the return value.
		/// </summary>
		[DispIdAttribute(1)]
		public IsolatedStorageFile GetUserStoreForDomain() {
			
			return System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForDomain();
		}
		
		[DispIdAttribute(2)]
		public IsolatedStorageFile GetUserStoreForAssembly() {
			
			return System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForAssembly();
		}
		
		[DispIdAttribute(3)]
		public IsolatedStorageFile GetUserStoreForApplication() {
			
			return System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication();
		}
		
		[DispIdAttribute(4)]
		public IsolatedStorageFile GetUserStoreForSite() {
			
			return System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForSite();
		}
		
		[DispIdAttribute(5)]
		public IsolatedStorageFile GetMachineStoreForDomain() {
			
			return System.IO.IsolatedStorage.IsolatedStorageFile.GetMachineStoreForDomain();
		}
		
		[DispIdAttribute(6)]
		public IsolatedStorageFile GetMachineStoreForAssembly() {
			
			return System.IO.IsolatedStorage.IsolatedStorageFile.GetMachineStoreForAssembly();
		}
		
		[DispIdAttribute(7)]
		public IsolatedStorageFile GetMachineStoreForApplication() {
			
			return System.IO.IsolatedStorage.IsolatedStorageFile.GetMachineStoreForApplication();
		}
		
		/// <summary>
		/// GetStore overloads forward to the matching framework overload; Type and Evidence
		/// arguments pass through directly, while object and ClrObject identities first go through
		/// ClrUtils.UnwrapObject.
		/// </summary>
		[DispIdAttribute(8)]
		public IsolatedStorageFile GetStore(System.IO.IsolatedStorage.IsolatedStorageScope scope, Type domainEvidenceType, Type assemblyEvidenceType) {
			
			return System.IO.IsolatedStorage.IsolatedStorageFile.GetStore(scope, domainEvidenceType, assemblyEvidenceType);
		}
		
		/// <summary>
		/// The object and ClrObject overloads have identical bodies and differ only in the declared
		/// parameter types.
		/// </summary>
		[DispIdAttribute(9)]
		public IsolatedStorageFile GetStore(System.IO.IsolatedStorage.IsolatedStorageScope scope, object domainIdentity, object assemblyIdentity) {
			
			return System.IO.IsolatedStorage.IsolatedStorageFile.GetStore(scope, ClrUtils.UnwrapObject(domainIdentity), ClrUtils.UnwrapObject(assemblyIdentity));
		}
		
		[DispIdAttribute(10)]
		public IsolatedStorageFile GetStore(System.IO.IsolatedStorage.IsolatedStorageScope scope, ClrObject domainIdentity, ClrObject assemblyIdentity) {
			
			return System.IO.IsolatedStorage.IsolatedStorageFile.GetStore(scope, ClrUtils.UnwrapObject(domainIdentity), ClrUtils.UnwrapObject(assemblyIdentity));
		}
		
		[DispIdAttribute(11)]
		public IsolatedStorageFile GetStore(System.IO.IsolatedStorage.IsolatedStorageScope scope, VallaRel.Security.Policy.Evidence domainEvidence, Type domainEvidenceType, VallaRel.Security.Policy.Evidence assemblyEvidence, Type assemblyEvidenceType) {
			
			return System.IO.IsolatedStorage.IsolatedStorageFile.GetStore(scope, domainEvidence, domainEvidenceType, assemblyEvidence, assemblyEvidenceType);
		}
		
		[DispIdAttribute(12)]
		public IsolatedStorageFile GetStore(System.IO.IsolatedStorage.IsolatedStorageScope scope, Type applicationEvidenceType) {
			
			return System.IO.IsolatedStorage.IsolatedStorageFile.GetStore(scope, applicationEvidenceType);
		}
		
		[DispIdAttribute(13)]
		public IsolatedStorageFile GetStore(System.IO.IsolatedStorage.IsolatedStorageScope scope, object applicationIdentity) {
			
			return System.IO.IsolatedStorage.IsolatedStorageFile.GetStore(scope, ClrUtils.UnwrapObject(applicationIdentity));
		}
		
		[DispIdAttribute(14)]
		public IsolatedStorageFile GetStore(System.IO.IsolatedStorage.IsolatedStorageScope scope, ClrObject applicationIdentity) {
			
			return System.IO.IsolatedStorage.IsolatedStorageFile.GetStore(scope, ClrUtils.UnwrapObject(applicationIdentity));
		}
		
		/// <summary>
		/// Removes the framework stores of the given scope.
		/// </summary>
		[DispIdAttribute(15)]
		public void Remove(System.IO.IsolatedStorage.IsolatedStorageScope scope) {
			 System.IO.IsolatedStorage.IsolatedStorageFile.Remove(scope);
		}
		
		/// <summary>
		/// The framework enumerator of stores for the scope is wrapped with ClrUtils.Wrap as a
		/// collections IEnumerator.
		/// </summary>
		[DispIdAttribute(16)]
		public VallaRel.Collections.IEnumerator GetEnumerator(System.IO.IsolatedStorage.IsolatedStorageScope scope) {
			
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(System.IO.IsolatedStorage.IsolatedStorageFile.GetEnumerator(scope));
		}		
		
	} // end class IsolatedStorageFileHelper
	
	/// <summary>
	/// Forwarding wrapper around one framework IsolatedStorageSecurityState, laid out like
	/// IsolatedStorageFileStream: a private inner field, null-preserving conversions and DispIds
	/// numbered from 0.
	/// </summary>
	public class IsolatedStorageSecurityState: IClrObject {
		private System.IO.IsolatedStorage.IsolatedStorageSecurityState _IsolatedStorageSecurityState;
		
		public IsolatedStorageSecurityState(System.IO.IsolatedStorage.IsolatedStorageSecurityState isolatedStorageSecurityState) {
			_IsolatedStorageSecurityState = isolatedStorageSecurityState;
		}
		
		/// <summary>
		/// Extracts the inner object of a SecurityState wrapper as an isolated storage security
		/// state through ClrUtils.UnWrap; AsSecurityState performs the reverse wrapping.
		/// </summary>
		public IsolatedStorageSecurityState(VallaRel.Security.SecurityState securitystate): this(ClrUtils.UnWrap<System.IO.IsolatedStorage.IsolatedStorageSecurityState>(securitystate)) {
		}
		
		public static implicit operator IsolatedStorageSecurityState(System.IO.IsolatedStorage.IsolatedStorageSecurityState isolatedStorageSecurityState) {
			if (isolatedStorageSecurityState != null) {
				return new IsolatedStorageSecurityState(isolatedStorageSecurityState);
			}
			return null;
		}
		
		public static implicit operator System.IO.IsolatedStorage.IsolatedStorageSecurityState(IsolatedStorageSecurityState isolatedStorageSecurityState) {
			if (isolatedStorageSecurityState != null) {
				return isolatedStorageSecurityState._IsolatedStorageSecurityState;
			}
			return null;
		}
		
		/// <summary>
		/// The unwrapped object is cast directly, so a ClrObject holding another type throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator IsolatedStorageSecurityState(ClrObject rObject) {
			if (rObject != null) {
				return new IsolatedStorageSecurityState((System.IO.IsolatedStorage.IsolatedStorageSecurityState)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		public static implicit operator ClrObject(IsolatedStorageSecurityState isolatedStorageSecurityState) {
			if (isolatedStorageSecurityState != null) {
				return ClrUtils.AsClrObject(isolatedStorageSecurityState._IsolatedStorageSecurityState);
			}
			return null;
		}
		
		/// <summary>
		/// Options and UsedSize are read-only and come straight from the framework state.
		/// </summary>
		[DispIdAttribute(0)] 
		public System.IO.IsolatedStorage.IsolatedStorageSecurityOptions Options { 
            get {
				
				return _IsolatedStorageSecurityState.Options;
			}
		}
		
		[DispIdAttribute(1)] 
		public long UsedSize { 
            get {
				
				return _IsolatedStorageSecurityState.UsedSize;
			}
		}
		
		/// <summary>
		/// The only writable member of this class; the new value goes straight to the framework
		/// state.
		/// </summary>
		[DispIdAttribute(2)] 
		public long Quota { 
            get {
				
				return _IsolatedStorageSecurityState.Quota;
			}
			set {
				
				_IsolatedStorageSecurityState.Quota = value;
			}
		}
		
		/// <summary>
		/// Forwards to the framework EnsureState, which throws when the state is not available;
		/// IsStateAvailable reports the same condition as a bool.
		/// </summary>
		[DispIdAttribute(3)]
		public void EnsureState() {
			 _IsolatedStorageSecurityState.EnsureState();
		}
		
		[DispIdAttribute(4)]
		public bool IsStateAvailable() {
			
			return _IsolatedStorageSecurityState.IsStateAvailable();
		}
		
		[DispIdAttribute(5)]
		public override string ToString() {
			
			return _IsolatedStorageSecurityState.ToString();
		}
		
		/// <summary>
		/// Equality and hash code both come from the inner framework state, with the Equals
		/// argument passed through ClrUtils.UnwrapObject first.
		/// </summary>
		[DispIdAttribute(6)]
		public override bool Equals(object obj) {
			
			return _IsolatedStorageSecurityState.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispIdAttribute(7)]
		public bool Equals(ClrObject obj) {
			
			return _IsolatedStorageSecurityState.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispIdAttribute(8)]
		public override int GetHashCode() {
			
			return _IsolatedStorageSecurityState.GetHashCode();
		}
		
		[DispIdAttribute(9)]
		public VallaRel.Security.SecurityState AsSecurityState() {
			
			return ClrUtils.Wrap<VallaRel.Security.SecurityState>(_IsolatedStorageSecurityState);
		}
		
		/// <summary>
		/// Reports the framework state's type; GetWrappedType gives this wrapper's own runtime
		/// type.
		/// </summary>
		[DispIdAttribute(10)]
		public Type GetType() {
			
			return _IsolatedStorageSecurityState.GetType();
		}
		
		[DispIdAttribute(11)]
		public Type GetWrappedType() {
			return base.GetType();
		}
		
		/// <summary>
		/// Returns the inner framework state directly; AsPointer and AsClrObject hand that same
		/// inner object to ClrUtils.
		/// </summary>
		[DispIdAttribute(12)]
		public object Unwrap() {
			return this._IsolatedStorageSecurityState;
		}

		[DispIdAttribute(13)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_IsolatedStorageSecurityState);
		}
		
		[DispIdAttribute(14)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_IsolatedStorageSecurityState);
		}
				
	} // end class IsolatedStorageSecurityState
} // end namespace VallaRel.IO.IsolatedStorage
