/*
 * Surfaces a Microsoft.Win32.SafeHandles.SafeHandleMinusOneIsInvalid to dispatch-based callers
 * through an IClrObject wrapper. Members forward to the one held SafeHandle, including the
 * reference-counting calls DangerousAddRef and DangerousRelease, so the counting rules of
 * SafeHandle apply unchanged through this layer. Implicit operators convert between wrapper, raw
 * handle and ClrObject, with null passing through as null.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.Runtime.InteropServices;
using xWin32 = Microsoft.Win32;

namespace VallaRel.Win32.SafeHandles
{
    public class SafeHandleMinusOneIsInvalid : IClrObject
    {
        private xWin32.SafeHandles.SafeHandleMinusOneIsInvalid _SafeHandleMinusOneIsInvalid;
        public SafeHandleMinusOneIsInvalid(xWin32.SafeHandles.SafeHandleMinusOneIsInvalid safeHandleMinusOneIsInvalid) => _SafeHandleMinusOneIsInvalid = safeHandleMinusOneIsInvalid;
        /// <summary>
        /// Unwraps a base SafeHandle wrapper via ClrUtils.UnWrap to this derived handle type and
        /// reuses the direct constructor.
        /// </summary>
        public SafeHandleMinusOneIsInvalid(VallaRel.Runtime.InteropServices.SafeHandle safehandle) : this(ClrUtils.UnWrap<xWin32.SafeHandles.SafeHandleMinusOneIsInvalid>(safehandle)) { }
        /// <summary>
        /// Each conversion allocates a new wrapper around the same handle, so closing through one
        /// wrapper closes it for all of them.
        /// </summary>
        public static implicit operator SafeHandleMinusOneIsInvalid(xWin32.SafeHandles.SafeHandleMinusOneIsInvalid safeHandleMinusOneIsInvalid) => safeHandleMinusOneIsInvalid == null ? null : new SafeHandleMinusOneIsInvalid(safeHandleMinusOneIsInvalid);
        public static implicit operator xWin32.SafeHandles.SafeHandleMinusOneIsInvalid(SafeHandleMinusOneIsInvalid safeHandleMinusOneIsInvalid) => safeHandleMinusOneIsInvalid == null ? null : safeHandleMinusOneIsInvalid._SafeHandleMinusOneIsInvalid;
        /// <summary>
        /// The cast after ClrUtils.UnwrapObject throws InvalidCastException when the ClrObject
        /// carries a different type.
        /// </summary>
        public static implicit operator SafeHandleMinusOneIsInvalid(ClrObject rObject) => rObject == null ? null : new SafeHandleMinusOneIsInvalid((xWin32.SafeHandles.SafeHandleMinusOneIsInvalid)ClrUtils.UnwrapObject(rObject));
        public static implicit operator ClrObject(SafeHandleMinusOneIsInvalid safeHandleMinusOneIsInvalid) => safeHandleMinusOneIsInvalid == null ? null : ClrUtils.AsClrObject(safeHandleMinusOneIsInvalid._SafeHandleMinusOneIsInvalid);
        /// <summary>
        /// Follows the library type: a stored value of -1 makes this true.
        /// </summary>
        [DispId(0)] public Boolean IsInvalid { get => _SafeHandleMinusOneIsInvalid.IsInvalid; }
        [DispId(1)] public Boolean IsClosed { get => _SafeHandleMinusOneIsInvalid.IsClosed; }
        /// <summary>
        /// Gives back the raw handle value without adding a reference, so the value can be released
        /// by another holder while the caller still uses it.
        /// </summary>
        [DispId(2)] public IntPtr DangerousGetHandle() => (IntPtr)_SafeHandleMinusOneIsInvalid.DangerousGetHandle();
        [DispId(3)] public void Close() => _SafeHandleMinusOneIsInvalid.Close();
        [DispId(4)] public void Dispose() => _SafeHandleMinusOneIsInvalid.Dispose();
        [DispId(5)] public void SetHandleAsInvalid() => _SafeHandleMinusOneIsInvalid.SetHandleAsInvalid();
        /// <summary>
        /// success is passed by ref straight through, so the caller sees the flag the wrapped
        /// SafeHandle sets; every call that sets it true needs a matching DangerousRelease.
        /// </summary>
        [DispId(6)] public void DangerousAddRef(ref Boolean success) => _SafeHandleMinusOneIsInvalid.DangerousAddRef(ref success);
        /// <summary>
        /// Releases one reference taken by DangerousAddRef; calling it without a matching
        /// successful add unbalances the wrapped handle's count.
        /// </summary>
        [DispId(7)] public void DangerousRelease() => _SafeHandleMinusOneIsInvalid.DangerousRelease();
        [DispId(8)] public override String ToString() => _SafeHandleMinusOneIsInvalid.ToString();
        [DispId(9)] public override Boolean Equals(object obj) => _SafeHandleMinusOneIsInvalid.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(10)] public Boolean Equals(ClrObject obj) => _SafeHandleMinusOneIsInvalid.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(11)] public override Int32 GetHashCode() => _SafeHandleMinusOneIsInvalid.GetHashCode();
        /// <summary>
        /// Presents the same handle instance through a base SafeHandle wrapper built by
        /// ClrUtils.Wrap.
        /// </summary>
        [DispId(12)] public VallaRel.Runtime.InteropServices.SafeHandle AsSafeHandle() => ClrUtils.Wrap<VallaRel.Runtime.InteropServices.SafeHandle>(_SafeHandleMinusOneIsInvalid);
        [DispId(13)] public IDisposable AsIDisposable() => ClrUtils.Wrap<IDisposable>(_SafeHandleMinusOneIsInvalid);
        [DispId(14)] public Type GetType() => (Type)_SafeHandleMinusOneIsInvalid.GetType();
        /// <summary>
        /// Reports this wrapper class's runtime type through base.GetType(), while GetType above
        /// reports the wrapped handle's type.
        /// </summary>
        [DispId(15)] public Type GetWrappedType() => (Type)base.GetType();
        [DispId(16)] public object Unwrap() => _SafeHandleMinusOneIsInvalid;
        [DispId(17)] public IntPtr AsPointer() => ClrUtils.AsPointer(_SafeHandleMinusOneIsInvalid);
        [DispId(18)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_SafeHandleMinusOneIsInvalid);
    }
}
