using System;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Services
{
    /// <summary>
    /// This is a wrapper object for <see cref="System.IdentityModel.Services.ClaimsPrincipalPermission"/>.
    /// </summary>
    public class ClaimsPrincipalPermission : IClrObject
    {

        /// <summary>
        /// The wrapped claims permission that every member forwards to.
        /// </summary>
        private System.IdentityModel.Services.ClaimsPrincipalPermission _ClaimsPrincipalPermission;
        public ClaimsPrincipalPermission(System.IdentityModel.Services.ClaimsPrincipalPermission claimsPrincipalPermission)
        {
            _ClaimsPrincipalPermission = claimsPrincipalPermission;
        }
        public ClaimsPrincipalPermission(string resource, string action)
        {
            // Both strings are passed through unchanged to the framework constructor.
            _ClaimsPrincipalPermission = new System.IdentityModel.Services.ClaimsPrincipalPermission(resource, action);
        }
        /// <summary>
        /// Wraps a <see cref="System.IdentityModel.Services.ClaimsPrincipalPermission"/> instance in a <see cref="ClaimsPrincipalPermission"/> instance.
        /// </summary>
        /// <param name="claimsPrincipalPermission"></param>
        public static implicit operator ClaimsPrincipalPermission(System.IdentityModel.Services.ClaimsPrincipalPermission claimsPrincipalPermission)
        {
            // A null permission maps to a null wrapper.
            return claimsPrincipalPermission == null ? null : new ClaimsPrincipalPermission(claimsPrincipalPermission);
        }

        /// <summary>
        /// Unwraps a <see cref="ClaimsPrincipalPermission"/> instance to get an underlying <see cref="System.IdentityModel.Services.ClaimsPrincipalPermission"/> instance.
        /// </summary>
        /// <param name="claimsPrincipalPermission"></param>
        public static implicit operator System.IdentityModel.Services.ClaimsPrincipalPermission(ClaimsPrincipalPermission claimsPrincipalPermission)
        {
            return claimsPrincipalPermission == null ? null : claimsPrincipalPermission._ClaimsPrincipalPermission;
        }

        /// <summary>
        /// Convert from a <see cref="ClrObject"/> to a <see cref="ClaimsPrincipalPermission"/> instance.
        /// </summary>
        /// <param name="rObject"></param>
        public static implicit operator ClaimsPrincipalPermission(ClrObject rObject)
        {
            // The unwrapped handle is cast directly, so a handle holding any other type throws
            // InvalidCastException.
            return rObject == null ? null : new ClaimsPrincipalPermission((System.IdentityModel.Services.ClaimsPrincipalPermission)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Converts a <see cref="ClaimsPrincipalPermission"/> instance to a <see cref="ClrObject"/> holding the underlying <see cref="System.IdentityModel.Services.ClaimsPrincipalPermission"/> instance.
        /// </summary>
        /// <param name="claimsPrincipalPermission"></param>
        public static implicit operator ClrObject(ClaimsPrincipalPermission claimsPrincipalPermission)
        {
            return claimsPrincipalPermission == null ? null : ClrUtils.AsClrObject(claimsPrincipalPermission._ClaimsPrincipalPermission);
        }

        /// <summary>
        /// <para>See <see cref="System.IdentityModel.Services.ClaimsPrincipalPermission.Copy()"/></para>
        /// </summary>
        [DispId(0)]
        public VallaRel.Security.IPermission Copy()
        {
            // The framework copy is returned behind the interface wrapper, not as a
            // ClaimsPrincipalPermission wrapper.
            return ClrUtils.Wrap<VallaRel.Security.IPermission>(_ClaimsPrincipalPermission.Copy());
        }


        /// <summary>
        /// <para>See <see cref="System.IdentityModel.Services.ClaimsPrincipalPermission.Demand()"/></para>
        /// </summary>
        [DispId(1)]
        public void Demand()
        {
            _ClaimsPrincipalPermission.Demand();
        }


        /// <summary>
        /// <para>See <see cref="System.IdentityModel.Services.ClaimsPrincipalPermission.Intersect(System.Security.IPermission)"/></para>
        /// </summary>
        [DispId(2)]
        public VallaRel.Security.IPermission Intersect(VallaRel.Security.IPermission target)
        {
            // The target is unwrapped to the framework interface first, and the result is wrapped
            // again as an IPermission.
            return ClrUtils.Wrap<VallaRel.Security.IPermission>(_ClaimsPrincipalPermission.Intersect(ClrUtils.UnWrap<System.Security.IPermission>(target)));
        }


        /// <summary>
        /// <para>See <see cref="System.IdentityModel.Services.ClaimsPrincipalPermission.IsSubsetOf(System.Security.IPermission)"/></para>
        /// </summary>
        [DispId(3)]
        public bool IsSubsetOf(VallaRel.Security.IPermission target)
        {
            // The target is unwrapped to System.Security.IPermission before the comparison.
            return _ClaimsPrincipalPermission.IsSubsetOf(ClrUtils.UnWrap<System.Security.IPermission>(target));
        }


        /// <summary>
        /// <para>See <see cref="System.IdentityModel.Services.ClaimsPrincipalPermission.Union(System.Security.IPermission)"/></para>
        /// </summary>
        [DispId(4)]
        public VallaRel.Security.IPermission Union(VallaRel.Security.IPermission target)
        {
            // Like Intersect, the target is unwrapped first and the result is wrapped as an
            // IPermission.
            return ClrUtils.Wrap<VallaRel.Security.IPermission>(_ClaimsPrincipalPermission.Union(ClrUtils.UnWrap<System.Security.IPermission>(target)));
        }


        /// <summary>
        /// <para>See <see cref="System.IdentityModel.Services.ClaimsPrincipalPermission.FromXml(System.Security.SecurityElement)"/></para>
        /// </summary>
        [DispId(5)]
        public void FromXml(VallaRel.Security.SecurityElement element)
        {
            // The element is converted through the SecurityElement wrapper's implicit conversion.
            _ClaimsPrincipalPermission.FromXml(element);
        }


        /// <summary>
        /// <para>See <see cref="System.IdentityModel.Services.ClaimsPrincipalPermission.ToXml()"/></para>
        /// </summary>
        [DispId(6)]
        public VallaRel.Security.SecurityElement ToXml()
        {
            return _ClaimsPrincipalPermission.ToXml();
        }

        /// <summary>
        /// <para>See <see cref="System.IdentityModel.Services.ClaimsPrincipalPermission.IsUnrestricted()"/></para>
        /// </summary>
        [DispId(7)]
        public bool IsUnrestricted()
        {
            return _ClaimsPrincipalPermission.IsUnrestricted();
        }


        /// <summary>
        /// These methods are inherited from System.Object. For more information on them, see the Microsoft Developer Network (MSDN).
        ///
        /// </summary>
        [DispId(8)]
        public override string ToString()
        {
            return _ClaimsPrincipalPermission.ToString();
        }


        /// <summary>
        /// These methods are inherited from System.Object. For more information on them, see the Microsoft Developer Network (MSDN).
        ///
        /// </summary>
        [DispId(9)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and the permission it holds compare as
            // equal.
            return _ClaimsPrincipalPermission.Equals(ClrUtils.UnwrapObject(obj));
        }


        /// <summary>
        /// These methods are inherited from System.Object. For more information on them, see the Microsoft Developer Network (MSDN).
        /// <para>See <see cref="object.Equals"/></para>
        /// </summary>
        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _ClaimsPrincipalPermission.Equals(ClrUtils.UnwrapObject(obj));
        }


        /// <summary>
        /// These methods are inherited from System.Object. For more information on them, see the Microsoft Developer Network (MSDN).
        ///
        /// </summary>
        [DispId(11)]
        public override int GetHashCode()
        {
            return _ClaimsPrincipalPermission.GetHashCode();
        }
        [DispId(12)]
        public VallaRel.Security.IPermission AsIPermission()
        {
            // These As methods expose the same permission through different interfaces; none of
            // them copies it.
            return ClrUtils.Wrap<VallaRel.Security.IPermission>(_ClaimsPrincipalPermission);
        }
        [DispId(13)]
        public VallaRel.Security.ISecurityEncodable AsISecurityEncodable()
        {
            return ClrUtils.Wrap<VallaRel.Security.ISecurityEncodable>(_ClaimsPrincipalPermission);
        }
        [DispId(14)]
        public VallaRel.Security.Permissions.IUnrestrictedPermission AsIUnrestrictedPermission()
        {
            return ClrUtils.Wrap<VallaRel.Security.Permissions.IUnrestrictedPermission>(_ClaimsPrincipalPermission);
        }
        [DispId(15)]
        public Type GetType()
        {
            // This hides Object.GetType and reports the wrapped permission's type.
            return _ClaimsPrincipalPermission.GetType();
        }
        [DispId(16)]
        public Type GetWrappedType()
        {
            // base.GetType returns the wrapper class itself.
            return base.GetType();
        }
        [DispId(17)]
        public object Unwrap()
        {
            return _ClaimsPrincipalPermission;
        }

        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ClaimsPrincipalPermission);
        }

        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ClaimsPrincipalPermission);
        }
    }
}
