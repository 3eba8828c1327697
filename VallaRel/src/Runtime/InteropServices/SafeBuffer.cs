/*
 * Wraps a framework SafeBuffer, a handle over a block of unmanaged memory, and forwards sizing,
 * pointer and reference-counting calls to it. One field holds the framework buffer. A second
 * caches a ClrObject view of it, built on first use, which the generic Initialize overload needs
 * because it calls the framework's generic method by name. Callers must set the buffer's size with
 * Initialize before acquiring a pointer, and must pair each AcquirePointer or successful
 * DangerousAddRef with a matching release.
 */
#pragma warning disable 1591

namespace VallaRel.Runtime.InteropServices {

	// Generated from: C:\WINDOWS\Microsoft.NET\Framework64\v4.0.30319\mscorlib.dll
	public class SafeBuffer : IClrObject {
		private System.Runtime.InteropServices.SafeBuffer _SafeBuffer;
		/// <summary>
		/// Cached ClrObject for _SafeBuffer; it stays null until _instance is first read.
		/// </summary>
		private ClrObject _Instance;
		public SafeBuffer(System.Runtime.InteropServices.SafeBuffer safeBuffer) {_SafeBuffer = safeBuffer;}
		public SafeBuffer(VallaRel.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid safehandlezeroorminusoneisinvalid) : this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.InteropServices.SafeBuffer>(safehandlezeroorminusoneisinvalid)) {}
		public static implicit operator SafeBuffer(System.Runtime.InteropServices.SafeBuffer safeBuffer) { return safeBuffer != null?new SafeBuffer(safeBuffer):null; }
		public static implicit operator System.Runtime.InteropServices.SafeBuffer(SafeBuffer safeBuffer) { return safeBuffer != null?safeBuffer._SafeBuffer:null; }
		public static implicit operator SafeBuffer(ClrObject rObject) {return rObject!=null?new SafeBuffer((System.Runtime.InteropServices.SafeBuffer)VallaRel.Common.ClrUtils.UnwrapObject(rObject)):null;}
		public static implicit operator ClrObject(SafeBuffer safeBuffer) { return safeBuffer != null?VallaRel.Common.ClrUtils.AsClrObject(safeBuffer._SafeBuffer):null; }
		/// <summary>
		/// Builds the ClrObject with AsClrObject on first access and reuses it after that.
		/// </summary>
		internal ClrObject _instance { get { if (_Instance == null) {_Instance = AsClrObject();} return _Instance; } }
		[System.Runtime.InteropServices.DispId(0)]
		public ulong ByteLength {
			get { return _SafeBuffer.ByteLength; }
		}
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsInvalid {
			get { return _SafeBuffer.IsInvalid; }
		}
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsClosed {
			get { return _SafeBuffer.IsClosed; }
		}
		[System.Runtime.InteropServices.DispId(3)]
		public void Initialize(ulong numBytes) {
			_SafeBuffer.Initialize(numBytes);
		}
		[System.Runtime.InteropServices.DispId(4)]
		public void Initialize(uint numElements, uint sizeOfEachElement) {
			_SafeBuffer.Initialize(numElements, sizeOfEachElement);
		}
		[System.Runtime.InteropServices.DispId(5)]
		public void Initialize(Type T, uint numElements) {
			// Calls the framework's generic Initialize<T>(uint) by name through the cached
			// ClrObject, with T as the single type argument and uint as the one parameter type.
			_instance.InvokeGenericMethod<object>("Initialize", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]{T}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]{typeof(uint)}), numElements);
		}
		[System.Runtime.InteropServices.DispId(6)]
		public unsafe void AcquirePointer(ref byte* pointer) {
			// Copies the pointer into a local for the ref call and back out afterwards, so the
			// caller receives the address the framework sets.
			System.Byte* _pointer = pointer;
			// The framework adds a reference to the handle here, so every acquired pointer must be
			// followed by ReleasePointer, usually in a finally block.
			_SafeBuffer.AcquirePointer(ref _pointer);
			pointer = _pointer;
		}
		[System.Runtime.InteropServices.DispId(7)]
		public void ReleasePointer() {
			_SafeBuffer.ReleasePointer();
		}
		[System.Runtime.InteropServices.DispId(8)]
		public IntPtr DangerousGetHandle() {
			return (IntPtr) _SafeBuffer.DangerousGetHandle();
		}
		[System.Runtime.InteropServices.DispId(9)]
		public void Close() {
			_SafeBuffer.Close();
		}
		[System.Runtime.InteropServices.DispId(10)]
		public void Dispose() {
			_SafeBuffer.Dispose();
		}
		[System.Runtime.InteropServices.DispId(11)]
		public void SetHandleAsInvalid() {
			_SafeBuffer.SetHandleAsInvalid();
		}
		[System.Runtime.InteropServices.DispId(12)]
		public void DangerousAddRef(ref bool success) {
			// success becomes true only once a reference has been added, and each such call needs
			// one matching DangerousRelease.
			_SafeBuffer.DangerousAddRef(ref success);
		}
		[System.Runtime.InteropServices.DispId(13)]
		public void DangerousRelease() {
			_SafeBuffer.DangerousRelease();
		}
		[System.Runtime.InteropServices.DispId(14)]
		public override string ToString() {
			return _SafeBuffer.ToString();
		}
		[System.Runtime.InteropServices.DispId(15)]
		public override bool Equals(object obj) {
			return _SafeBuffer.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(16)]
		public bool Equals(ClrObject obj) {
			return _SafeBuffer.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(17)]
		public override int GetHashCode() {
			return _SafeBuffer.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid AsSafeHandleZeroOrMinusOneIsInvalid() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Win32.SafeHandles.SafeHandleZeroOrMinusOneIsInvalid>(_SafeBuffer);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public IDisposable AsIDisposable() {
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_SafeBuffer);
		}
		[System.Runtime.InteropServices.DispId(20)]
		public Type GetType() {
			return (Type)_SafeBuffer.GetType();
		}
		[System.Runtime.InteropServices.DispId(21)]
		public Type GetWrappedType() {
			// Calls object.GetType on the wrapper, so it yields the wrapper's class rather than
			// the framework buffer's.
			return (Type)base.GetType();
		}
		[System.Runtime.InteropServices.DispId(22)]
		public object Unwrap() {
			return _SafeBuffer;
		}
		[System.Runtime.InteropServices.DispId(23)]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_SafeBuffer);
		}
		[System.Runtime.InteropServices.DispId(24)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_SafeBuffer);
		}
	}
}
