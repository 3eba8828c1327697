/*
 * Lets a System.IdentityModel.Configuration.SecurityTokenServiceConfiguration cross into the host
 * as a thin wrapper that holds one reference to it. Implicit conversions move between the wrapper,
 * the wrapped object and the generic ClrObject form, and each one maps null to null, so any of the
 * three can be assigned to another without casts. The DispId-marked members give late-bound
 * callers fixed dispatch ids 0 to 4 for the text, the type, the raw object, a pointer and a
 * ClrObject, each read from the stored reference.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Configuration
{
    /// <summary>
    /// Wraps a System.IdentityModel.Configuration.SecurityTokenServiceConfiguration; the wrappers of this part hand it on through the conversions below.
    /// </summary>
    public class SecurityTokenServiceConfiguration : IClrObject
    {
        /// <summary>
        /// Set only by the constructor and holding the reference itself, so changes made through
        /// the object from Unwrap are visible through every wrapper of that object.
        /// </summary>
        private System.IdentityModel.Configuration.SecurityTokenServiceConfiguration _SecurityTokenServiceConfiguration;

        /// <summary>
        /// Accepts null without a check; ToString and GetType would then throw
        /// NullReferenceException, which is why the conversion operators below never build a
        /// wrapper around null.
        /// </summary>
        public SecurityTokenServiceConfiguration(System.IdentityModel.Configuration.SecurityTokenServiceConfiguration securityTokenServiceConfiguration)
        {
            _SecurityTokenServiceConfiguration = securityTokenServiceConfiguration;
        }

        public static implicit operator SecurityTokenServiceConfiguration(System.IdentityModel.Configuration.SecurityTokenServiceConfiguration securityTokenServiceConfiguration)
        {
            if (securityTokenServiceConfiguration != null)
                return new SecurityTokenServiceConfiguration(securityTokenServiceConfiguration);
            return null;
        }

        public static implicit operator System.IdentityModel.Configuration.SecurityTokenServiceConfiguration(SecurityTokenServiceConfiguration securityTokenServiceConfiguration)
        {
            if (securityTokenServiceConfiguration != null)
                return securityTokenServiceConfiguration._SecurityTokenServiceConfiguration;
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast directly, so a ClrObject that holds some other type throws
        /// InvalidCastException here rather than yielding null.
        /// </summary>
        public static implicit operator SecurityTokenServiceConfiguration(ClrObject rObject)
        {
            if (rObject != null)
                return new SecurityTokenServiceConfiguration((System.IdentityModel.Configuration.SecurityTokenServiceConfiguration)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(SecurityTokenServiceConfiguration securityTokenServiceConfiguration)
        {
            if (securityTokenServiceConfiguration != null)
                return ClrUtils.AsClrObject(securityTokenServiceConfiguration._SecurityTokenServiceConfiguration);
            return null;
        }

        [DispId(0)]
        public override string ToString()
        {
            return _SecurityTokenServiceConfiguration.ToString();
        }

        /// <summary>
        /// Declared with new, so it runs only when called through a reference typed as this
        /// wrapper; through an object reference the caller gets the wrapper's own System.Type, and
        /// here the wrapped object's System.Type is implicitly converted to VallaRel.Type.
        /// </summary>
        [DispId(1)]
        public new VallaRel.Type GetType()
        {
            return _SecurityTokenServiceConfiguration.GetType();
        }

        [DispId(2)]
        public object Unwrap()
        {
            return _SecurityTokenServiceConfiguration;
        }

        [DispId(3)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecurityTokenServiceConfiguration);
        }

        [DispId(4)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityTokenServiceConfiguration);
        }
    }
}
