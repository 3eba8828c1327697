/*
 * Exposes the framework's static default federation configuration name as an instance property,
 * reading it from FederationConfiguration on every access.
 */
using System.IdentityModel.Services.Configuration;

namespace VallaRel.IdentityModel.Services.Configuration
{
    public class FederationConfigurationHelper
    {
        [System.Runtime.InteropServices.DispIdAttribute(0)] 
        public string DefaultFederationConfigurationName
        {
            get
            {
                return System.IdentityModel.Services.Configuration.FederationConfiguration.DefaultFederationConfigurationName;
            }
        }
    }
}
