/*
 * Exposes the static values of System.Configuration.ProtectedConfiguration as instance properties
 * with DispIds, for callers that reach members only through an object. Each getter reads the
 * static value on every access, and the class keeps no state of its own.
 */
using System.Configuration;

namespace VallaRel.Configuration
{
    /// <summary>
    /// Instances hold no fields, so any two give identical results.
    /// </summary>
    public class ProtectedConfiguration
    {
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string RsaProviderName
        {
            get
            {
                return System.Configuration.ProtectedConfiguration.RsaProviderName;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string DataProtectionProviderName
        {
            get
            {
                return System.Configuration.ProtectedConfiguration.DataProtectionProviderName;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string ProtectedDataSectionName
        {
            get
            {
                return System.Configuration.ProtectedConfiguration.ProtectedDataSectionName;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public ProtectedConfigurationProviderCollection Providers
        {
            get
            {
                // Returns the collection from the static property as is, not a copy built here.
                return System.Configuration.ProtectedConfiguration.Providers;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string DefaultProvider
        {
            get
            {
                return System.Configuration.ProtectedConfiguration.DefaultProvider;
            }
        }
    }
}
