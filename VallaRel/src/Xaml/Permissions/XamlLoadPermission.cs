/*
 * Wraps System.Xaml.Permissions.XamlLoadPermission, the permission that controls which XAML access
 * levels may be loaded. It can build one from a single access level, a PermissionState, a wrapped
 * sequence of levels, or a CodeAccessPermission wrapper, and conversions link it with the
 * framework type and ClrObject.
 */
using System.Collections.Generic;
using System.Xaml;
using System.Xaml.Permissions;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Xaml;
using VallaRel.Collections.Generic;
using VallaRel.Security;
using VallaRel.Xaml.Permissions;

namespace VallaRel.Xaml.Permissions
{
    [ClassInterface(ClassInterfaceType.None)]
    public partial class XamlLoadPermission : IClrObject
    {
        System.Xaml.Permissions.XamlLoadPermission _XamlLoadPermission;

        public XamlLoadPermission(System.Xaml.Permissions.XamlLoadPermission xamlLoadPermission) => _XamlLoadPermission = xamlLoadPermission;
        /// <summary>
        /// The VallaRel access level becomes the framework XamlAccessLevel through an explicit cast
        /// before construction.
        /// </summary>
        public XamlLoadPermission(VallaRel.Xaml.Permissions.XamlAccessLevel allowedAccess) => _XamlLoadPermission = new System.Xaml.Permissions.XamlLoadPermission((System.Xaml.Permissions.XamlAccessLevel)allowedAccess);
        /// <summary>
        /// PermissionState.Unrestricted grants all access, and PermissionState.None grants none.
        /// </summary>
        public XamlLoadPermission(System.Security.Permissions.PermissionState state) => _XamlLoadPermission = new System.Xaml.Permissions.XamlLoadPermission(state);
        /// <summary>
        /// The wrapped sequence is unwrapped and cast to IEnumerable&lt;XamlAccessLevel&gt;, so a
        /// sequence of any other element type makes the cast throw InvalidCastException.
        /// </summary>
        public XamlLoadPermission(VallaRel.Collections.Generic.GenericIEnumerable allowedAccess) => _XamlLoadPermission = new System.Xaml.Permissions.XamlLoadPermission((System.Collections.Generic.IEnumerable<System.Xaml.Permissions.XamlAccessLevel>)VallaRel.Common.ClrUtils.UnwrapObject(allowedAccess));
        /// <summary>
        /// Chains to the framework-type constructor after ClrUtils.UnWrap extracts a
        /// XamlLoadPermission, so the wrapper passed in is expected to hold one.
        /// </summary>
        public XamlLoadPermission(VallaRel.Security.CodeAccessPermission codeaccesspermission) : this(VallaRel.Common.ClrUtils.UnWrap<System.Xaml.Permissions.XamlLoadPermission>(codeaccesspermission)) { }


        public static implicit operator XamlLoadPermission(System.Xaml.Permissions.XamlLoadPermission xamlLoadPermission) => (xamlLoadPermission != null) ? new XamlLoadPermission(xamlLoadPermission) : null;
        public static implicit operator System.Xaml.Permissions.XamlLoadPermission(XamlLoadPermission xamlLoadPermission) => (xamlLoadPermission != null) ? xamlLoadPermission._XamlLoadPermission : null;
        /// <summary>
        /// A null ClrObject yields null, and a non-XamlLoadPermission object makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static implicit operator XamlLoadPermission(ClrObject rObject) => (rObject != null) ? new XamlLoadPermission((System.Xaml.Permissions.XamlLoadPermission)ClrUtils.UnwrapObject(rObject)) : null;
        public static implicit operator ClrObject(XamlLoadPermission xamlLoadPermission) => (xamlLoadPermission != null) ? xamlLoadPermission._XamlLoadPermission.AsClrObject() : null;
    }
}
