using System;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Services.Configuration
{
    /// <summary>
    /// This is a wrapper object for <see cref="System.IdentityModel.Services.Configuration.FederationConfiguration"/>.
    /// </summary>
    public class FederationConfiguration : IClrObject
    {

        /// <summary>
        /// The wrapped federation configuration. Property reads and writes change it directly, so
        /// other holders of the same object see the changes.
        /// </summary>
        private System.IdentityModel.Services.Configuration.FederationConfiguration _FederationConfiguration;
        public FederationConfiguration(System.IdentityModel.Services.Configuration.FederationConfiguration federationConfiguration)
        {
            _FederationConfiguration = federationConfiguration;
        }
        /// <summary>
        /// This creates a new framework configuration through its parameterless constructor.
        /// </summary>
        public FederationConfiguration()
        {
            _FederationConfiguration = new System.IdentityModel.Services.Configuration.FederationConfiguration();
        }
        /// <summary>
        /// The loadConfig argument is passed through unchanged to the framework constructor.
        /// </summary>
        public FederationConfiguration(bool loadConfig)
        {
            _FederationConfiguration = new System.IdentityModel.Services.Configuration.FederationConfiguration(loadConfig);
        }
        /// <summary>
        /// The name is passed through unchanged, so the framework decides which named configuration
        /// to load.
        /// </summary>
        public FederationConfiguration(string federationConfigurationName)
        {
            _FederationConfiguration = new System.IdentityModel.Services.Configuration.FederationConfiguration(federationConfigurationName);
        }
        /// <summary>
        /// Wraps a <see cref="System.IdentityModel.Services.Configuration.FederationConfiguration"/> instance in a <see cref="FederationConfiguration"/> instance.
        /// </summary>
        /// <param name="federationConfiguration"></param>
        public static implicit operator FederationConfiguration(System.IdentityModel.Services.Configuration.FederationConfiguration federationConfiguration)
        {
            // A null configuration maps to a null wrapper rather than a wrapper around null.
            return federationConfiguration == null ? null : new FederationConfiguration(federationConfiguration);
        }

        /// <summary>
        /// Unwraps a <see cref="FederationConfiguration"/> instance to get an underlying <see cref="System.IdentityModel.Services.Configuration.FederationConfiguration"/> instance.
        /// </summary>
        /// <param name="federationConfiguration"></param>
        public static implicit operator System.IdentityModel.Services.Configuration.FederationConfiguration(FederationConfiguration federationConfiguration)
        {
            return federationConfiguration == null ? null : federationConfiguration._FederationConfiguration;
        }

        /// <summary>
        /// Convert from a <see cref="ClrObject"/> to a <see cref="FederationConfiguration"/> instance.
        /// </summary>
        /// <param name="rObject"></param>
        public static implicit operator FederationConfiguration(ClrObject rObject)
        {
            // The unwrapped handle is cast directly, so a handle holding any other type throws
            // InvalidCastException.
            return rObject == null ? null : new FederationConfiguration((System.IdentityModel.Services.Configuration.FederationConfiguration)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Converts a <see cref="FederationConfiguration"/> instance to a <see cref="ClrObject"/> holding the underlying <see cref="System.IdentityModel.Services.Configuration.FederationConfiguration"/> instance.
        /// </summary>
        /// <param name="federationConfiguration"></param>
        public static implicit operator ClrObject(FederationConfiguration federationConfiguration)
        {
            return federationConfiguration == null ? null : ClrUtils.AsClrObject(federationConfiguration._FederationConfiguration);
        }

        /// <summary>
        /// Gets a value that indicates whether the federation configuration has been initialized.
        /// <para>See <see cref="System.IdentityModel.Services.Configuration.FederationConfiguration.IsInitialized"/></para>
        /// </summary>
        [DispId(0)]
        public bool IsInitialized
        {
            get
            {
                return _FederationConfiguration.IsInitialized;
            }
        }

        /// <summary>
        /// Gets or sets the identity configuration for the underlying <see cref="FederationConfiguration"/> object.
        /// <para>See <see cref="System.IdentityModel.Services.Configuration.FederationConfiguration.IdentityConfiguration"/></para>
        /// </summary>
        [DispId(1)]
        public VallaRel.IdentityModel.Configuration.IdentityConfiguration IdentityConfiguration
        {
            get
            {
                // Each read returns a new wrapper, created through the IdentityConfiguration
                // wrapper's implicit conversion.
                return _FederationConfiguration.IdentityConfiguration;
            }

            set
            {
                // The value is unwrapped by implicit conversion before it is stored on the
                // framework object.
                _FederationConfiguration.IdentityConfiguration = value;
            }

        }

        /// <summary>
        /// Gets or sets the WS-Federation configuration. It holds WSFed_specific configuration that goes in the flat file.
        /// <para>See <see cref="System.IdentityModel.Services.Configuration.FederationConfiguration.WsFederationConfiguration"/></para>
        /// </summary>
        [DispId(2)]
        public WsFederationConfiguration WsFederationConfiguration
        {
            get
            {
                // Each read wraps the framework object anew, so the wrapper's identity is not
                // preserved between reads.
                return _FederationConfiguration.WsFederationConfiguration;
            }

            set
            {
                _FederationConfiguration.WsFederationConfiguration = value;
            }

        }

        /// <summary>
        /// Gets or sets the cookie handler.
        /// <para>See <see cref="System.IdentityModel.Services.Configuration.FederationConfiguration.CookieHandler"/></para>
        /// </summary>
        [DispId(3)]
        public CookieHandler CookieHandler
        {
            get
            {
                // Each read wraps the framework cookie handler anew; the handler itself is shared,
                // not copied.
                return _FederationConfiguration.CookieHandler;
            }

            set
            {
                _FederationConfiguration.CookieHandler = value;
            }

        }

        /// <summary>
        /// Gets or sets the Custom element from the configuration file.
        /// <para>See <see cref="System.IdentityModel.Services.Configuration.FederationConfiguration.CustomElement"/></para>
        /// </summary>
        [DispId(4)]
        public VallaRel.Xml.XmlElement CustomElement
        {
            get
            {
                // The XML element is converted in both directions through the VallaRel.Xml wrapper
                // conversions.
                return _FederationConfiguration.CustomElement;
            }

            set
            {
                _FederationConfiguration.CustomElement = value;
            }

        }

        /// <summary>
        /// Gets the name of this configuration object.
        /// <para>See <see cref="System.IdentityModel.Services.Configuration.FederationConfiguration.Name"/></para>
        /// </summary>
        [DispId(5)]
        public string Name
        {
            get
            {
                return _FederationConfiguration.Name;
            }
        }

        /// <summary>
        /// Gets or sets the service certificate.
        /// <para>See <see cref="System.IdentityModel.Services.Configuration.FederationConfiguration.ServiceCertificate"/></para>
        /// </summary>
        [DispId(6)]
        public VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 ServiceCertificate
        {
            get
            {
                // The certificate is converted through the X509Certificate2 wrapper conversions;
                // the certificate is passed by reference, not copied.
                return _FederationConfiguration.ServiceCertificate;
            }

            set
            {
                _FederationConfiguration.ServiceCertificate = value;
            }

        }

        /// <summary>
        /// <para>See <see cref="System.IdentityModel.Services.Configuration.FederationConfiguration.Initialize()"/></para>
        /// </summary>
        [DispId(7)]
        public void Initialize()
        {
            // This forwards to the framework Initialize, and afterwards IsInitialized reports the
            // framework's state.
            _FederationConfiguration.Initialize();
        }


        /// <summary>
        /// These methods are inherited from System.Object. For more information on them, see the Microsoft Developer Network (MSDN).
        ///
        /// </summary>
        [DispId(8)]
        public override string ToString()
        {
            return _FederationConfiguration.ToString();
        }


        /// <summary>
        /// These methods are inherited from System.Object. For more information on them, see the Microsoft Developer Network (MSDN).
        ///
        /// </summary>
        [DispId(9)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and the configuration it holds compare
            // as equal.
            return _FederationConfiguration.Equals(ClrUtils.UnwrapObject(obj));
        }


        /// <summary>
        /// These methods are inherited from System.Object. For more information on them, see the Microsoft Developer Network (MSDN).
        /// <para>See <see cref="object.Equals"/></para>
        /// </summary>
        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _FederationConfiguration.Equals(ClrUtils.UnwrapObject(obj));
        }


        /// <summary>
        /// These methods are inherited from System.Object. For more information on them, see the Microsoft Developer Network (MSDN).
        ///
        /// </summary>
        [DispId(11)]
        public override int GetHashCode()
        {
            return _FederationConfiguration.GetHashCode();
        }
        [DispId(12)]
        public Type GetType()
        {
            // This hides Object.GetType and reports the wrapped configuration's type.
            return _FederationConfiguration.GetType();
        }
        [DispId(13)]
        public Type GetWrappedType()
        {
            // base.GetType returns the wrapper class itself.
            return base.GetType();
        }
        [DispId(14)]
        public object Unwrap()
        {
            return _FederationConfiguration;
        }

        [DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_FederationConfiguration);
        }

        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_FederationConfiguration);
        }
    }
}
