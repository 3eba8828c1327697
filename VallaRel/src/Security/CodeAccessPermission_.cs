/*
 * Delegates each CodeAccessPermission operation to the wrapped framework object. Wrapper arguments
 * are unwrapped with ClrUtils.UnWrap or UnwrapObject, and permission results are wrapped again
 * with ClrUtils.Wrap. SecurityElement values cross the boundary in both directions through
 * SecurityElement's implicit conversions. The As... members expose the same wrapped object under
 * the interface wrappers it implements. The DispId values fix the identifier each late-bound COM
 * caller dispatches on, so renumbering them changes which member a cached identifier reaches.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.AccessControl;
using VallaRel;
using VallaRel.Common;
using VallaRel.Security;
using VallaRel.Security.Principal;
using VallaRel.Xaml;

namespace VallaRel.Security
{
    public partial class CodeAccessPermission
    {
        #region Security::CodeAccessPermission

        /// <summary>
        /// Demand throws SecurityException when a caller higher on the stack lacks this permission,
        /// and returns normally otherwise.
        /// </summary>
        [DispId(0)]
        public void Demand() => _CodeAccessPermission.Demand();
        [DispId(1)]
        public void Assert() => _CodeAccessPermission.Assert();
        [DispId(2)]
        public void PermitOnly() => _CodeAccessPermission.PermitOnly();
        /// <summary>
        /// The argument is unwrapped to System.Security.IPermission before the framework Union
        /// runs, and the result is wrapped again, so callers deal only in wrapper types on both
        /// sides.
        /// </summary>
        [DispId(3)]
        public VallaRel.Security.IPermission Union(VallaRel.Security.IPermission other) => ClrUtils.Wrap<VallaRel.Security.IPermission>(_CodeAccessPermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(other)));
        /// <summary>
        /// Inside this namespace the return type resolves to the VallaRel SecurityElement wrapper,
        /// so the framework element is wrapped by the implicit conversion, and a null result stays
        /// null.
        /// </summary>
        [DispId(4)]
        public SecurityElement ToXml() => _CodeAccessPermission.ToXml();
        /// <summary>
        /// elem converts implicitly to the framework SecurityElement, and a null wrapper arrives as
        /// null.
        /// </summary>
        [DispId(5)]
        public void FromXml(VallaRel.Security.SecurityElement elem) => _CodeAccessPermission.FromXml(elem);
        [DispId(6)]
        public override string ToString() => _CodeAccessPermission.ToString();
        [DispId(7)]
        public VallaRel.Security.IPermission Copy() => ClrUtils.Wrap<VallaRel.Security.IPermission>(_CodeAccessPermission.Copy());
        [DispId(8)]
        public VallaRel.Security.IPermission Intersect(VallaRel.Security.IPermission target) => ClrUtils.Wrap<VallaRel.Security.IPermission>(_CodeAccessPermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target)));
        [DispId(9)]
        public bool IsSubsetOf(VallaRel.Security.IPermission target) => _CodeAccessPermission.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target));

        #endregion


        #region .Net::Object

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the framework Equals compares it
        /// with the wrapped permission. GetHashCode below delegates the same way, so values that
        /// compare equal also hash alike.
        /// </summary>
        [DispId(10)]
        public override bool Equals(object obj) => _CodeAccessPermission.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(11)]
        public bool Equals(ClrObject obj) => _CodeAccessPermission.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(12)]
        public override int GetHashCode() => _CodeAccessPermission.GetHashCode();

        #endregion


        #region Security::IPermission

        [DispId(13)]
        public VallaRel.Security.IPermission AsIPermission() => ClrUtils.Wrap<VallaRel.Security.IPermission>(_CodeAccessPermission);

        #endregion


        #region Security::ISecurityEncodable

        [DispId(14)]
        public VallaRel.Security.ISecurityEncodable AsISecurityEncodable() => ClrUtils.Wrap<VallaRel.Security.ISecurityEncodable>(_CodeAccessPermission);

        #endregion


        #region Security::IStackWalk

        [DispId(15)]
        public VallaRel.Security.IStackWalk AsIStackWalk() => ClrUtils.Wrap<VallaRel.Security.IStackWalk>(_CodeAccessPermission);

        #endregion


        #region .Net::Object

        /// <summary>
        /// Hides object.GetType and reports the wrapped object's runtime type; GetWrappedType
        /// returns this wrapper's own type instead.
        /// </summary>
        [DispId(16)]
        public new Type GetType() => _CodeAccessPermission.GetType();
        [DispId(17)]
        public Type GetWrappedType() => base.GetType();
        [DispId(18)]
        public object Unwrap() => _CodeAccessPermission;

        #endregion


        #region IClrObject

        /// <summary>
        /// Both calls act on the wrapped framework object, not on this wrapper.
        /// </summary>
        [DispId(19)]
        public IntPtr AsPointer() => _CodeAccessPermission.AsPointer();
        [DispId(20)]
        public ClrObject AsClrObject() => _CodeAccessPermission.AsClrObject();

        #endregion

    }
}
