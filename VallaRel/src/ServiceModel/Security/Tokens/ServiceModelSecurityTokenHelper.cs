/*
 * Republishes WCF's static string constants as instance properties, so a caller that reaches
 * members only through an object and its dispatch ids can read them.
 * ServiceModelSecurityTokenRequirementHelper covers the keys used in a SecurityTokenRequirement's
 * Properties dictionary, and ServiceModelSecurityTokenTypes covers token type identifiers. Neither
 * class holds state. Each getter reads the library's static field on every call, so all instances
 * are interchangeable and the values match the loaded WCF assembly.
 */
using System.Runtime.InteropServices;
namespace VallaRel.ServiceModel.Security.Tokens
{
    /// <summary>
    /// Instances carry no data, so any number can be created; constructing one only gives an object
    /// whose properties expose the constants.
    /// </summary>
    public class ServiceModelSecurityTokenRequirementHelper
    {
        /// <summary>
        /// DispIds run from 0 in declaration order. A late-bound caller binds to these numbers, so
        /// a new constant should be appended with the next free id; inserting one would shift the
        /// meaning of existing ids.
        /// </summary>
        [DispId(0)]
        public string SecurityAlgorithmSuiteProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.SecurityAlgorithmSuiteProperty; } }
        [DispId(1)]
        public string SecurityBindingElementProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.SecurityBindingElementProperty; } }
        [DispId(2)]
        public string IssuerAddressProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.IssuerAddressProperty; } }
        [DispId(3)]
        public string IssuerBindingProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.IssuerBindingProperty; } }
        [DispId(4)]
        public string SecureConversationSecurityBindingElementProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.SecureConversationSecurityBindingElementProperty; } }
        [DispId(5)]
        public string SupportSecurityContextCancellationProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.SupportSecurityContextCancellationProperty; } }
        [DispId(6)]
        public string MessageSecurityVersionProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.MessageSecurityVersionProperty; } }
        [DispId(7)]
        public string IssuerBindingContextProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.IssuerBindingContextProperty; } }
        [DispId(8)]
        public string TransportSchemeProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.TransportSchemeProperty; } }
        /// <summary>
        /// Key whose value in a requirement's Properties tells whether the requirement comes from
        /// the initiator of the exchange.
        /// </summary>
        [DispId(9)]
        public string IsInitiatorProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.IsInitiatorProperty; } }
        [DispId(10)]
        public string TargetAddressProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.TargetAddressProperty; } }
        [DispId(11)]
        public string ViaProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.ViaProperty; } }
        [DispId(12)]
        public string ListenUriProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.ListenUriProperty; } }
        [DispId(13)]
        public string AuditLogLocationProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.AuditLogLocationProperty; } }
        [DispId(14)]
        public string SuppressAuditFailureProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.SuppressAuditFailureProperty; } }
        [DispId(15)]
        public string MessageAuthenticationAuditLevelProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.MessageAuthenticationAuditLevelProperty; } }
        [DispId(16)]
        public string IsOutOfBandTokenProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.IsOutOfBandTokenProperty; } }
        [DispId(17)]
        public string PreferSslCertificateAuthenticatorProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.PreferSslCertificateAuthenticatorProperty; } }
        [DispId(18)]
        public string SupportingTokenAttachmentModeProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.SupportingTokenAttachmentModeProperty; } }
        /// <summary>
        /// Like the other keys, reading this property looks nothing up in any requirement; it only
        /// yields the key string to use against one.
        /// </summary>
        [DispId(19)]
        public string MessageDirectionProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.MessageDirectionProperty; } }
        [DispId(20)]
        public string HttpAuthenticationSchemeProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.HttpAuthenticationSchemeProperty; } }
        [DispId(21)]
        public string IssuedSecurityTokenParametersProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.IssuedSecurityTokenParametersProperty; } }
        [DispId(22)]
        public string PrivacyNoticeUriProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.PrivacyNoticeUriProperty; } }
        [DispId(23)]
        public string PrivacyNoticeVersionProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.PrivacyNoticeVersionProperty; } }
        [DispId(24)]
        public string DuplexClientLocalAddressProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.DuplexClientLocalAddressProperty; } }
        [DispId(25)]
        public string EndpointFilterTableProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.EndpointFilterTableProperty; } }
        [DispId(26)]
        public string ChannelParametersCollectionProperty { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.ChannelParametersCollectionProperty; } }
        /// <summary>
        /// Unlike its neighbours, this name has no Property suffix because it mirrors the library
        /// field name exactly; renaming it would change the name that late-bound callers look up.
        /// </summary>
        [DispId(27)]
        public string ExtendedProtectionPolicy { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenRequirement.ExtendedProtectionPolicy; } }
    }
    /// <summary>
    /// Holds token type identifiers rather than property keys. In WCF these are values that appear
    /// in a SecurityTokenRequirement's TokenType. DispIds restart at 0 because this class is
    /// dispatched separately.
    /// </summary>
    public class ServiceModelSecurityTokenTypes
    {
        /// <summary>
        /// Each getter returns the WCF constant unchanged, so comparison against a requirement's
        /// TokenType must be exact; no normalisation happens here.
        /// </summary>
        [DispId(0)]
        public string Spnego { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenTypes.Spnego; } }
        [DispId(1)]
        public string MutualSslnego { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenTypes.MutualSslnego; } }
        [DispId(2)]
        public string AnonymousSslnego { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenTypes.AnonymousSslnego; } }
        [DispId(3)]
        public string SecurityContext { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenTypes.SecurityContext; } }
        [DispId(4)]
        public string SecureConversation { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenTypes.SecureConversation; } }
        /// <summary>
        /// Like every getter in both classes, this one allocates nothing and can be read any number
        /// of times; only the library decides the returned text.
        /// </summary>
        [DispId(5)]
        public string SspiCredential { get { return System.ServiceModel.Security.Tokens.ServiceModelSecurityTokenTypes.SspiCredential; } }
    }
}
