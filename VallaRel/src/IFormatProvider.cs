/*
 * Wraps a System.IFormatProvider for COM callers and converts between it and ClrObject in both
 * directions, passing null through as null. On the way in, the result of UnwrapObject is cast, so
 * an object that does not implement System.IFormatProvider fails with InvalidCastException. Member
 * calls forward to the stored provider, and AsObject hands it to other code in this assembly.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Dynamic;
using System.Runtime.InteropServices;
using System.Security.AccessControl;

namespace VallaRel
{
    [Guid("2df43ec6-a5ef-4a15-bcea-c1caad39084b")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class IFormatProvider : IClrObject
    {
        /// <summary>
        /// Set once in the constructor; every member dereferences it.
        /// </summary>
        private System.IFormatProvider _IFormatProvider;
        public IFormatProvider(System.IFormatProvider iFormatProvider)
        {
            _IFormatProvider = iFormatProvider;
        }
        public static implicit operator IFormatProvider(ClrObject rObject)
        {
            return (rObject != ((ClrObject)null)) ? new IFormatProvider((System.IFormatProvider)(rObject).UnwrapObject()) : (IFormatProvider)null;
        }
        public static implicit operator ClrObject(IFormatProvider iFormatProvider)
        {
            return (iFormatProvider != null) ? iFormatProvider._IFormatProvider.AsClrObject() : (ClrObject)null;
        }
        #region "Internal Wrapping Operators"
        internal System.IFormatProvider AsObject => _IFormatProvider;
        #endregion

        #region "Interface Members"
        [DispId(0)]
        public object GetFormat(Type formatType) => _IFormatProvider.GetFormat(formatType);
        /// <summary>
        /// Performs the same lookup as GetFormat, with the result passed through AsClrObject for
        /// callers that work with ClrObject.
        /// </summary>
        [DispId(1)]
        public ClrObject GetFormat_(Type formatType) => (_IFormatProvider.GetFormat(formatType)).AsClrObject();
        /// <summary>
        /// Hides object.GetType, so callers get the runtime type of the wrapped provider.
        /// GetWrappedType's base.GetType() instead reports this wrapper's own type.
        /// </summary>
        [DispId(2)]
        public Type GetType() { return _IFormatProvider.GetType(); }
        #endregion
        #region IClrObject Members
        [DispId(3)]
        public Type GetWrappedType() => base.GetType();
        [DispId(4)]
        public object Unwrap() => _IFormatProvider;
        [DispId(5)]
        public IntPtr AsPointer() => _IFormatProvider.AsPointer();
        [DispId(6)]
        public ClrObject AsClrObject() => _IFormatProvider.AsClrObject();
        #endregion
    }
}
