/*
 * Forwards XamlLoadPermission's permission algebra, access checks and stack-walk calls to the
 * wrapped framework permission. Permission arguments arrive as IPermission wrappers and are
 * unwrapped with ClrUtils.UnWrap, and permission results are wrapped again with ClrUtils.Wrap.
 * SecurityElement values pass through implicit conversions. The As... members hand the same
 * framework object to ClrUtils.Wrap under each base class or interface it implements, so callers
 * can reach members declared by CodeAccessPermission, IPermission, ISecurityEncodable, IStackWalk
 * and IUnrestrictedPermission.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xaml;
using System.Xaml.Permissions;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Security;
using VallaRel.Security.Permissions;
using VallaRel.Xaml.Permissions;

namespace VallaRel.Xaml.Permissions
{
    public partial class XamlLoadPermission
    {
        #region Xaml.Permissions::XamlLoadPermission

        [DispId(0)]
        public VallaRel.Collections.Generic.GenericIList AllowedAccess
        {
            // The property is read-only: each get wraps the framework list of allowed levels as a
            // GenericIList, and with no setter the levels come only from construction or FromXml.
            get => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIList>(_XamlLoadPermission.AllowedAccess);

        }

        /// <summary>
        /// The target is unwrapped to the framework IPermission, and the framework implementation
        /// rejects a permission of another type with ArgumentException.
        /// </summary>
        [DispId(1)]
        public bool IsSubsetOf(VallaRel.Security.IPermission target) => _XamlLoadPermission.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target));
        [DispId(2)]
        public VallaRel.Security.IPermission Copy() => ClrUtils.Wrap<VallaRel.Security.IPermission>(_XamlLoadPermission.Copy());
        /// <summary>
        /// Replaces this permission's state from the element, so AllowedAccess and IsUnrestricted
        /// reflect the XML afterward.
        /// </summary>
        [DispId(3)]
        public void FromXml(VallaRel.Security.SecurityElement elem) => _XamlLoadPermission.FromXml(elem);
        /// <summary>
        /// The VallaRel level is cast to the framework XamlAccessLevel, and the framework
        /// permission decides whether its allowed access covers it.
        /// </summary>
        [DispId(4)]
        public bool Includes(VallaRel.Xaml.Permissions.XamlAccessLevel requestedAccess) => _XamlLoadPermission.Includes((System.Xaml.Permissions.XamlAccessLevel)requestedAccess);
        /// <summary>
        /// Intersect and Union leave this permission unchanged and return a new one, which is
        /// wrapped again as an IPermission.
        /// </summary>
        [DispId(5)]
        public VallaRel.Security.IPermission Intersect(VallaRel.Security.IPermission target) => ClrUtils.Wrap<VallaRel.Security.IPermission>(_XamlLoadPermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target)));
        [DispId(6)]
        public VallaRel.Security.SecurityElement ToXml() => _XamlLoadPermission.ToXml();
        [DispId(7)]
        public VallaRel.Security.IPermission Union(VallaRel.Security.IPermission other) => ClrUtils.Wrap<VallaRel.Security.IPermission>(_XamlLoadPermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(other)));
        /// <summary>
        /// True for a permission built with PermissionState.Unrestricted or read from XML that
        /// marked it unrestricted.
        /// </summary>
        [DispId(8)]
        public bool IsUnrestricted() => _XamlLoadPermission.IsUnrestricted();
        /// <summary>
        /// Demand, Assert and PermitOnly act on the wrapped permission; Demand throws
        /// SecurityException when a caller lacks it.
        /// </summary>
        [DispId(9)]
        public void Demand() => _XamlLoadPermission.Demand();
        [DispId(10)]
        public void Assert() => _XamlLoadPermission.Assert();
        [DispId(11)]
        public void PermitOnly() => _XamlLoadPermission.PermitOnly();
        [DispId(12)]
        public override string ToString() => _XamlLoadPermission.ToString();
        /// <summary>
        /// The argument is unwrapped by ClrUtils.UnwrapObject before the framework Equals compares
        /// it, and GetHashCode delegates the same way.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj) => _XamlLoadPermission.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(14)]
        public bool Equals(ClrObject obj) => _XamlLoadPermission.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(15)]
        public override int GetHashCode() => _XamlLoadPermission.GetHashCode();
        #endregion


        #region Security::CodeAccessPermission

        /// <summary>
        /// Each As... method wraps the same framework object under a different wrapper type, so
        /// calls through the result act on this permission.
        /// </summary>
        [DispId(16)]
        public VallaRel.Security.CodeAccessPermission AsCodeAccessPermission() => ClrUtils.Wrap<VallaRel.Security.CodeAccessPermission>(_XamlLoadPermission);

        #endregion


        #region Security::IPermission

        [DispId(17)]
        public VallaRel.Security.IPermission AsIPermission() => ClrUtils.Wrap<VallaRel.Security.IPermission>(_XamlLoadPermission);

        #endregion


        #region Security::ISecurityEncodable

        [DispId(18)]
        public VallaRel.Security.ISecurityEncodable AsISecurityEncodable() => ClrUtils.Wrap<VallaRel.Security.ISecurityEncodable>(_XamlLoadPermission);

        #endregion


        #region Security::IStackWalk

        [DispId(19)]
        public VallaRel.Security.IStackWalk AsIStackWalk() => ClrUtils.Wrap<VallaRel.Security.IStackWalk>(_XamlLoadPermission);

        #endregion


        #region Security.Permissions::IUnrestrictedPermission

        [DispId(20)]
        public VallaRel.Security.Permissions.IUnrestrictedPermission AsIUnrestrictedPermission() => ClrUtils.Wrap<VallaRel.Security.Permissions.IUnrestrictedPermission>(_XamlLoadPermission);

        #endregion


        #region .Net::Object

        /// <summary>
        /// Reports the wrapped permission's type, while GetWrappedType reports this wrapper's type.
        /// </summary>
        [DispId(21)]
        public new Type GetType() => _XamlLoadPermission.GetType();
        [DispId(22)]
        public Type GetWrappedType() => base.GetType();
        [DispId(23)]
        public object Unwrap() => _XamlLoadPermission;

        #endregion

        #region IClrObject

        /// <summary>
        /// Both calls act on the wrapped framework permission, not on this wrapper.
        /// </summary>
        [DispId(24)]
        public IntPtr AsPointer() => _XamlLoadPermission.AsPointer();
        [DispId(25)]
        public ClrObject AsClrObject() => _XamlLoadPermission.AsClrObject();

        #endregion

    }
}
