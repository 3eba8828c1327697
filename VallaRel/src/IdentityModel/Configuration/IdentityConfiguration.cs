using System;
using System.Linq;

using System.ServiceModel;
using System.ServiceModel.Security;
using System.IdentityModel.Configuration;
using System.Security.Cryptography.X509Certificates;
using VallaRel.Common;

using VallaRel.IdentityModel.Tokens;
using VallaRel.IdentityModel.Selectors;
using VallaRel.Security.Claims;
using VallaRel.Security.Cryptography.X509Certificates;

namespace VallaRel.IdentityModel.Configuration
{
    //
    // Summary:
    //     Provides configuration information that contains settings relevant to the
    //     Windows Identity Foundation (WIF) classes that are used in the Windows Communication
    //     Foundation (WCF) stack when validating security tokens.
    public class IdentityConfiguration :
        VallaRel.IClrObject
    {
        /// <summary>
        /// The wrapped WIF configuration. All token-validation settings below read and write it
        /// directly.
        /// </summary>
        private System.IdentityModel.Configuration.IdentityConfiguration _IdentityConfiguration;

        public IdentityConfiguration(System.IdentityModel.Configuration.IdentityConfiguration identityConfiguration)
        {
            this._IdentityConfiguration = identityConfiguration;
        }


        public IdentityConfiguration()
        {
            this._IdentityConfiguration = new System.IdentityModel.Configuration.IdentityConfiguration();
        }


        /// <summary>
        /// The certificate wrapper is converted to the framework X509Certificate2 before it is
        /// passed in.
        /// </summary>
        public IdentityConfiguration(VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 serviceCertificate)
        {
            this._IdentityConfiguration = new System.IdentityModel.Configuration.IdentityConfiguration((System.Security.Cryptography.X509Certificates.X509Certificate2)serviceCertificate);
        }


        //
        // Summary:
        //     Initializes a new instance of the System.ServiceModel.Selectors.IdentityConfiguration
        //     class with the default values.
        public IdentityConfiguration(bool loadConfig)
        {
            // Passing false skips loading settings from the application configuration file and
            // leaves the defaults in place.
            this._IdentityConfiguration = new System.IdentityModel.Configuration.IdentityConfiguration(loadConfig);
        }


        public IdentityConfiguration(bool loadConfig, VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 serviceCertificate)
        {
            // Combines the loadConfig choice with an explicit service certificate.
            this._IdentityConfiguration = new System.IdentityModel.Configuration.IdentityConfiguration(loadConfig, (System.Security.Cryptography.X509Certificates.X509Certificate2)serviceCertificate);
        }


        //
        // Summary:
        //     Initializes a new instance of the System.ServiceModel.Selectors.IdentityConfiguration
        //     class with the name indicated by the identityConfigurationName parameter.
        //
        // Parameters:
        //   identityConfigurationName:
        //     A string that contains the name of the System.IdentityModel.Configuration.IdentityConfiguration
        //     object to be used.
        public IdentityConfiguration(string identityConfigurationName)
        {
            // The name selects a named identity configuration element from the application
            // configuration file.
            this._IdentityConfiguration = new System.IdentityModel.Configuration.IdentityConfiguration(identityConfigurationName);
        }


        public IdentityConfiguration(string identityConfigurationName, VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 serviceCertificate)
        {
            this._IdentityConfiguration = new System.IdentityModel.Configuration.IdentityConfiguration(identityConfigurationName, (System.Security.Cryptography.X509Certificates.X509Certificate2)serviceCertificate);
        }


        /// <summary>
        /// Null maps to null, matching the other wrappers, so an unset configuration stays null for
        /// the host.
        /// </summary>
        public static implicit operator IdentityConfiguration(System.IdentityModel.Configuration.IdentityConfiguration identityConfiguration)
        {
            if (identityConfiguration != null)
            {
                return new IdentityConfiguration(identityConfiguration);
            }
            else
            {
                return null;
            }
        }


        public static implicit operator System.IdentityModel.Configuration.IdentityConfiguration(IdentityConfiguration identityConfiguration)
        {
            if (identityConfiguration != null)
            {
                return identityConfiguration._IdentityConfiguration;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// The handle must hold a WIF IdentityConfiguration, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator IdentityConfiguration(VallaRel.ClrObject rObject)
        {
            if (rObject != (VallaRel.ClrObject)null)
            {
                return new IdentityConfiguration((System.IdentityModel.Configuration.IdentityConfiguration)Common.ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }


        public static implicit operator VallaRel.ClrObject(IdentityConfiguration identityConfiguration)
        {
            if (identityConfiguration != null)
            {
                return Common.ClrUtils.AsClrObject(identityConfiguration._IdentityConfiguration);
            }
            else
            {
                return null;
            }
        }


        //
        // Summary:
        //     Gets or sets the System.IdentityModel.Tokens.AudienceRestriction for this
        //     System.ServiceModel.Selectors.IdentityConfiguration object.
        //
        // Returns:
        //     A System.IdentityModel.Tokens.AudienceRestriction that contains information
        //     based on namespace restrictions.
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public AudienceRestriction AudienceRestriction
        {
            get
            {
                return (AudienceRestriction)this._IdentityConfiguration.AudienceRestriction;
            }
            set
            {
                // Tokens are checked against these audience settings. Change them before
                // Initialize, since the handlers take their settings at that point.
                this._IdentityConfiguration.AudienceRestriction = (System.IdentityModel.Tokens.AudienceRestriction)value;
            }
        }


        //
        // Summary:
        //     Gets or sets the System.IdentityModel.Configuration.IdentityModelCaches to
        //     use with this System.ServiceModel.Selectors.IdentityConfiguration instance.
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public IdentityModelCaches Caches
        {
            get
            {
                return (IdentityModelCaches)this._IdentityConfiguration.Caches;
            }
            set
            {
                this._IdentityConfiguration.Caches = (System.IdentityModel.Configuration.IdentityModelCaches)value;
            }
        }


        //
        // Summary:
        //     Gets or sets the System.ServiceModel.X509CertificateValidationMode used to
        //     validate certificates in this System.ServiceModel.Selectors.IdentityConfiguration.
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public System.ServiceModel.Security.X509CertificateValidationMode CertificateValidationMode
        {
            get
            {
                return this._IdentityConfiguration.CertificateValidationMode;
            }
            set
            {
                // Only takes effect when CertificateValidator is left unset; an explicit validator
                // is used instead.
                this._IdentityConfiguration.CertificateValidationMode = value;
            }
        }


        //
        // Summary:
        //     Gets or sets the System.IdentityModel.Selectors.X509CertificateValidator used
        //     to validate certificates.
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public X509CertificateValidator CertificateValidator
        {
            get
            {
                return (X509CertificateValidator)this._IdentityConfiguration.CertificateValidator;
            }
            set
            {
                this._IdentityConfiguration.CertificateValidator = (System.IdentityModel.Selectors.X509CertificateValidator)value;
            }
        }


        //
        // Summary:
        //     Gets or sets the Common.Security.Claims.ClaimsAuthenticationManager that is
        //     used when a Common.Security.Claims.ClaimsPrincipal is created.
        //
        // Returns:
        //     A Common.Security.Claims.ClaimsAuthenticationManager instance or null if the
        //     Common.Security.Claims.ClaimsAuthenticationManager has not been set.
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public ClaimsAuthenticationManager ClaimsAuthenticationManager
        {
            get
            {
                return (ClaimsAuthenticationManager)this._IdentityConfiguration.ClaimsAuthenticationManager;
            }
            set
            {
                this._IdentityConfiguration.ClaimsAuthenticationManager = (System.Security.Claims.ClaimsAuthenticationManager)value;
            }
        }


        //
        // Summary:
        //     Gets or sets the Common.Security.Claims.ClaimsAuthorizationManager instance
        //     that is used for authorization decisions.
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public ClaimsAuthorizationManager ClaimsAuthorizationManager
        {
            get
            {
                return (ClaimsAuthorizationManager)this._IdentityConfiguration.ClaimsAuthorizationManager;
            }
            set
            {
                this._IdentityConfiguration.ClaimsAuthorizationManager = (System.Security.Claims.ClaimsAuthorizationManager)value;
            }
        }


        //
        // Summary:
        //     Gets or sets a value that indicates whether detection of replayed tokens have
        //     been set using System.IdentityModel.Configuration.TokenReplayCacheConfiguration
        //     element.
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public bool DetectReplayedTokens
        {
            get
            {
                return this._IdentityConfiguration.DetectReplayedTokens;
            }
            set
            {
                // Replay detection keeps token IDs for TokenReplayCacheExpirationPeriod, so both
                // settings work together.
                this._IdentityConfiguration.DetectReplayedTokens = value;
            }
        }


        //
        // Summary:
        //     Gets a value that indicates whether this System.IdentityModel.Configuration.IdentityConfiguration
        //     object has been initialized previously.
        //
        // Returns:
        //     The value true if this System.IdentityModel.Configuration.IdentityConfiguration
        //     object has been previously initialized using the System.ServiceModel.Selectors.IdentityConfiguration.Initialize
        //     method; otherwise, false.
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public bool IsInitialized
        {
            get
            {
                // Becomes true after Initialize; settings changed after that point may not reach
                // the token handlers.
                return this._IdentityConfiguration.IsInitialized;
            }
        }


        //
        // Summary:
        //     Gets or sets the maximum clock skew. The maximum time difference between the
        //     system time of a relying party server and an issuer server. The default is
        //     5 minutes.
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public TimeSpan MaxClockSkew
        {
            get
            {
                return (TimeSpan)this._IdentityConfiguration.MaxClockSkew;
            }
            set
            {
                // This tolerance widens token validity in both directions. For example, a skew of
                // 5 minutes accepts a token that expires at 10:00 until 10:05.
                this._IdentityConfiguration.MaxClockSkew = (System.TimeSpan)value;
            }
        }


        //
        // Summary:
        //     Gets the name of this System.IdentityModel.Configuration.IdentityConfiguration
        //     object.
        //
        // Returns:
        //     A string that contains the name of the IdentityConfiguration object.
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public string Name
        {
            get
            {
                return this._IdentityConfiguration.Name;
            }
        }


        //
        // Summary:
        //     Gets or sets the System.IdentityModel.Tokens.IssuerNameRegistry to be used
        //     for security tokens used by this System.ServiceModel.Selectors.IdentityConfiguration.
        //
        // Returns:
        //     The System.IdentityModel.Tokens.IssuerNameRegistry instance, or null if a
        //     System.IdentityModel.Tokens.IssuerNameRegistry object has not been set.
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public IssuerNameRegistry IssuerNameRegistry
        {
            get
            {
                return (IssuerNameRegistry)this._IdentityConfiguration.IssuerNameRegistry;
            }
            set
            {
                // A null registry leaves token issuers unresolved, and tokens then fail
                // validation.
                this._IdentityConfiguration.IssuerNameRegistry = (System.IdentityModel.Tokens.IssuerNameRegistry)value;
            }
        }


        //
        // Summary:
        //     Gets or sets the service certificate to be used for constructing identity tokens
        //     in this System.IdentityModel.Configuration.IdentityConfiguration object.
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 ServiceCertificate
        {
            get
            {
                return (VallaRel.Security.Cryptography.X509Certificates.X509Certificate2)this._IdentityConfiguration.ServiceCertificate;
            }
            set
            {
                // The certificate wrapper is converted to the framework X509Certificate2 on the
                // way in and wrapped again on the way out, so the wrapper object is new on each
                // read.
                this._IdentityConfiguration.ServiceCertificate = (System.Security.Cryptography.X509Certificates.X509Certificate2)value;
            }
        }


        //
        // Summary:
        //     Gets or sets the System.IdentityModel.Selectors.SecurityTokenResolver that
        //     is used for issued tokens.
        //
        // Returns:
        //     A System.IdentityModel.Selectors.SecurityTokenResolver object, or null if the
        //     System.IdentityModel.Selectors.SecurityTokenResolver object has not been set.
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public SecurityTokenResolver IssuerTokenResolver
        {
            get
            {
                return (SecurityTokenResolver)this._IdentityConfiguration.IssuerTokenResolver;
            }
            set
            {
                this._IdentityConfiguration.IssuerTokenResolver = (System.IdentityModel.Selectors.SecurityTokenResolver)value;
            }
        }


        //
        // Summary:
        //     Gets or sets a value indicating whether the certificate revocation list should
        //     be checked when the certificate chain is built.
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public System.Security.Cryptography.X509Certificates.X509RevocationMode RevocationMode
        {
            get
            {
                return this._IdentityConfiguration.RevocationMode;
            }
            set
            {
                // NoCheck skips the revocation list check; Online and Offline consult it while the
                // certificate chain is built.
                this._IdentityConfiguration.RevocationMode = value;
            }
        }


        //
        // Summary:
        //     Gets or sets the System.IdentityModel.Selectors.SecurityTokenResolver instance
        //     to use when resolving the token for the input service certificate.
        //
        // Returns:
        //     The System.IdentityModel.Selectors.SecurityTokenResolver used to look up tokens.
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public SecurityTokenResolver ServiceTokenResolver
        {
            get
            {
                return (SecurityTokenResolver)this._IdentityConfiguration.ServiceTokenResolver;
            }
            set
            {
                this._IdentityConfiguration.ServiceTokenResolver = (System.IdentityModel.Selectors.SecurityTokenResolver)value;
            }
        }


        //
        // Summary:
        //     Gets or sets a value that indicates whether the bootstrap token should be
        //     saved in the desired Common.Security.Claims.ClaimsPrincipal.
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public bool SaveBootstrapContext
        {
            get
            {
                return this._IdentityConfiguration.SaveBootstrapContext;
            }
            set
            {
                this._IdentityConfiguration.SaveBootstrapContext = value;
            }
        }


        //
        // Summary:
        //     Gets the System.IdentityModel.Tokens.SecurityTokenHandlerCollectionManager
        //     object for this System.ServiceModel.Selectors.IdentityConfiguration object.
        //
        // Returns:
        //     The System.IdentityModel.Tokens.SecurityTokenHandlerCollectionManager associated
        //     with the configuration.
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public SecurityTokenHandlerCollectionManager SecurityTokenHandlerCollectionManager
        {
            get
            {
                // Read-only: handlers are changed through the returned manager, which shares state
                // with the configuration.
                return (SecurityTokenHandlerCollectionManager)this._IdentityConfiguration.SecurityTokenHandlerCollectionManager;
            }
        }


        //
        // Summary:
        //     Gets the System.IdentityModel.Tokens.SecurityTokenHandlerCollection from the
        //     default System.IdentityModel.Tokens.SecurityTokenHandlerCollection.
        //
        // Returns:
        //     The System.IdentityModel.Tokens.SecurityTokenHandlerCollection when using
        //     the default System.IdentityModel.Tokens.SecurityTokenHandlerCollection; otherwise,
        //     nothing is returned.
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public SecurityTokenHandlerCollection SecurityTokenHandlers
        {
            get
            {
                // Returns the default handler collection; edits to it change how this
                // configuration parses tokens.
                return (SecurityTokenHandlerCollection)this._IdentityConfiguration.SecurityTokenHandlers;
            }
        }


        //
        // Summary:
        //     Gets or sets the System.TimeSpan value that specifies how long a token ID
        //     is cached.
        //
        // Returns:
        //     A System.TimeSpan that specifies how long a token ID is cached.
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public TimeSpan TokenReplayCacheExpirationPeriod
        {
            get
            {
                return (TimeSpan)this._IdentityConfiguration.TokenReplayCacheExpirationPeriod;
            }
            set
            {
                // IDs of seen tokens stay in the cache this long. A shorter period than the token
                // lifetime lets a replay pass after the entry expires.
                this._IdentityConfiguration.TokenReplayCacheExpirationPeriod = (System.TimeSpan)value;
            }
        }


        //
        // Summary:
        //     Gets or sets a value that specifies the store location for certificate authority
        //     (CA) and "trusted people" certificates in a chain.
        //
        // Returns:
        //     A value indicating the location of the Computer Name store.
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public System.Security.Cryptography.X509Certificates.StoreLocation TrustedStoreLocation
        {
            get
            {
                return this._IdentityConfiguration.TrustedStoreLocation;
            }
            set
            {
                // Sets the store used for chain trust and peer trust lookups, for example
                // CurrentUser or LocalMachine.
                this._IdentityConfiguration.TrustedStoreLocation = value;
            }
        }


        //
        // Summary:
        //     Initializes this System.ServiceModel.Selectors.IdentityConfiguration object.
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void Initialize()
        {
            // Call after all settings are made. It applies them to the token handlers and sets
            // IsInitialized.
            this._IdentityConfiguration.Initialize();
        }


        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public override string ToString()
        {
            return this._IdentityConfiguration.ToString();
        }


        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public override bool Equals(object obj)
        {
            // Equality is the wrapped configuration's own, reached after the argument is
            // unwrapped.
            return this._IdentityConfiguration.Equals(obj.UnwrapObject());
        }


        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._IdentityConfiguration.Equals(obj.UnwrapObject());
        }


        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public override int GetHashCode()
        {
            return this._IdentityConfiguration.GetHashCode();
        }


        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public new Type GetType()
        {
            // Reports the WIF type instead of the wrapper's type.
            return (Type)this._IdentityConfiguration.GetType();
        }


        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }


        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public object Unwrap()
        {
            return this._IdentityConfiguration;
        }


        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(this._IdentityConfiguration);
        }


        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(this._IdentityConfiguration);
        }
    }
}
