/*
 * Wraps the identity library's configuration-based issuer name registry so that COM clients can
 * reach it through the IClrObject default interface. Every member forwards to one held registry
 * instance. Trusted issuers added here or loaded from configuration are therefore the ones that
 * later issuer-name lookups consult. Implicit operators convert between the wrapper, the wrapped
 * library type and ClrObject, turning null into null. The As... methods hand the same instance
 * back under other wrapper types.
 */
namespace VallaRel.IdentityModel.Tokens
{
    using System;
    using System.Xml;
    using System.IdentityModel.Tokens;
    using System.Security.Cryptography.X509Certificates;
    using System.Runtime.InteropServices;

    using VallaRel.Common;
    using VallaRel.Collections.Generic;
    using VallaRel.IdentityModel.Configuration;

    /// <summary>
    /// No class interface is generated, so COM callers bind through IClrObject and the DispId
    /// numbers below. Renumbering a member changes what existing late-bound callers end up
    /// invoking.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    public class ConfigurationBasedIssuerNameRegistry : IClrObject
    {
        /// <summary>
        /// The wrapped registry; every member reads or changes this one instance rather than a
        /// copy.
        /// </summary>
        private System.IdentityModel.Tokens.ConfigurationBasedIssuerNameRegistry _ConfigurationBasedIssuerNameRegistry;

        #region Constructors
        
        /// <summary>
        /// Keeps the given reference as is, so this wrapper and any other holder of that registry
        /// share its trusted-issuer entries.
        /// </summary>
        public ConfigurationBasedIssuerNameRegistry(System.IdentityModel.Tokens.ConfigurationBasedIssuerNameRegistry configurationBasedIssuerNameRegistry)
        {
            _ConfigurationBasedIssuerNameRegistry = configurationBasedIssuerNameRegistry;
        }
        
        public ConfigurationBasedIssuerNameRegistry()
        {
            _ConfigurationBasedIssuerNameRegistry = new System.IdentityModel.Tokens.ConfigurationBasedIssuerNameRegistry();
        }
        
        /// <summary>
        /// Unwraps a general registry wrapper to the configuration-based type and chains to the
        /// first constructor, so a value obtained as IssuerNameRegistry can be viewed through this
        /// class.
        /// </summary>
        public ConfigurationBasedIssuerNameRegistry(IssuerNameRegistry ssuernameregistry) : this(ClrUtils.UnWrap<System.IdentityModel.Tokens.ConfigurationBasedIssuerNameRegistry>(ssuernameregistry)) { }
        
        #endregion
        
        #region Type Conversion Operations
        
        /// <summary>
        /// Each conversion builds a new wrapper, so two conversions of the same registry give
        /// distinct wrapper objects; comparing them relies on Equals, not on reference identity.
        /// </summary>
        public static implicit operator ConfigurationBasedIssuerNameRegistry(System.IdentityModel.Tokens.ConfigurationBasedIssuerNameRegistry configurationBasedIssuerNameRegistry)
        {
            if (configurationBasedIssuerNameRegistry != null)
                return new ConfigurationBasedIssuerNameRegistry(configurationBasedIssuerNameRegistry);
            return null;
        }
        
        public static implicit operator System.IdentityModel.Tokens.ConfigurationBasedIssuerNameRegistry(ConfigurationBasedIssuerNameRegistry configurationBasedIssuerNameRegistry)
        {
            if (configurationBasedIssuerNameRegistry != null)
                return configurationBasedIssuerNameRegistry._ConfigurationBasedIssuerNameRegistry;
            return null;
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds an object of some other
        /// type.
        /// </summary>
        public static implicit operator ConfigurationBasedIssuerNameRegistry(ClrObject rObject)
        {
            if (rObject != null)
                return new ConfigurationBasedIssuerNameRegistry((System.IdentityModel.Tokens.ConfigurationBasedIssuerNameRegistry)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(ConfigurationBasedIssuerNameRegistry configurationBasedIssuerNameRegistry)
        {
            if (configurationBasedIssuerNameRegistry != null)
                return ClrUtils.AsClrObject(configurationBasedIssuerNameRegistry._ConfigurationBasedIssuerNameRegistry);
            return null;
        }

        #endregion
        
        #region Exposed Properties and Methods

        [DispId(0)]
        public GenericIDictionary ConfiguredTrustedIssuers
        {
            // Reads the wrapped registry's thumbprint-to-name map on every call, so entries added
            // through AddTrustedIssuer or LoadCustomConfiguration are visible on the next read.
            get { return ClrUtils.Wrap<GenericIDictionary>(_ConfigurationBasedIssuerNameRegistry.ConfiguredTrustedIssuers); }
        }

        [DispId(1)]
        public void LoadCustomConfiguration(VallaRel.Xml.XmlNodeList customConfiguration)
        {
            _ConfigurationBasedIssuerNameRegistry.LoadCustomConfiguration(customConfiguration);
        }

        [DispId(2)]
        public string GetIssuerName(SecurityToken securityToken)
        {
            return _ConfigurationBasedIssuerNameRegistry.GetIssuerName(securityToken);
        }

        [DispId(3)]
        public void AddTrustedIssuer(string certificateThumbprint, string name)
        {
            // Adds to the same thumbprint-to-name map that GetIssuerName consults when it resolves
            // a token's issuer.
            _ConfigurationBasedIssuerNameRegistry.AddTrustedIssuer(certificateThumbprint, name);
        }

        [DispId(4)]
        public string GetIssuerName(SecurityToken securityToken, string requestedIssuerName)
        {
            return _ConfigurationBasedIssuerNameRegistry.GetIssuerName(securityToken, requestedIssuerName);
        }

        [DispId(5)]
        public string GetWindowsIssuerName()
        {
            return _ConfigurationBasedIssuerNameRegistry.GetWindowsIssuerName();
        }

        [DispId(6)]
        public override string ToString()
        {
            return _ConfigurationBasedIssuerNameRegistry.ToString();
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so comparing against another wrapper of the same
            // registry compares the underlying objects.
            return _ConfigurationBasedIssuerNameRegistry.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _ConfigurationBasedIssuerNameRegistry.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            // Hashes the wrapped registry so the result stays consistent with Equals, which also
            // compares wrapped objects.
            return _ConfigurationBasedIssuerNameRegistry.GetHashCode();
        }

        #endregion
        
        #region Explicit Interface Operations

        [DispId(10)]
        public IssuerNameRegistry AsIssuerNameRegistry()
        {
            // Returns the same instance under the base registry wrapper, so the result shares
            // state with this object.
            return ClrUtils.Wrap<IssuerNameRegistry>(_ConfigurationBasedIssuerNameRegistry);
        }

        [DispId(11)]
        public ICustomIdentityConfiguration AsICustomIdentityConfiguration()
        {
            return ClrUtils.Wrap<ICustomIdentityConfiguration>(_ConfigurationBasedIssuerNameRegistry);
        }

        #endregion
        
        #region Wrapped Object Extend
        
        [DispId(12)]
        public VallaRel.Type GetType()
        {
            // Reports the wrapped registry's type, converted to VallaRel.Type.
            return _ConfigurationBasedIssuerNameRegistry.GetType();
        }
        
        [DispId(13)]
        public Type GetWrappedType()
        {
            // base.GetType() yields the runtime type of this wrapper object itself, not the type
            // of the wrapped registry.
            return base.GetType();
        }
        
        [DispId(14)]
        public object Unwrap()
        {
            return _ConfigurationBasedIssuerNameRegistry;
        }
        
        [DispId(15)]
        public VallaRel.IntPtr AsPointer()
        {
            // Hands out a pointer to the wrapped registry rather than to this wrapper.
            return ClrUtils.AsPointer(_ConfigurationBasedIssuerNameRegistry);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ConfigurationBasedIssuerNameRegistry);
        }
        
        #endregion
    }
}
