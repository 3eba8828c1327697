/*
 * Wraps a System.Threading.WaitHandle and forwards waiting, closing, disposal and lifetime-service
 * calls to it through DispId-numbered members. Implicit conversions link it with the raw handle
 * and with ClrObject, mapping null to null. The wrapper holds only a reference, so closing or
 * disposing through it ends the handle for every holder.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Runtime.Remoting;
using VallaRel.Win32.SafeHandles;
using ClrUtils = VallaRel.Common.ClrUtils;

namespace VallaRel.Threading
{
	public class WaitHandle : IClrObject
	{
		private System.Threading.WaitHandle _WaitHandle;

		public WaitHandle(System.Threading.WaitHandle waitHandle)
			=> this._WaitHandle = waitHandle;

		public static implicit operator WaitHandle(System.Threading.WaitHandle waitHandle)
			=> waitHandle is null ? null : new WaitHandle(waitHandle);

		public static implicit operator System.Threading.WaitHandle(WaitHandle waitHandle)
			=> waitHandle is null ? null : waitHandle._WaitHandle;

		public static implicit operator WaitHandle(ClrObject rObject)
			=> rObject == null ? null : new WaitHandle((System.Threading.WaitHandle)ClrUtils.UnwrapObject(rObject));

		public static implicit operator ClrObject(WaitHandle waitHandle)
			=> waitHandle is null ? null : ClrUtils.AsClrObject(waitHandle._WaitHandle);

		/// <summary>
		/// Setting this replaces the operating-system handle inside the wrapped WaitHandle.
		/// </summary>
		[DispId(0)]
		public SafeWaitHandle SafeWaitHandle
		{
			get => _WaitHandle.SafeWaitHandle;
			set => _WaitHandle.SafeWaitHandle = value;
		}

		/// <summary>
		/// Returns true if the handle is signalled within the timeout and false when the timeout
		/// expires. A value of -1 waits without limit, and other negative values throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		[DispId(1)]
		public bool WaitOne(int millisecondsTimeout, bool exitContext)
			=> this._WaitHandle.WaitOne(millisecondsTimeout, exitContext);
		[DispId(2)]
		public bool WaitOne(TimeSpan timeout, bool exitContext)
			=> this._WaitHandle.WaitOne(timeout, exitContext);
		/// <summary>
		/// Blocks until the handle is signalled.
		/// </summary>
		[DispId(3)]
		public bool WaitOne()
			=> this._WaitHandle.WaitOne();
		[DispId(4)]
		public bool WaitOne(int millisecondsTimeout)
			=> this._WaitHandle.WaitOne(millisecondsTimeout);
		[DispId(5)]
		public bool WaitOne(TimeSpan timeout)
			=> this._WaitHandle.WaitOne(timeout);
		/// <summary>
		/// After Close or Dispose, further waits throw ObjectDisposedException.
		/// </summary>
		[DispId(6)]
		public void Close()
			=> this._WaitHandle.Close();
		[DispId(7)]
		public void Dispose()
			=> this._WaitHandle.Dispose();
		[DispId(8)]
		public object GetLifetimeService()
			=> this._WaitHandle.GetLifetimeService();
		/// <summary>
		/// The variants ending in an underscore return the same service object wrapped as a
		/// ClrObject.
		/// </summary>
		[DispId(9)]
		public ClrObject GetLifetimeService_()
			=> ClrUtils.AsClrObject(this._WaitHandle.GetLifetimeService());
		[DispId(10)]
		public object InitializeLifetimeService()
			=> this._WaitHandle.InitializeLifetimeService();
		[DispId(11)]
		public ClrObject InitializeLifetimeService_()
			=> ClrUtils.AsClrObject(this._WaitHandle.InitializeLifetimeService());
		[DispId(12)]
		public ObjRef CreateObjRef(Type requestedType)
			=> this._WaitHandle.CreateObjRef(requestedType);

		[DispId(13)]
		public override string ToString()
			=> _WaitHandle.ToString();

		/// <summary>
		/// Unwraps the argument, so the comparison is against the underlying handle.
		/// </summary>
		[DispId(14)]
		public override bool Equals(object obj)
			=> _WaitHandle.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(15)]
		public bool Equals(ClrObject obj)
			=> _WaitHandle.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(16)]
		public override int GetHashCode()
			=> _WaitHandle.GetHashCode();

		[DispId(17)]
		public MarshalByRefObject AsMarshalByRefObject()
			=> ClrUtils.Wrap<MarshalByRefObject>(_WaitHandle);

		[DispId(18)]
		public IDisposable AsIDisposable()
			=> ClrUtils.Wrap<IDisposable>(_WaitHandle);

		/// <summary>
		/// Hides object.GetType and reports the wrapped handle's type, while GetWrappedType gives
		/// this class.
		/// </summary>
		[DispId(19)]
		public Type GetType()
			=> _WaitHandle.GetType();

		[DispId(20)]
		public Type GetWrappedType()
			=> base.GetType();

		[DispId(21)]
		public object Unwrap()
			=> _WaitHandle;

		[DispId(22)]
		public IntPtr AsPointer()
			=> ClrUtils.AsPointer(_WaitHandle);

		[DispId(23)]
		public ClrObject AsClrObject()
			=> ClrUtils.AsClrObject(_WaitHandle);
	}
}
