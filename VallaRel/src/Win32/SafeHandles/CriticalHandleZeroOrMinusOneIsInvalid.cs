/*
 * Exposes a Microsoft.Win32.SafeHandles.CriticalHandleZeroOrMinusOneIsInvalid through an
 * IClrObject wrapper with numbered dispatch members. Each property and method delegates to the
 * single held instance, and the implicit operators convert to and from the raw handle and
 * ClrObject while passing null straight through. The AsCriticalHandle and AsIDisposable views use
 * ClrUtils.Wrap to present the same instance under a base type rather than copying the handle.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.Runtime.InteropServices;
using xWin32 = Microsoft.Win32;

namespace VallaRel.Win32.SafeHandles
{
    public class CriticalHandleZeroOrMinusOneIsInvalid : IClrObject
    {
        /// <summary>
        /// Holds the wrapped handle for the life of this wrapper; the class never replaces it after
        /// construction.
        /// </summary>
        private xWin32.SafeHandles.CriticalHandleZeroOrMinusOneIsInvalid _CriticalHandleZeroOrMinusOneIsInvalid;
        public CriticalHandleZeroOrMinusOneIsInvalid(xWin32.SafeHandles.CriticalHandleZeroOrMinusOneIsInvalid criticalHandleZeroOrMinusOneIsInvalid) => _CriticalHandleZeroOrMinusOneIsInvalid = criticalHandleZeroOrMinusOneIsInvalid;
        /// <summary>
        /// Takes the base CriticalHandle wrapper, unwraps it with ClrUtils.UnWrap to the
        /// zero-or-minus-one type, then chains to the direct constructor.
        /// </summary>
        public CriticalHandleZeroOrMinusOneIsInvalid(VallaRel.Runtime.InteropServices.CriticalHandle criticalhandle) : this(ClrUtils.UnWrap<xWin32.SafeHandles.CriticalHandleZeroOrMinusOneIsInvalid>(criticalhandle)) { }
        /// <summary>
        /// Every conversion of a non-null handle builds a fresh wrapper, so wrapper identity
        /// differs even when the handle underneath is the same.
        /// </summary>
        public static implicit operator CriticalHandleZeroOrMinusOneIsInvalid(xWin32.SafeHandles.CriticalHandleZeroOrMinusOneIsInvalid criticalHandleZeroOrMinusOneIsInvalid) => criticalHandleZeroOrMinusOneIsInvalid == null ? null : new CriticalHandleZeroOrMinusOneIsInvalid(criticalHandleZeroOrMinusOneIsInvalid);
        public static implicit operator xWin32.SafeHandles.CriticalHandleZeroOrMinusOneIsInvalid(CriticalHandleZeroOrMinusOneIsInvalid criticalHandleZeroOrMinusOneIsInvalid) => criticalHandleZeroOrMinusOneIsInvalid == null ? null : criticalHandleZeroOrMinusOneIsInvalid._CriticalHandleZeroOrMinusOneIsInvalid;
        /// <summary>
        /// ClrUtils.UnwrapObject returns object, and the explicit cast throws InvalidCastException
        /// when that object is not this handle type.
        /// </summary>
        public static implicit operator CriticalHandleZeroOrMinusOneIsInvalid(ClrObject rObject) => rObject == null ? null : new CriticalHandleZeroOrMinusOneIsInvalid((xWin32.SafeHandles.CriticalHandleZeroOrMinusOneIsInvalid)ClrUtils.UnwrapObject(rObject));
        public static implicit operator ClrObject(CriticalHandleZeroOrMinusOneIsInvalid criticalHandleZeroOrMinusOneIsInvalid) => criticalHandleZeroOrMinusOneIsInvalid == null ? null : ClrUtils.AsClrObject(criticalHandleZeroOrMinusOneIsInvalid._CriticalHandleZeroOrMinusOneIsInvalid);
        /// <summary>
        /// Per the library type, both 0 and -1 count as invalid: a handle of 0 gives true here,
        /// while the MinusOneIsInvalid variant would give false.
        /// </summary>
        [DispId(0)] public Boolean IsInvalid { get => _CriticalHandleZeroOrMinusOneIsInvalid.IsInvalid; }
        [DispId(1)] public Boolean IsClosed { get => _CriticalHandleZeroOrMinusOneIsInvalid.IsClosed; }
        [DispId(2)] public void Close() => _CriticalHandleZeroOrMinusOneIsInvalid.Close();
        /// <summary>
        /// Disposing through this wrapper disposes the shared handle, so other wrappers over the
        /// same instance will then report IsClosed as true.
        /// </summary>
        [DispId(3)] public void Dispose() => _CriticalHandleZeroOrMinusOneIsInvalid.Dispose();
        [DispId(4)] public void SetHandleAsInvalid() => _CriticalHandleZeroOrMinusOneIsInvalid.SetHandleAsInvalid();
        [DispId(5)] public override String ToString() => _CriticalHandleZeroOrMinusOneIsInvalid.ToString();
        /// <summary>
        /// Unwraps the argument before comparing, so passing another wrapper compares the two
        /// underlying handles by the wrapped type's Equals.
        /// </summary>
        [DispId(6)] public override Boolean Equals(object obj) => _CriticalHandleZeroOrMinusOneIsInvalid.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(7)] public Boolean Equals(ClrObject obj) => _CriticalHandleZeroOrMinusOneIsInvalid.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(8)] public override Int32 GetHashCode() => _CriticalHandleZeroOrMinusOneIsInvalid.GetHashCode();
        [DispId(9)] public VallaRel.Runtime.InteropServices.CriticalHandle AsCriticalHandle() => ClrUtils.Wrap<VallaRel.Runtime.InteropServices.CriticalHandle>(_CriticalHandleZeroOrMinusOneIsInvalid);
        [DispId(10)] public IDisposable AsIDisposable() => ClrUtils.Wrap<IDisposable>(_CriticalHandleZeroOrMinusOneIsInvalid);
        [DispId(11)] public Type GetType() => (Type)_CriticalHandleZeroOrMinusOneIsInvalid.GetType();
        /// <summary>
        /// Returns this wrapper's own runtime type via base.GetType(), not the handle's type, which
        /// GetType above reports.
        /// </summary>
        [DispId(12)] public Type GetWrappedType() => (Type)base.GetType();
        [DispId(13)] public object Unwrap() => _CriticalHandleZeroOrMinusOneIsInvalid;
        [DispId(14)] public IntPtr AsPointer() => ClrUtils.AsPointer(_CriticalHandleZeroOrMinusOneIsInvalid);
        [DispId(15)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_CriticalHandleZeroOrMinusOneIsInvalid);
    }
}
