/*
 * Forwards the four IStackWalk stack-walk operations to the wrapped object, together with the
 * type, unwrap and pointer helpers.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Security;
using VallaRel.Xaml;

namespace VallaRel.Security
{
    public partial class IStackWalk
    {
        #region Security::IStackWalk

        /// <summary>
        /// Each call runs on the wrapped object; Demand throws SecurityException when a caller on
        /// the stack lacks the permission.
        /// </summary>
        [DispId(0)]
        public void Demand() => _IStackWalk.Demand();
        [DispId(1)]
        public void Assert() => _IStackWalk.Assert();
        [DispId(2)]
        public void Deny() => _IStackWalk.Deny();
        [DispId(3)]
        public void PermitOnly() => _IStackWalk.PermitOnly();

        #endregion

        #region .Net::Object

        /// <summary>
        /// Returns the wrapped object's type, while GetWrappedType returns the wrapper's own type.
        /// </summary>
        [DispId(4)]
        public new Type GetType() => _IStackWalk.GetType();
        [DispId(5)]
        public Type GetWrappedType() => base.GetType();
        [DispId(6)]
        public object Unwrap() => _IStackWalk;

        #endregion

        #region IClrObject

        [DispId(7)]
        public IntPtr AsPointer() => _IStackWalk.AsPointer();
        [DispId(8)]
        public ClrObject AsClrObject() => _IStackWalk.AsClrObject();

        #endregion

    }
}
