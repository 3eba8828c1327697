/*
 * Wraps the .NET safe handle that owns a memory-mapped file's operating-system handle, so
 * late-bound callers can inspect, pin and release it. Every member forwards to the one held
 * handle, including the state queries, closing, and the reference-count pair DangerousAddRef and
 * DangerousRelease. The handle can also be exposed again as its base safe-handle type or as
 * IDisposable. Implicit conversions move between the wrapper, the raw handle and ClrObject,
 * keeping null as null.
 */
using VallaRel.Common;
using VallaRel.Win32.SafeHandles;
using Microsoft.Win32.SafeHandles;
using System;
using System.ComponentModel.Design;
using System.Windows.Input;
using CnICommand=VallaRel.Windows.Input.ICommand;
using System.Reflection.Emit;
using System.Windows.Forms;
using System.Windows.Controls;
using CnMessageBox=VallaRel.Windows.Forms.MessageBox;
using System.Resources;
using System.Resources.Tools;
using CnStronglyTypedResourceBuilder=VallaRel.Resources.Tools.StronglyTypedResourceBuilder;
using System.Collections.Concurrent;

namespace VallaRel.Win32.SafeHandles {
	public class SafeMemoryMappedFileHandle : IClrObject {
		private Microsoft.Win32.SafeHandles.SafeMemoryMappedFileHandle _SafeMemoryMappedFileHandle;

		/// <summary>
		/// There is no null check here. A null argument leaves every member throwing
		/// NullReferenceException when called.
		/// </summary>
		public SafeMemoryMappedFileHandle(Microsoft.Win32.SafeHandles.SafeMemoryMappedFileHandle safeMemoryMappedFileHandle) { this._SafeMemoryMappedFileHandle = safeMemoryMappedFileHandle; }

		/// <summary>
		/// Unwraps a base safe-handle object as the memory-mapped handle type and chains to the raw
		/// constructor, which stores the result without checking it.
		/// </summary>
		public SafeMemoryMappedFileHandle(SafeHandleZeroOrMinusOneIsInvalid safehandlezeroorminusoneisinvalid) : this(VallaRel.Common.ClrUtils.UnWrap<Microsoft.Win32.SafeHandles.SafeMemoryMappedFileHandle>(safehandlezeroorminusoneisinvalid)) {}

		public static implicit operator SafeMemoryMappedFileHandle(Microsoft.Win32.SafeHandles.SafeMemoryMappedFileHandle safeMemoryMappedFileHandle) { return safeMemoryMappedFileHandle != null ? new SafeMemoryMappedFileHandle(safeMemoryMappedFileHandle) : null; }
		public static implicit operator Microsoft.Win32.SafeHandles.SafeMemoryMappedFileHandle(SafeMemoryMappedFileHandle safeMemoryMappedFileHandle) { return safeMemoryMappedFileHandle != null ? safeMemoryMappedFileHandle._SafeMemoryMappedFileHandle : null; }
		public static implicit operator SafeMemoryMappedFileHandle(ClrObject rObject) { return rObject != (ClrObject)null ? new SafeMemoryMappedFileHandle((Microsoft.Win32.SafeHandles.SafeMemoryMappedFileHandle)ClrUtils.UnwrapObject(rObject)) : null; }
		public static implicit operator ClrObject(SafeMemoryMappedFileHandle safeMemoryMappedFileHandle) { return safeMemoryMappedFileHandle != null ? ClrUtils.AsClrObject(safeMemoryMappedFileHandle._SafeMemoryMappedFileHandle) : null; }

		/// <summary>
		/// True when the raw value is 0 or -1, the rule of this handle's base class. A handle
		/// holding -1 therefore reports invalid even before it is closed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public Boolean IsInvalid { get { return this._SafeMemoryMappedFileHandle.IsInvalid; } }
		
		[System.Runtime.InteropServices.DispId(1)]
		public Boolean IsClosed { get { return this._SafeMemoryMappedFileHandle.IsClosed; } }

		/// <summary>
		/// Returns the bare operating-system value without taking a reference, so the handle can be
		/// closed underneath the caller. Bracket use with DangerousAddRef and DangerousRelease when
		/// the value must stay live.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public IntPtr DangerousGetHandle() { return (IntPtr)this._SafeMemoryMappedFileHandle.DangerousGetHandle(); }
		[System.Runtime.InteropServices.DispId(3)]
		public void Close() { this._SafeMemoryMappedFileHandle.Close(); }
		[System.Runtime.InteropServices.DispId(4)]
		public void Dispose() { this._SafeMemoryMappedFileHandle.Dispose(); }
		/// <summary>
		/// Marks the handle invalid without releasing the operating-system handle, which leaves
		/// closing it to whoever holds the raw value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public void SetHandleAsInvalid() { this._SafeMemoryMappedFileHandle.SetHandleAsInvalid(); }
		/// <summary>
		/// Sets success to true only once the reference count has been raised. Each such success
		/// needs exactly one DangerousRelease, or the handle is never freed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public void DangerousAddRef(ref Boolean success) { this._SafeMemoryMappedFileHandle.DangerousAddRef(ref success); }
		[System.Runtime.InteropServices.DispId(7)]
		public void DangerousRelease() { this._SafeMemoryMappedFileHandle.DangerousRelease(); }

		[System.Runtime.InteropServices.DispId(8)]
		public override String ToString() { return this._SafeMemoryMappedFileHandle.ToString(); }
		
		[System.Runtime.InteropServices.DispId(9)]
		public override Boolean Equals(Object obj) { return this._SafeMemoryMappedFileHandle.Equals(ClrUtils.UnwrapObject(obj)); }
		[System.Runtime.InteropServices.DispId(10)]
		public Boolean Equals(ClrObject obj) { return this._SafeMemoryMappedFileHandle.Equals(ClrUtils.UnwrapObject(obj)); }
		[System.Runtime.InteropServices.DispId(11)]
		public override Int32 GetHashCode() { return this._SafeMemoryMappedFileHandle.GetHashCode(); }
		
		/// <summary>
		/// Exposes the same held handle again as its base safe-handle type, the reverse of the
		/// constructor above that unwraps one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public SafeHandleZeroOrMinusOneIsInvalid AsSafeHandleZeroOrMinusOneIsInvalid() { return VallaRel.Common.ClrUtils.Wrap<SafeHandleZeroOrMinusOneIsInvalid>(this._SafeMemoryMappedFileHandle); }

		[System.Runtime.InteropServices.DispId(13)]
		public IDisposable AsIDisposable() { return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._SafeMemoryMappedFileHandle); }

		[System.Runtime.InteropServices.DispId(14)]
		public Type GetType() { return (Type)this._SafeMemoryMappedFileHandle.GetType(); }
		/// <summary>
		/// Reports the wrapper's own type through base.GetType, unlike GetType above, which reports
		/// the held handle's type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
		[System.Runtime.InteropServices.DispId(16)]
		public Object Unwrap() { return _SafeMemoryMappedFileHandle; }
		[System.Runtime.InteropServices.DispId(17)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(this._SafeMemoryMappedFileHandle); }
		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(this._SafeMemoryMappedFileHandle); }
	}
}
