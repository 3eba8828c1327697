/*
 * Wraps a Microsoft.Win32.SafeHandles.CriticalHandleMinusOneIsInvalid in an IClrObject class whose
 * members carry DispId attributes, so callers bind by dispatch number. Every member forwards to
 * one wrapped instance, so state such as IsClosed is shared with any other wrapper or code holding
 * that same handle. Implicit conversions move values between this wrapper, the raw handle and
 * ClrObject, and ClrUtils does the wrapping and unwrapping for the base-type and ClrObject views.
 */
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using System;
using System.Runtime.InteropServices;
using xWin32 = Microsoft.Win32;

namespace VallaRel.Win32.SafeHandles
{
    public class CriticalHandleMinusOneIsInvalid : IClrObject
    {
        /// <summary>
        /// The one wrapped handle, set only by the constructors; every member below reads it
        /// without checking for null.
        /// </summary>
        private xWin32.SafeHandles.CriticalHandleMinusOneIsInvalid _CriticalHandleMinusOneIsInvalid;
        public CriticalHandleMinusOneIsInvalid(xWin32.SafeHandles.CriticalHandleMinusOneIsInvalid criticalHandleMinusOneIsInvalid) => _CriticalHandleMinusOneIsInvalid = criticalHandleMinusOneIsInvalid;
        /// <summary>
        /// Accepts a wrapper of the base CriticalHandle type, asks ClrUtils.UnWrap for the object
        /// underneath as this derived handle type, and hands it to the direct constructor.
        /// </summary>
        public CriticalHandleMinusOneIsInvalid(VallaRel.Runtime.InteropServices.CriticalHandle criticalhandle) : this(ClrUtils.UnWrap<xWin32.SafeHandles.CriticalHandleMinusOneIsInvalid>(criticalhandle)) { }
        /// <summary>
        /// Null maps to null rather than to a wrapper around null, and each non-null conversion
        /// makes a new wrapper, so converting one handle twice gives two wrapper objects over the
        /// same instance.
        /// </summary>
        public static implicit operator CriticalHandleMinusOneIsInvalid(xWin32.SafeHandles.CriticalHandleMinusOneIsInvalid criticalHandleMinusOneIsInvalid) => criticalHandleMinusOneIsInvalid == null ? null : new CriticalHandleMinusOneIsInvalid(criticalHandleMinusOneIsInvalid);
        public static implicit operator xWin32.SafeHandles.CriticalHandleMinusOneIsInvalid(CriticalHandleMinusOneIsInvalid criticalHandleMinusOneIsInvalid) => criticalHandleMinusOneIsInvalid == null ? null : criticalHandleMinusOneIsInvalid._CriticalHandleMinusOneIsInvalid;
        /// <summary>
        /// The unwrapped object is cast, so a ClrObject holding some other type throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator CriticalHandleMinusOneIsInvalid(ClrObject rObject) => rObject == null ? null : new CriticalHandleMinusOneIsInvalid((xWin32.SafeHandles.CriticalHandleMinusOneIsInvalid)ClrUtils.UnwrapObject(rObject));
        public static implicit operator ClrObject(CriticalHandleMinusOneIsInvalid criticalHandleMinusOneIsInvalid) => criticalHandleMinusOneIsInvalid == null ? null : ClrUtils.AsClrObject(criticalHandleMinusOneIsInvalid._CriticalHandleMinusOneIsInvalid);
        /// <summary>
        /// Follows the library type: a stored value of -1 reads as invalid, while 0 reads as valid.
        /// </summary>
        [DispId(0)] public Boolean IsInvalid { get => _CriticalHandleMinusOneIsInvalid.IsInvalid; }
        [DispId(1)] public Boolean IsClosed { get => _CriticalHandleMinusOneIsInvalid.IsClosed; }
        [DispId(2)] public void Close() => _CriticalHandleMinusOneIsInvalid.Close();
        [DispId(3)] public void Dispose() => _CriticalHandleMinusOneIsInvalid.Dispose();
        [DispId(4)] public void SetHandleAsInvalid() => _CriticalHandleMinusOneIsInvalid.SetHandleAsInvalid();
        [DispId(5)] public override String ToString() => _CriticalHandleMinusOneIsInvalid.ToString();
        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, so the wrapped handle's own
        /// Equals decides the result; GetHashCode forwards the same way to stay consistent with it.
        /// </summary>
        [DispId(6)] public override Boolean Equals(object obj) => _CriticalHandleMinusOneIsInvalid.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(7)] public Boolean Equals(ClrObject obj) => _CriticalHandleMinusOneIsInvalid.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(8)] public override Int32 GetHashCode() => _CriticalHandleMinusOneIsInvalid.GetHashCode();
        [DispId(9)] public VallaRel.Runtime.InteropServices.CriticalHandle AsCriticalHandle() => ClrUtils.Wrap<VallaRel.Runtime.InteropServices.CriticalHandle>(_CriticalHandleMinusOneIsInvalid);
        [DispId(10)] public IDisposable AsIDisposable() => ClrUtils.Wrap<IDisposable>(_CriticalHandleMinusOneIsInvalid);
        [DispId(11)] public Type GetType() => (Type)_CriticalHandleMinusOneIsInvalid.GetType();
        /// <summary>
        /// base.GetType() gives the runtime type of this wrapper class, whereas GetType above gives
        /// the type of the wrapped handle.
        /// </summary>
        [DispId(12)] public Type GetWrappedType() => (Type)base.GetType();
        [DispId(13)] public object Unwrap() => _CriticalHandleMinusOneIsInvalid;
        [DispId(14)] public IntPtr AsPointer() => ClrUtils.AsPointer(_CriticalHandleMinusOneIsInvalid);
        [DispId(15)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_CriticalHandleMinusOneIsInvalid);
    }
}
