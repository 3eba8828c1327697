/*
 * Exposes IsUnrestricted from the wrapped permission, plus the type, unwrap and pointer helpers
 * found on each wrapper here.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Security.Permissions;
using VallaRel.Xaml;

namespace VallaRel.Security.Permissions
{
    public partial class IUnrestrictedPermission
    {
        #region Security.Permissions::IUnrestrictedPermission

        /// <summary>
        /// Returns whatever the wrapped framework permission reports about being unrestricted.
        /// </summary>
        [DispId(0)]
        public bool IsUnrestricted() => _IUnrestrictedPermission.IsUnrestricted();

        #endregion

        #region .Net::Object

        /// <summary>
        /// Reports the wrapped object's type, while GetWrappedType reports the wrapper's type.
        /// </summary>
        [DispId(1)]
        public new Type GetType() => _IUnrestrictedPermission.GetType();
        [DispId(2)]
        public Type GetWrappedType() => base.GetType();
        [DispId(3)]
        public object Unwrap() => _IUnrestrictedPermission;

        #endregion

        #region IClrObject

        [DispId(4)]
        public IntPtr AsPointer() => _IUnrestrictedPermission.AsPointer();
        [DispId(5)]
        public ClrObject AsClrObject() => _IUnrestrictedPermission.AsClrObject();

        #endregion

    }
}
