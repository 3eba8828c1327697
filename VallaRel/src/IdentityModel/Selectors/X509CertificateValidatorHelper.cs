using System.Runtime.InteropServices;

/// <summary>
/// X509CertificateValidatorHelper
/// </summary>
namespace VallaRel.IdentityModel.Selectors
{
    /// <summary>
    /// X509CertificateValidatorHelper
    /// </summary>
    public class X509CertificateValidatorHelper
    {
        /// <summary>
        /// None
        /// </summary>
        [DispId(0)]
        public X509CertificateValidator None { get { return System.IdentityModel.Selectors.X509CertificateValidator.None; } }
        /// <summary>
        /// PeerTrust
        /// </summary>
        [DispId(1)]
        public X509CertificateValidator PeerTrust { get { return System.IdentityModel.Selectors.X509CertificateValidator.PeerTrust; } }
        /// <summary>
        /// ChainTrust
        /// </summary>
        [DispId(2)]
        public X509CertificateValidator ChainTrust { get { return System.IdentityModel.Selectors.X509CertificateValidator.ChainTrust; } }
        /// <summary>
        /// PeerOrChainTrust
        /// </summary>
        [DispId(3)]
        public X509CertificateValidator PeerOrChainTrust { get { return System.IdentityModel.Selectors.X509CertificateValidator.PeerOrChainTrust; } }
        /// <summary>
        /// CreateChainTrustValidator
        /// </summary>
        /// <param name="useMachineContext"></param>
        /// <param name="chainPolicy"></param>
        /// <returns></returns>
        [DispId(4)]
        public X509CertificateValidator CreateChainTrustValidator(bool useMachineContext, VallaRel.Security.Cryptography.X509Certificates.X509ChainPolicy chainPolicy)
        {
            // The VallaRel chain policy is handed straight to the framework factory, so this line
            // depends on an implicit conversion from the wrapper to the framework X509ChainPolicy.
            // If that conversion is removed, this call no longer compiles. A null policy reaches
            // the framework unchanged, and the framework decides what happens then. The
            // useMachineContext flag is passed through unchanged and picks the machine or the user
            // chain context.
            return System.IdentityModel.Selectors.X509CertificateValidator.CreateChainTrustValidator(useMachineContext, chainPolicy);
        }
        /// <summary>
        /// CreatePeerOrChainTrustValidator
        /// </summary>
        /// <param name="useMachineContext"></param>
        /// <param name="chainPolicy"></param>
        /// <returns></returns>
        [DispId(5)]
        public X509CertificateValidator CreatePeerOrChainTrustValidator(bool useMachineContext, VallaRel.Security.Cryptography.X509Certificates.X509ChainPolicy chainPolicy)
        {
            // This is the same pass-through as CreateChainTrustValidator, but the validator
            // returned accepts a certificate that passes either peer trust or chain trust. It also
            // depends on the implicit chain-policy conversion. Null and invalid arguments get
            // whatever handling the framework factory gives them.
            return System.IdentityModel.Selectors.X509CertificateValidator.CreatePeerOrChainTrustValidator(useMachineContext, chainPolicy);
        }
    }
}
