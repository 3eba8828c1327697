/*
 * Wraps a System.EnterpriseServices.SecurityCallContext to expose a call's security details as
 * VallaRel types. Its read-only properties forward to the wrapped context on every read. The
 * properties that return caller identities or the caller list convert the framework results into
 * this namespace's SecurityIdentity and SecurityCallers wrappers. Role checks pass their strings
 * on unchanged. Instances can come from SecurityCallContextHelper.CurrentCall, the constructor, or
 * the implicit conversions, which map null to null.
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
    public class SecurityCallContext : _VallaRel.IClrObject
    {
        private _System_EnterpriseServices.SecurityCallContext _SecurityCallContext;

        public SecurityCallContext(_System_EnterpriseServices.SecurityCallContext securityCallContext)
        {
            // There is no parameterless constructor, so a wrapper can only be made around an
            // existing context.
            _SecurityCallContext =  (_System_EnterpriseServices.SecurityCallContext)securityCallContext;

        }



        public static implicit operator SecurityCallContext(_System_EnterpriseServices.SecurityCallContext securityCallContext)
        {
            return securityCallContext != null ? new SecurityCallContext(securityCallContext) : null;
        }

        public static implicit operator _System_EnterpriseServices.SecurityCallContext(SecurityCallContext securityCallContext)
        {
            return securityCallContext != null ? securityCallContext._SecurityCallContext : null;
        }

        public static implicit operator SecurityCallContext(ClrObject rObject)
        {
            return rObject != null ? new SecurityCallContext((_System_EnterpriseServices.SecurityCallContext)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(SecurityCallContext securityCallContext)
        {
            return securityCallContext != null ? ClrUtils.AsClrObject(securityCallContext._SecurityCallContext) : null;
        }

        [DispId(0)]
        public bool IsSecurityEnabled => _SecurityCallContext.IsSecurityEnabled;

        [DispId(1)]
        public SecurityIdentity DirectCaller => _SecurityCallContext.DirectCaller;

        [DispId(2)]
        public SecurityIdentity OriginalCaller => _SecurityCallContext.OriginalCaller;

        [DispId(3)]
        public int NumCallers => _SecurityCallContext.NumCallers;

        [DispId(4)]
        public int MinAuthenticationLevel => _SecurityCallContext.MinAuthenticationLevel;

        [DispId(5)]
        public SecurityCallers Callers => _SecurityCallContext.Callers;

        [DispId(6)]
        public bool IsCallerInRole(string role)
        {
            // role is passed unchanged and the framework's answer is returned.
            return _SecurityCallContext.IsCallerInRole(role);
        }

        [DispId(7)]
        public bool IsUserInRole(string user, string role)
        {
            return _SecurityCallContext.IsUserInRole(user, role);
        }

        [DispId(8)]
        public override string ToString()
        {
            return _SecurityCallContext.ToString();
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            return _SecurityCallContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _SecurityCallContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _SecurityCallContext.GetHashCode();
        }

        [DispId(12)]
        public _VallaRel.Type GetType()
        {
            return _SecurityCallContext.GetType();
        }

        [DispId(13)]
        public _VallaRel.Type GetWrappedType()
        {
            // Returns this wrapper's class rather than the context type reported by GetType.
            return base.GetType();
        }

        [DispId(14)]
        public object Unwrap()
        {
            return _SecurityCallContext;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecurityCallContext);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityCallContext);
        }

    }

}  // namespace VallaRel.EnterpriseServices
