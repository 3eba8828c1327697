/*
 * Wraps a System.IdentityModel.Tokens.SecurityTokenHandlerConfiguration so the host can hold, pass
 * and inspect it. Implicit operators convert the wrapper to and from the raw configuration and
 * ClrObject, returning null whenever the source is null, and build a new wrapper on each
 * conversion into this type. The DispId members 0 to 4 form the late-bound surface, each
 * delegating to the one stored reference.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
    /// <summary>
    /// Wraps a System.IdentityModel.Tokens.SecurityTokenHandlerConfiguration; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class SecurityTokenHandlerConfiguration : IClrObject
    {
        private System.IdentityModel.Tokens.SecurityTokenHandlerConfiguration _SecurityTokenHandlerConfiguration;

        /// <summary>
        /// Takes the configuration as given with no null check; a wrapper built here around null
        /// throws NullReferenceException from ToString and GetType, a case the operators avoid by
        /// returning null.
        /// </summary>
        public SecurityTokenHandlerConfiguration(System.IdentityModel.Tokens.SecurityTokenHandlerConfiguration securityTokenHandlerConfiguration)
        {
            _SecurityTokenHandlerConfiguration = securityTokenHandlerConfiguration;
        }

        public static implicit operator SecurityTokenHandlerConfiguration(System.IdentityModel.Tokens.SecurityTokenHandlerConfiguration securityTokenHandlerConfiguration)
        {
            if (securityTokenHandlerConfiguration != null)
                return new SecurityTokenHandlerConfiguration(securityTokenHandlerConfiguration);
            return null;
        }

        /// <summary>
        /// Hands back the exact stored instance, so going from wrapper to configuration and back
        /// yields a new wrapper around the same object, not the original wrapper.
        /// </summary>
        public static implicit operator System.IdentityModel.Tokens.SecurityTokenHandlerConfiguration(SecurityTokenHandlerConfiguration securityTokenHandlerConfiguration)
        {
            if (securityTokenHandlerConfiguration != null)
                return securityTokenHandlerConfiguration._SecurityTokenHandlerConfiguration;
            return null;
        }

        /// <summary>
        /// The value from UnwrapObject is cast directly; a ClrObject that wraps another type throws
        /// InvalidCastException here.
        /// </summary>
        public static implicit operator SecurityTokenHandlerConfiguration(ClrObject rObject)
        {
            if (rObject != null)
                return new SecurityTokenHandlerConfiguration((System.IdentityModel.Tokens.SecurityTokenHandlerConfiguration)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(SecurityTokenHandlerConfiguration securityTokenHandlerConfiguration)
        {
            if (securityTokenHandlerConfiguration != null)
                return ClrUtils.AsClrObject(securityTokenHandlerConfiguration._SecurityTokenHandlerConfiguration);
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _SecurityTokenHandlerConfiguration.ToString();
        }

        /// <summary>
        /// Declared with new, so a call through an object-typed reference gets the wrapper's own
        /// type instead; the configuration's System.Type is implicitly converted to VallaRel.Type.
        /// </summary>
        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _SecurityTokenHandlerConfiguration.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _SecurityTokenHandlerConfiguration;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecurityTokenHandlerConfiguration);
        }

        /// <summary>
        /// Same result as the ClrObject conversion operator for a non-null wrapper; only the
        /// operator handles a null wrapper, returning null.
        /// </summary>
        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityTokenHandlerConfiguration);
        }
    }
}
