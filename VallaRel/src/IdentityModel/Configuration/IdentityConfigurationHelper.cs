/*
 * Exposes the static defaults of System.IdentityModel's IdentityConfiguration as read-only
 * instance properties, so a caller holding an instance can read them by numbered dispatch ID. No
 * state is kept; each getter reads the framework value again on every call.
 */
namespace VallaRel.IdentityModel.Configuration
{
	public class IdentityConfigurationHelper
	{
		/// <summary>
		/// DispId values run 0 to 5 in declaration order, and late-bound callers bind to these
		/// numbers, so changing a number changes which default an existing caller receives.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.TimeSpan DefaultMaxClockSkew
		{
			// The cast names the type the framework member already has, so it only restates it;
			// the other getters follow the same pattern.
			get { return (System.TimeSpan) System.IdentityModel.Configuration.IdentityConfiguration.DefaultMaxClockSkew; }
		}
		[System.Runtime.InteropServices.DispId(1)]
		public System.ServiceModel.Security.X509CertificateValidationMode DefaultCertificateValidationMode
		{
			get { return (System.ServiceModel.Security.X509CertificateValidationMode) System.IdentityModel.Configuration.IdentityConfiguration.DefaultCertificateValidationMode; }
		}
		[System.Runtime.InteropServices.DispId(2)]
		public System.Type DefaultIssuerNameRegistryType
		{
			get { return (System.Type) System.IdentityModel.Configuration.IdentityConfiguration.DefaultIssuerNameRegistryType; }
		}
		[System.Runtime.InteropServices.DispId(3)]
		public System.Security.Cryptography.X509Certificates.X509RevocationMode DefaultRevocationMode
		{
			get { return (System.Security.Cryptography.X509Certificates.X509RevocationMode) System.IdentityModel.Configuration.IdentityConfiguration.DefaultRevocationMode; }
		}
		[System.Runtime.InteropServices.DispId(4)]
		public System.Security.Cryptography.X509Certificates.StoreLocation DefaultTrustedStoreLocation
		{
			get { return (System.Security.Cryptography.X509Certificates.StoreLocation) System.IdentityModel.Configuration.IdentityConfiguration.DefaultTrustedStoreLocation; }
		}
		[System.Runtime.InteropServices.DispId(5)]
		public string DefaultServiceName
		{
			get { return (string) System.IdentityModel.Configuration.IdentityConfiguration.DefaultServiceName; }
		}
	}
}
