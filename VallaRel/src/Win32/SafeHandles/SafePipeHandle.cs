/*
 * Wraps a Microsoft.Win32 SafePipeHandle in the same way: one private field holds the framework
 * handle and each member forwards to it. Implicit operators convert between the wrapper, the
 * framework handle and ClrObject, mapping null to null. The pipe client wrapper depends on the
 * framework-direction operator when it passes a handle to the framework constructor.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using System;

namespace VallaRel.Win32.SafeHandles
{
	public class SafePipeHandle : IClrObject
	{
		private Microsoft.Win32.SafeHandles.SafePipeHandle _SafePipeHandle;

		public SafePipeHandle(Microsoft.Win32.SafeHandles.SafePipeHandle safePipeHandle)
		{
			_SafePipeHandle = safePipeHandle;
		}

		/// <summary>
		/// When ownsHandle is true, the framework closes the handle when this SafeHandle is
		/// disposed or finalized; when false, the caller keeps that duty.
		/// </summary>
		public SafePipeHandle(IntPtr preexistingHandle, bool ownsHandle)
		{
			_SafePipeHandle = new Microsoft.Win32.SafeHandles.SafePipeHandle(preexistingHandle, ownsHandle);
		}

		/// <summary>
		/// The wrapped object must be a framework SafePipeHandle for UnWrap to yield the expected
		/// type.
		/// </summary>
		public SafePipeHandle(SafeHandleZeroOrMinusOneIsInvalid safehandlezeroorminusoneisinvalid) : this(VallaRel.Common.ClrUtils.UnWrap<Microsoft.Win32.SafeHandles.SafePipeHandle>(safehandlezeroorminusoneisinvalid)) { }

		public static implicit operator SafePipeHandle(Microsoft.Win32.SafeHandles.SafePipeHandle safePipeHandle)
		{
			if (safePipeHandle != null)
			{
				return new SafePipeHandle(safePipeHandle);
			}
			return null;
		}

		public static implicit operator Microsoft.Win32.SafeHandles.SafePipeHandle(SafePipeHandle safePipeHandle)
		{
			if (safePipeHandle != null)
			{
				return safePipeHandle._SafePipeHandle;
			}
			return null;
		}

		public static implicit operator SafePipeHandle(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new SafePipeHandle((Microsoft.Win32.SafeHandles.SafePipeHandle)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(SafePipeHandle safePipeHandle)
		{
			if (safePipeHandle != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(safePipeHandle._SafePipeHandle);
			}
			return null;
		}

		[DispId(0)]
		public bool IsInvalid
		{
			get
			{
				return _SafePipeHandle.IsInvalid;
			}
		}

		[DispId(1)]
		public bool IsClosed
		{
			get
			{
				return _SafePipeHandle.IsClosed;
			}
		}

		[DispId(2)]
		public IntPtr DangerousGetHandle()
		{
			IntPtr outResult;
			outResult = (IntPtr)_SafePipeHandle.DangerousGetHandle();
			return outResult;
		}

		[DispId(3)]
		public void Close()
		{
			_SafePipeHandle.Close();
		}

		[DispId(4)]
		public void Dispose()
		{
			_SafePipeHandle.Dispose();
		}

		/// <summary>
		/// Marks the handle invalid so it is never released by this SafeHandle.
		/// </summary>
		[DispId(5)]
		public void SetHandleAsInvalid()
		{
			_SafePipeHandle.SetHandleAsInvalid();
		}

		[DispId(6)]
		public void DangerousAddRef(ref bool success)
		{
			_SafePipeHandle.DangerousAddRef(ref success);
		}

		[DispId(7)]
		public void DangerousRelease()
		{
			_SafePipeHandle.DangerousRelease();
		}

		[DispId(8)]
		public override string ToString()
		{
			return _SafePipeHandle.ToString();
		}

		[DispId(9)]
		public override bool Equals(object obj)
		{
			return _SafePipeHandle.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _SafePipeHandle.Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public override int GetHashCode()
		{
			return _SafePipeHandle.GetHashCode();
		}

		[DispId(12)]
		public SafeHandleZeroOrMinusOneIsInvalid AsSafeHandleZeroOrMinusOneIsInvalid()
		{
			return VallaRel.Common.ClrUtils.Wrap<SafeHandleZeroOrMinusOneIsInvalid>(_SafePipeHandle);
		}

		[DispId(13)]
		public IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_SafePipeHandle);
		}

		[DispId(14)]
		public new Type GetType()
		{
			return (Type)_SafePipeHandle.GetType();
		}

		[DispId(15)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Returns the raw framework handle, the same object the framework-direction implicit
		/// operator yields.
		/// </summary>
		[DispId(16)]
		public object Unwrap()
		{
			return _SafePipeHandle;
		}

		[DispId(17)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_SafePipeHandle);
		}

		[DispId(18)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_SafePipeHandle);
		}
	}
}
