/*
 * Wraps one .NET memory-mapped file object for late-bound COM callers and for the library's
 * wrapper layer. Every member forwards to the held instance. Where a member returns a framework
 * object, the result is cast to the matching wrapper type so callers stay among wrappers. Implicit
 * conversions move between the wrapper, the raw object and the generic ClrObject form, turning
 * null into null in each direction.
 */
using VallaRel.Common;
using VallaRel.IO.MemoryMappedFiles;
using VallaRel.Win32.SafeHandles;
using System;
using System.ComponentModel.Design;
using System.Windows.Input;
using CnICommand=VallaRel.Windows.Input.ICommand;
using System.Reflection.Emit;
using System.Windows.Forms;
using System.Windows.Controls;
using CnMessageBox=VallaRel.Windows.Forms.MessageBox;
using System.Resources;
using System.Threading;
using System.Resources.Tools;
using CnStronglyTypedResourceBuilder=VallaRel.Resources.Tools.StronglyTypedResourceBuilder;
using System.Collections.Concurrent;

namespace VallaRel.IO.MemoryMappedFiles {
	public class MemoryMappedFile : IClrObject {
		private System.IO.MemoryMappedFiles.MemoryMappedFile _MemoryMappedFile;

		/// <summary>
		/// There is no null check here. A null argument gives a wrapper whose members all throw
		/// NullReferenceException, while the conversion operators below return null instead of
		/// building one.
		/// </summary>
		public MemoryMappedFile(System.IO.MemoryMappedFiles.MemoryMappedFile memoryMappedFile) { this._MemoryMappedFile = memoryMappedFile; }

		public static implicit operator MemoryMappedFile(System.IO.MemoryMappedFiles.MemoryMappedFile memoryMappedFile) { return memoryMappedFile != null ? new MemoryMappedFile(memoryMappedFile) : null; }
		public static implicit operator System.IO.MemoryMappedFiles.MemoryMappedFile(MemoryMappedFile memoryMappedFile) { return memoryMappedFile != null ? memoryMappedFile._MemoryMappedFile : null; }
		/// <summary>
		/// Unwraps the ClrObject and casts the result, so a ClrObject holding anything other than a
		/// memory-mapped file throws InvalidCastException.
		/// </summary>
		public static implicit operator MemoryMappedFile(ClrObject rObject) { return rObject != (ClrObject)null ? new MemoryMappedFile((System.IO.MemoryMappedFiles.MemoryMappedFile)ClrUtils.UnwrapObject(rObject)) : null; }
		public static implicit operator ClrObject(MemoryMappedFile memoryMappedFile) { return memoryMappedFile != null ? ClrUtils.AsClrObject(memoryMappedFile._MemoryMappedFile) : null; }

		/// <summary>
		/// Each public member carries a fixed dispatch ID, numbered from 0 in declaration order.
		/// Late-bound callers can cache these IDs, so inserting or renumbering members shifts what
		/// existing callers reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Win32.SafeHandles.SafeMemoryMappedFileHandle SafeMemoryMappedFileHandle { get { return (VallaRel.Win32.SafeHandles.SafeMemoryMappedFileHandle)this._MemoryMappedFile.SafeMemoryMappedFileHandle; } }

		[System.Runtime.InteropServices.DispId(1)]
		public MemoryMappedViewStream CreateViewStream() { return (MemoryMappedViewStream)this._MemoryMappedFile.CreateViewStream(); }
		/// <summary>
		/// A size of 0 makes the view run to the end of the mapped file. For example, offset 4096
		/// with size 0 on a 16384-byte map gives a view over the remaining 12288 bytes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public MemoryMappedViewStream CreateViewStream(Int64 offset, Int64 size) { return (MemoryMappedViewStream)this._MemoryMappedFile.CreateViewStream(offset, size); }
		[System.Runtime.InteropServices.DispId(3)]
		public MemoryMappedViewStream CreateViewStream(Int64 offset, Int64 size, System.IO.MemoryMappedFiles.MemoryMappedFileAccess access) { return (MemoryMappedViewStream)this._MemoryMappedFile.CreateViewStream(offset, size, access); }
		[System.Runtime.InteropServices.DispId(4)]
		public MemoryMappedViewAccessor CreateViewAccessor() { return (MemoryMappedViewAccessor)this._MemoryMappedFile.CreateViewAccessor(); }
		[System.Runtime.InteropServices.DispId(5)]
		public MemoryMappedViewAccessor CreateViewAccessor(Int64 offset, Int64 size) { return (MemoryMappedViewAccessor)this._MemoryMappedFile.CreateViewAccessor(offset, size); }
		[System.Runtime.InteropServices.DispId(6)]
		public MemoryMappedViewAccessor CreateViewAccessor(Int64 offset, Int64 size, System.IO.MemoryMappedFiles.MemoryMappedFileAccess access) { return (MemoryMappedViewAccessor)this._MemoryMappedFile.CreateViewAccessor(offset, size, access); }
		/// <summary>
		/// Disposes the underlying file, so any other wrapper around the same instance sees it
		/// disposed too.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public void Dispose() { this._MemoryMappedFile.Dispose(); }
		[System.Runtime.InteropServices.DispId(8)]
		public MemoryMappedFileSecurity GetAccessControl() { return (MemoryMappedFileSecurity)this._MemoryMappedFile.GetAccessControl(); }
		[System.Runtime.InteropServices.DispId(9)]
		public void SetAccessControl(MemoryMappedFileSecurity memoryMappedFileSecurity) { this._MemoryMappedFile.SetAccessControl((System.IO.MemoryMappedFiles.MemoryMappedFileSecurity)memoryMappedFileSecurity); }

		[System.Runtime.InteropServices.DispId(10)]
		public override String ToString() { return this._MemoryMappedFile.ToString(); }
		
		/// <summary>
		/// Unwraps the argument before comparing, so a wrapper and the raw object it holds are
		/// judged by the same underlying Equals. GetHashCode forwards likewise, which keeps the two
		/// consistent.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public override Boolean Equals(Object obj) { return this._MemoryMappedFile.Equals(ClrUtils.UnwrapObject(obj)); }
		[System.Runtime.InteropServices.DispId(12)]
		public Boolean Equals(ClrObject obj) { return this._MemoryMappedFile.Equals(ClrUtils.UnwrapObject(obj)); }
		[System.Runtime.InteropServices.DispId(13)]
		public override Int32 GetHashCode() { return this._MemoryMappedFile.GetHashCode(); }
		
		[System.Runtime.InteropServices.DispId(14)]
		public IDisposable AsIDisposable() { return VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._MemoryMappedFile); }

		/// <summary>
		/// Hides object.GetType and reports the type of the held framework object. GetWrappedType
		/// below reports this wrapper's own runtime type through base.GetType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public Type GetType() { return (Type)this._MemoryMappedFile.GetType(); }
		[System.Runtime.InteropServices.DispId(16)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
		[System.Runtime.InteropServices.DispId(17)]
		public Object Unwrap() { return _MemoryMappedFile; }
		[System.Runtime.InteropServices.DispId(18)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(this._MemoryMappedFile); }
		[System.Runtime.InteropServices.DispId(19)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(this._MemoryMappedFile); }
	}
}
