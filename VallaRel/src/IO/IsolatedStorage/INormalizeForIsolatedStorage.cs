/*
 * Wraps an isolated-storage normalizer so COM or script callers can invoke it through late-bound
 * dispatch, and converts between the wrapper and ClrObject in both directions. The wrapped
 * instance is set once in the constructor and every member reads that same field.
 */
using System;
using System.IO.IsolatedStorage;
using System.Runtime.InteropServices;

using VallaRel.Common;

namespace VallaRel.IO.IsolatedStorage
{
    /// <summary>
    /// AutoDual makes COM build a dual class interface from the public members, so adding or
    /// reordering members changes that interface for early-bound clients; the fixed GUID keeps the
    /// class identity stable.
    /// </summary>
    [GuidAttribute("91985f0e-f3bd-42d7-85b9-eb67e304923f"), ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class INormalizeForIsolatedStorage : IClrObject
    {
        private System.IO.IsolatedStorage.INormalizeForIsolatedStorage _INormalizeForIsolatedStorage;

        public INormalizeForIsolatedStorage(System.IO.IsolatedStorage.INormalizeForIsolatedStorage iNormalizeForIsolatedStorage)
        {
            _INormalizeForIsolatedStorage = iNormalizeForIsolatedStorage;
        }

        public static implicit operator INormalizeForIsolatedStorage(ClrObject rObject)
        {
            // A null ClrObject yields null; otherwise the unwrapped value is cast directly, so an
            // object of any other type throws InvalidCastException here.
            return rObject == null ? null : new INormalizeForIsolatedStorage((System.IO.IsolatedStorage.INormalizeForIsolatedStorage)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(INormalizeForIsolatedStorage iNormalizeForIsolatedStorage)
        {
            return iNormalizeForIsolatedStorage == null ? null : ClrUtils.AsClrObject(iNormalizeForIsolatedStorage._INormalizeForIsolatedStorage);
        }

        internal System.IO.IsolatedStorage.INormalizeForIsolatedStorage AsObject => _INormalizeForIsolatedStorage;

        [DispId(0)]
        public object Normalize()
        {
            return _INormalizeForIsolatedStorage.Normalize();
        }

        [DispId(1)]
        public ClrObject Normalize_()
        {
            return ClrUtils.AsClrObject(_INormalizeForIsolatedStorage.Normalize());
        }

        [DispId(2)]
        public new Type GetType()
        {
            return _INormalizeForIsolatedStorage.GetType();
        }

        /// <summary>
        /// Reports the runtime type of this wrapper class itself, while GetType above reports the
        /// wrapped object's type.
        /// </summary>
        [DispId(3)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(4)]
        public object Unwrap()
        {
            return _INormalizeForIsolatedStorage;
        }

        [DispId(5)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_INormalizeForIsolatedStorage);
        }

        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_INormalizeForIsolatedStorage);
        }
    }
}
