/*
 * Exposes the framework's EndpointIdentity factory methods as instance methods numbered for
 * late-bound callers. Each method casts its wrapper arguments to framework types, calls the static
 * factory, and casts the resulting identity to the declared EndpointIdentity type.
 */
using VallaRel.Security.Cryptography.X509Certificates;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// Holds no state, so one instance can serve any number of calls.
    /// </summary>
    public class EndpointIdentityHelper
    {

        /// <summary>
        /// The claim is cast to the framework Claim before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public EndpointIdentity CreateIdentity(
            VallaRel.IdentityModel.Claims.Claim identity) {
            return ((EndpointIdentity)(System.ServiceModel.EndpointIdentity.CreateIdentity(((System.IdentityModel.Claims.Claim)(identity)))));
        }
        [System.Runtime.InteropServices.DispId(1)]
        public EndpointIdentity CreateDnsIdentity(
            string dnsName) {
            return ((EndpointIdentity)(System.ServiceModel.EndpointIdentity.CreateDnsIdentity(dnsName)));
        }
        [System.Runtime.InteropServices.DispId(2)]
        public EndpointIdentity CreateSpnIdentity(
            string spnName)
        {
            return ((EndpointIdentity)(System.ServiceModel.EndpointIdentity.CreateSpnIdentity(spnName)));
        }
        [System.Runtime.InteropServices.DispId(3)]
        public EndpointIdentity CreateUpnIdentity(
            string upnName)
        {
            return ((EndpointIdentity)(System.ServiceModel.EndpointIdentity.CreateUpnIdentity(upnName)));
        }
        /// <summary>
        /// publicKey is passed to the framework factory unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public EndpointIdentity CreateRsaIdentity(string publicKey) {
            return ((EndpointIdentity)(System.ServiceModel.EndpointIdentity.CreateRsaIdentity(publicKey)));
        }
        /// <summary>
        /// The certificate wrapper is unwrapped to its shared framework certificate through the
        /// implicit operator; a null wrapper becomes null before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public EndpointIdentity CreateRsaIdentity(
            X509Certificate2 certificate) {
            return ((EndpointIdentity)(System.ServiceModel.EndpointIdentity.CreateRsaIdentity(((System.Security.Cryptography.X509Certificates.X509Certificate2)(certificate)))));
        }
        [System.Runtime.InteropServices.DispId(6)]
        public EndpointIdentity CreateX509CertificateIdentity(
            X509Certificate2 certificate) {
            return ((EndpointIdentity)(System.ServiceModel.EndpointIdentity.CreateX509CertificateIdentity(((System.Security.Cryptography.X509Certificates.X509Certificate2)(certificate)))));
        }
        /// <summary>
        /// Both arguments go through their implicit operators, so the framework receives the
        /// wrapped certificate and the wrapped collection themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public EndpointIdentity CreateX509CertificateIdentity(
            X509Certificate2 primaryCertificate, 
            X509Certificate2Collection supportingCertificates) {
            return ((EndpointIdentity)(System.ServiceModel.EndpointIdentity.CreateX509CertificateIdentity(((System.Security.Cryptography.X509Certificates.X509Certificate2)(primaryCertificate)), ((System.Security.Cryptography.X509Certificates.X509Certificate2Collection)(supportingCertificates)))));
        }
    }
}
