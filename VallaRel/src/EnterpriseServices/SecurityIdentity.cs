/*
 * Wraps a System.EnterpriseServices.SecurityIdentity so the account and authentication details of
 * one caller can be read through VallaRel types. Each property forwards to the wrapped identity on
 * every read. The impersonation and authentication levels are returned as framework enum values
 * without wrapping. The same null-preserving implicit conversions as the other wrappers link it
 * with the framework type and ClrObject, and SecurityCallContext and SecurityCallers use them to
 * hand out these wrappers.
 */
using System;
using System.EnterpriseServices;
using System.Runtime.InteropServices;
using VallaRel.Common;

using _VallaRel = VallaRel;
using _System = System;
using _System_EnterpriseServices = System.EnterpriseServices;

namespace VallaRel.EnterpriseServices
{
    public class SecurityIdentity : _VallaRel.IClrObject
    {
        private _System_EnterpriseServices.SecurityIdentity _SecurityIdentity;

        /// <summary>
        /// Holds the given identity; the implicit conversion call this only with non-null values,
        /// but direct callers are not checked.
        /// </summary>
        public SecurityIdentity(_System_EnterpriseServices.SecurityIdentity securityIdentity)
        {
            _SecurityIdentity =  (_System_EnterpriseServices.SecurityIdentity)securityIdentity;

        }



        public static implicit operator SecurityIdentity(_System_EnterpriseServices.SecurityIdentity securityIdentity)
        {
            return securityIdentity != null ? new SecurityIdentity(securityIdentity) : null;
        }

        public static implicit operator _System_EnterpriseServices.SecurityIdentity(SecurityIdentity securityIdentity)
        {
            return securityIdentity != null ? securityIdentity._SecurityIdentity : null;
        }

        public static implicit operator SecurityIdentity(ClrObject rObject)
        {
            return rObject != null ? new SecurityIdentity((_System_EnterpriseServices.SecurityIdentity)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(SecurityIdentity securityIdentity)
        {
            return securityIdentity != null ? ClrUtils.AsClrObject(securityIdentity._SecurityIdentity) : null;
        }

        [DispId(0)]
        public string AccountName => _SecurityIdentity.AccountName;

        [DispId(1)]
        public int AuthenticationService => _SecurityIdentity.AuthenticationService;

        [DispId(2)]
        public _System_EnterpriseServices.ImpersonationLevelOption ImpersonationLevel => _SecurityIdentity.ImpersonationLevel;

        [DispId(3)]
        public _System_EnterpriseServices.AuthenticationOption AuthenticationLevel => _SecurityIdentity.AuthenticationLevel;

        [DispId(4)]
        public override string ToString()
        {
            return _SecurityIdentity.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _SecurityIdentity.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _SecurityIdentity.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _SecurityIdentity.GetHashCode();
        }

        [DispId(8)]
        public _VallaRel.Type GetType()
        {
            return _SecurityIdentity.GetType();
        }

        [DispId(9)]
        public _VallaRel.Type GetWrappedType()
        {
            // Returns this wrapper's class, not the identity type that GetType reports.
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _SecurityIdentity;
        }

        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecurityIdentity);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityIdentity);
        }

    }

}  // namespace VallaRel.EnterpriseServices
