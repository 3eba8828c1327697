/*
 * Wraps a System.IdentityModel.Selectors.SecurityTokenManager so VallaRel callers can use it
 * through IClrObject and numbered dispatch ids. Every member forwards to the one inner object in
 * _SecurityTokenManager. Arguments are converted from wrapper types to System types on the way in,
 * and results are converted back on the way out. The four implicit operators move a value between
 * the wrapper, the System object and a ClrObject without explicit calls, and each turns null into
 * null. The token-creation methods pass straight through, so the concrete inner manager decides
 * which provider, serializer or authenticator comes back.
 */
using System;
using VallaRel.Common;
using VallaRel.IdentityModel.Selectors;

namespace VallaRel.IdentityModel.Selectors
{
    public class SecurityTokenManager : IClrObject
    {
        /// <summary>
        /// This is the only state, and it is set only in the constructor, so every call on this
        /// wrapper reaches the same System manager.
        /// </summary>
        private System.IdentityModel.Selectors.SecurityTokenManager _SecurityTokenManager;
        /// <summary>
        /// Stores the argument as given. Unlike the implicit conversions it does not check for
        /// null, and a wrapper built around null throws NullReferenceException on its first
        /// forwarded call.
        /// </summary>
        public SecurityTokenManager(System.IdentityModel.Selectors.SecurityTokenManager securityTokenManager)
        {
            this._SecurityTokenManager = securityTokenManager;
        }

        public static implicit operator
            SecurityTokenManager(System.IdentityModel.Selectors.SecurityTokenManager securityTokenManager)
        {
            if (securityTokenManager != null) return new
                SecurityTokenManager(securityTokenManager);
            return null;
        }

        public static implicit operator
            System.IdentityModel.Selectors.SecurityTokenManager(SecurityTokenManager securityTokenManager)
        {
            if (securityTokenManager != null) return
                securityTokenManager._SecurityTokenManager;
            return null;
        }

        public static implicit operator SecurityTokenManager(ClrObject rObject)
        {
            if (rObject != null) return new
                SecurityTokenManager((System.IdentityModel.Selectors.SecurityTokenManager)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator
            ClrObject(SecurityTokenManager securityTokenManager)
        {
            if (securityTokenManager != null) return
                ClrUtils.AsClrObject(securityTokenManager._SecurityTokenManager);
            return null;
        }

        /// <summary>
        /// The DispId values number the members in order for late-bound callers; renumbering one
        /// changes which member such a caller invokes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public SecurityTokenProvider CreateSecurityTokenProvider(SecurityTokenRequirement tokenRequirement)
        {
            return (SecurityTokenProvider)_SecurityTokenManager.CreateSecurityTokenProvider((System.IdentityModel.Selectors.SecurityTokenRequirement)tokenRequirement);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public SecurityTokenSerializer CreateSecurityTokenSerializer(SecurityTokenVersion version)
        {
            return (SecurityTokenSerializer)_SecurityTokenManager.CreateSecurityTokenSerializer((System.IdentityModel.Selectors.SecurityTokenVersion)version);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public SecurityTokenAuthenticator CreateSecurityTokenAuthenticator(
            SecurityTokenRequirement tokenRequirement, out SecurityTokenResolver outOfBandTokenResolver)
        {
            // C# requires an out parameter to be assigned before the method returns; it gets a
            // default here and receives its real value after the inner call.
            outOfBandTokenResolver = ClrUtils.GetDefault<SecurityTokenResolver>();
            // A local of the System type receives the inner out value, because an out argument
            // must match the parameter type exactly and the wrapper type cannot be passed.
            System.IdentityModel.Selectors.SecurityTokenResolver _outOfBandTokenResolver = (System.IdentityModel.Selectors.SecurityTokenResolver)ClrUtils.GetDefault<System.IdentityModel.Selectors.SecurityTokenResolver>();
            System.IdentityModel.Selectors.SecurityTokenAuthenticator ret = _SecurityTokenManager.CreateSecurityTokenAuthenticator((System.IdentityModel.Selectors.SecurityTokenRequirement)tokenRequirement, out _outOfBandTokenResolver); outOfBandTokenResolver = (SecurityTokenResolver)_outOfBandTokenResolver;
            return (SecurityTokenAuthenticator)ret;
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _SecurityTokenManager.ToString();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper equals another wrapper or the bare
            // System object when the inner objects are equal. GetHashCode also forwards, so equal
            // wrappers hash alike.
            return _SecurityTokenManager.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _SecurityTokenManager.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _SecurityTokenManager.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType and reports the runtime type of the inner System object, not of
        /// this wrapper; GetWrappedType gives the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public new Type GetType()
        {
            return (Type)_SecurityTokenManager.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            return (object)_SecurityTokenManager;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecurityTokenManager);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityTokenManager);
        }
    }
}
