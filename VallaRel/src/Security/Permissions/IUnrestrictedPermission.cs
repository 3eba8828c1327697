/*
 * Wraps a System.Security.Permissions.IUnrestrictedPermission for COM callers. Instances come from
 * direct construction or from a ClrObject conversion, and AsObject gives code in this assembly the
 * raw interface.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.Security.Permissions
{
    [ClassInterface(ClassInterfaceType.None)]
    public partial class IUnrestrictedPermission : IClrObject
    {
        System.Security.Permissions.IUnrestrictedPermission _IUnrestrictedPermission;

        public IUnrestrictedPermission(System.Security.Permissions.IUnrestrictedPermission iUnrestrictedPermission) => _IUnrestrictedPermission = iUnrestrictedPermission;

        /// <summary>
        /// Null maps to null, and an object that does not implement IUnrestrictedPermission makes
        /// the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator IUnrestrictedPermission(ClrObject rObject) => (rObject != null) ? new IUnrestrictedPermission((System.Security.Permissions.IUnrestrictedPermission)ClrUtils.UnwrapObject(rObject)) : null;
        public static implicit operator ClrObject(IUnrestrictedPermission iUnrestrictedPermission) => (iUnrestrictedPermission != null) ? iUnrestrictedPermission._IUnrestrictedPermission.AsClrObject() : null;
        /// <summary>
        /// Gives code in this assembly the framework interface directly rather than this wrapper.
        /// </summary>
        internal System.Security.Permissions.IUnrestrictedPermission AsObject => _IUnrestrictedPermission;
    }
}
