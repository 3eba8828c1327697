using System.Runtime.InteropServices;
using VallaRel.IdentityModel.Configuration;

namespace VallaRel.IdentityModel.Services.Configuration {
	/// <summary>
	///  Helper class for <see cref="System.IdentityModel.Services.Configuration.SystemIdentityModelServicesSection"/> type
	/// </summary>
	public class SystemIdentityModelServicesSectionHelper {
		/// <summary>
		///  Gets section name. Useful for reading values via configuration manager.
		/// </summary>
        [DispId(0)]
        public string SectionName {
			get {
				// Must match the element name the section is registered under in the configuration
				// file. ConfigurationManager.GetSection finds the section only by this exact
				// string.
				return "system.identityModel.services";
			}
		}
		
		/// <summary>
		///  Gets the configuration for the IdentityModel object model as an <see cref="SystemIdentityModelServicesSection"/>
		/// </summary>
		/// <returns>
		///  The configuration for the IdentityModel object model as an <see cref="SystemIdentityModelServicesSection"/>
		/// </returns>
        [DispId(1)]
        public SystemIdentityModelServicesSection Current {
			get {
				// Converted to the wrapper by its implicit operator, so a null Current yields null
				// rather than an empty wrapper.
				return global::System.IdentityModel.Services.Configuration.SystemIdentityModelServicesSection.Current;
			}
		}

        /// <summary>
        ///  Gets the default federation configuration element.
        /// </summary>
        /// <returns>
        ///  The default federation configuration element as an <see cref="FederationConfigurationElement"/>. This element cannot be
        ///  removed when persisting the configuration. 
        /// </returns>
        [DispId(2)]
        public FederationConfigurationElement DefaultFederationConfigurationElement {
            get {
                // Relies on an implicit conversion defined on the wrapper
                // FederationConfigurationElement type.
                return global::System.IdentityModel.Services.Configuration.SystemIdentityModelServicesSection.DefaultFederationConfigurationElement;
            }
        }
    }
}
