/*
 * Exposes the framework's static FederationManagement helpers as instance methods, so callers can
 * build application federation metadata and update identity-provider trust information using
 * wrapper types only. The class keeps no state. Each method converts its wrapper arguments, calls
 * the matching static framework method and converts the result back. The overloads that take a
 * MetadataSerializer pass it through that wrapper's implicit conversion, which turns a null
 * wrapper into null.
 */
namespace VallaRel.IdentityModel.Services
{
    using VallaRel.Collections.ObjectModel;
    using VallaRel.Common;
    using VallaRel.Security.Cryptography.X509Certificates;
    using VallaRel.Xml;
    using System.Runtime.InteropServices;

    public class FederationManagement
    {
        /// <summary>
        /// Both collections are unwrapped and cast to the exact framework collection types, so a
        /// collection of any other element type throws InvalidCastException before the framework is
        /// called.
        /// </summary>
        [DispId(0)]
        public XmlReader CreateApplicationFederationMetadata(VallaRel.Uri applicationUri, X509Certificate2 certificate, GenericCollection claimsRequired, System.IdentityModel.Services.ApplicationType applicationType, GenericCollection audienceUris)
        {
            return System.IdentityModel.Services.FederationManagement.CreateApplicationFederationMetadata(applicationUri, certificate, (System.Collections.ObjectModel.Collection<System.IdentityModel.Metadata.DisplayClaim>)ClrUtils.UnwrapObject(claimsRequired), applicationType, (System.Collections.ObjectModel.Collection<System.Uri>)ClrUtils.UnwrapObject(audienceUris));
        }

        [DispId(1)]
        public XmlReader UpdateIdentityProviderTrustInfo(XmlReader metadataReader, XmlReader inputConfiguration, bool claimsOfferedUpdate)
        {
            return System.IdentityModel.Services.FederationManagement.UpdateIdentityProviderTrustInfo(metadataReader, inputConfiguration, claimsOfferedUpdate);
        }

        [DispId(2)]
        public XmlReader UpdateIdentityProviderTrustInfo(XmlReader metadataReader, XmlReader inputConfiguration, bool claimsOfferedUpdate, VallaRel.IdentityModel.Metadata.MetadataSerializer metadataSerializer)
        {
            return System.IdentityModel.Services.FederationManagement.UpdateIdentityProviderTrustInfo(metadataReader, inputConfiguration, claimsOfferedUpdate, metadataSerializer);
        }

        /// <summary>
        /// The framework call needs System.Xml.XmlNodeReader variables for its out parameters. The
        /// results therefore land in these locals first and are converted to the wrapper type only
        /// after the call returns.
        /// </summary>
        [DispId(3)]
        public void UpdateIdentityProviderTrustInfo(XmlReader metadataReader, XmlReader inputConfiguration, out XmlNodeReader newIssuerNameRegistry, out XmlNodeReader claimTypesOffered)
        {
            newIssuerNameRegistry = ClrUtils.GetDefault<XmlNodeReader>();
            System.Xml.XmlNodeReader mnewIssuerNameRegistry = ClrUtils.GetDefault<System.Xml.XmlNodeReader>();
            claimTypesOffered = ClrUtils.GetDefault<XmlNodeReader>();
            System.Xml.XmlNodeReader mclaimTypesOffered = ClrUtils.GetDefault<System.Xml.XmlNodeReader>();
            System.IdentityModel.Services.FederationManagement.UpdateIdentityProviderTrustInfo(metadataReader, inputConfiguration, out mnewIssuerNameRegistry, out mclaimTypesOffered);
            newIssuerNameRegistry = mnewIssuerNameRegistry;
            claimTypesOffered = mclaimTypesOffered;
        }

        /// <summary>
        /// Same flow as the overload above, with the wrapper serializer converted to the framework
        /// type and passed as the last argument.
        /// </summary>
        [DispId(4)]
        public void UpdateIdentityProviderTrustInfo(XmlReader metadataReader, XmlReader inputConfiguration, out XmlNodeReader newIssuerNameRegistry, out XmlNodeReader claimTypesOffered, VallaRel.IdentityModel.Metadata.MetadataSerializer metadataSerializer)
        {
            newIssuerNameRegistry = ClrUtils.GetDefault<XmlNodeReader>();
            System.Xml.XmlNodeReader mnewIssuerNameRegistry = ClrUtils.GetDefault<System.Xml.XmlNodeReader>();
            claimTypesOffered = ClrUtils.GetDefault<XmlNodeReader>();
            System.Xml.XmlNodeReader mclaimTypesOffered = ClrUtils.GetDefault<System.Xml.XmlNodeReader>();
            System.IdentityModel.Services.FederationManagement.UpdateIdentityProviderTrustInfo(metadataReader, inputConfiguration, out mnewIssuerNameRegistry, out mclaimTypesOffered, metadataSerializer);
            newIssuerNameRegistry = mnewIssuerNameRegistry;
            claimTypesOffered = mclaimTypesOffered;
        }
    }
}
