/*
 * Exposes the library's static SecurityBindingElement factory methods as instance methods of a
 * helper with no fields. A caller creates a helper and then asks it for a configured security
 * binding element. Each method passes its arguments to the library factory of the same name and
 * returns the result converted to the VallaRel wrapper type in its signature: the symmetric,
 * asymmetric, transport or general security binding element. Nothing is cached, so every call goes
 * back to the library factory. DispIds start at 0 and follow declaration order, so the two
 * CreateSspiNegotiationBindingElement overloads sit at 0 and 28.
 */
using System;
using System.Runtime.InteropServices;
using System.Web;
using System.Activities;
using System.Activities.Tracking;
using System.ServiceProcess;
using System.Configuration.Install;
using System.Transactions;

using System.Xml.Serialization;
using System.Speech.Synthesis;
using System.Runtime.DurableInstancing;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// Holds no fields, and every member only forwards to static library code, so one shared
    /// instance gives the same results as many.
    /// </summary>
    public class SecurityBindingElementHelper
    {
        #region static Methods

        /// <summary>
        ///     <para>
        /// (SymmetricSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateSspiNegotiationBindingElement(System.Boolean requireCancellation) 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public   SymmetricSecurityBindingElement CreateSspiNegotiationBindingElement(bool requireCancellation)
        {
            // requireCancellation goes straight to the library factory, and the returned library
            // element is converted to the SymmetricSecurityBindingElement wrapper type.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateSspiNegotiationBindingElement(requireCancellation);
        }

        /// <summary>
        ///     <para>
        /// (SymmetricSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateSslNegotiationBindingElement(System.Boolean requireClientCertificate) 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public   SymmetricSecurityBindingElement CreateSslNegotiationBindingElement(bool requireClientCertificate)
        {
            // Single-flag SSL negotiation form. Only requireClientCertificate is supplied, and the
            // library factory chooses every other setting.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateSslNegotiationBindingElement(requireClientCertificate);
        }

        /// <summary>
        ///     <para>
        /// (SymmetricSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateSslNegotiationBindingElement(System.Boolean requireClientCertificate, System.Boolean requireCancellation) 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public   SymmetricSecurityBindingElement CreateSslNegotiationBindingElement(bool requireClientCertificate, bool requireCancellation)
        {
            // Both flags are bool, so a call with them swapped still compiles. The order must
            // match requireClientCertificate first, then requireCancellation.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateSslNegotiationBindingElement(requireClientCertificate, requireCancellation);
        }

        /// <summary>
        ///     <para>
        /// (SymmetricSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateIssuedTokenBindingElement(VallaRel.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters issuedTokenParameters) 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public   SymmetricSecurityBindingElement CreateIssuedTokenBindingElement(VallaRel.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters issuedTokenParameters)
        {
            // issuedTokenParameters is a VallaRel wrapper passed to a library method that takes
            // the System token parameters type, so it reaches the library through that wrapper's
            // conversion.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateIssuedTokenBindingElement(issuedTokenParameters);
        }

        /// <summary>
        ///     <para>
        /// (SymmetricSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateIssuedTokenForCertificateBindingElement(VallaRel.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters issuedTokenParameters) 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public   SymmetricSecurityBindingElement CreateIssuedTokenForCertificateBindingElement(VallaRel.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters issuedTokenParameters)
        {
            // Same parameter flow as CreateIssuedTokenBindingElement, but it calls the library's
            // certificate-based factory.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateIssuedTokenForCertificateBindingElement(issuedTokenParameters);
        }

        /// <summary>
        ///     <para>
        /// (SymmetricSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateIssuedTokenForSslBindingElement(VallaRel.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters issuedTokenParameters) 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public   SymmetricSecurityBindingElement CreateIssuedTokenForSslBindingElement(VallaRel.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters issuedTokenParameters)
        {
            // SSL issued-token form with no cancellation flag. The library factory decides that
            // setting.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateIssuedTokenForSslBindingElement(issuedTokenParameters);
        }

        /// <summary>
        ///     <para>
        /// (SymmetricSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateIssuedTokenForSslBindingElement(VallaRel.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters issuedTokenParameters, System.Boolean requireCancellation) 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public   SymmetricSecurityBindingElement CreateIssuedTokenForSslBindingElement(VallaRel.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters issuedTokenParameters, bool requireCancellation)
        {
            // requireCancellation follows the token parameters, in the same order as the library
            // signature.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateIssuedTokenForSslBindingElement(issuedTokenParameters, requireCancellation);
        }

        /// <summary>
        ///     <para>
        /// (SymmetricSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateUserNameForSslBindingElement() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public   SymmetricSecurityBindingElement CreateUserNameForSslBindingElement()
        {
            // Takes no arguments, so the whole configuration comes from the library factory.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateUserNameForSslBindingElement();
        }

        /// <summary>
        ///     <para>
        /// (SymmetricSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateUserNameForSslBindingElement(System.Boolean requireCancellation) 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public   SymmetricSecurityBindingElement CreateUserNameForSslBindingElement(bool requireCancellation)
        {
            // requireCancellation is the only input, and it passes through unchanged.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateUserNameForSslBindingElement(requireCancellation);
        }

        /// <summary>
        ///     <para>
        /// (TransportSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateUserNameOverTransportBindingElement() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public   TransportSecurityBindingElement CreateUserNameOverTransportBindingElement()
        {
            // Returns the TransportSecurityBindingElement wrapper, whereas the SSL user-name
            // factories above return the symmetric wrapper.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateUserNameOverTransportBindingElement();
        }

        /// <summary>
        ///     <para>
        /// (TransportSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateCertificateOverTransportBindingElement() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public   TransportSecurityBindingElement CreateCertificateOverTransportBindingElement()
        {
            // Parameterless certificate-over-transport form. The overload below lets the caller
            // supply a message security version instead.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateCertificateOverTransportBindingElement();
        }

        /// <summary>
        ///     <para>
        /// (TransportSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateCertificateOverTransportBindingElement(System.ServiceModel.MessageSecurityVersion version) 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public   TransportSecurityBindingElement CreateCertificateOverTransportBindingElement(MessageSecurityVersion version)
        {
            // version is the only argument and is passed on to the library factory as given.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateCertificateOverTransportBindingElement(version);
        }

        /// <summary>
        ///     <para>
        /// (TransportSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateKerberosOverTransportBindingElement() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public   TransportSecurityBindingElement CreateKerberosOverTransportBindingElement()
        {
            // Kerberos over transport takes no arguments and yields the transport wrapper.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateKerberosOverTransportBindingElement();
        }

        /// <summary>
        ///     <para>
        /// (TransportSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateSspiNegotiationOverTransportBindingElement() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public   TransportSecurityBindingElement CreateSspiNegotiationOverTransportBindingElement()
        {
            // Parameterless SSPI negotiation over transport, returned as the transport wrapper.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateSspiNegotiationOverTransportBindingElement();
        }

        /// <summary>
        ///     <para>
        /// (TransportSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateSspiNegotiationOverTransportBindingElement(System.Boolean requireCancellation) 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public   TransportSecurityBindingElement CreateSspiNegotiationOverTransportBindingElement(bool requireCancellation)
        {
            // Unlike CreateSspiNegotiationBindingElement(bool), which returns the symmetric
            // wrapper, this returns the transport wrapper.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateSspiNegotiationOverTransportBindingElement(requireCancellation);
        }

        /// <summary>
        ///     <para>
        /// (TransportSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateIssuedTokenOverTransportBindingElement(VallaRel.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters issuedTokenParameters) 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public   TransportSecurityBindingElement CreateIssuedTokenOverTransportBindingElement(VallaRel.ServiceModel.Security.Tokens.IssuedSecurityTokenParameters issuedTokenParameters)
        {
            // Transport counterpart of the issued-token factories above. It takes the same
            // VallaRel IssuedSecurityTokenParameters.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateIssuedTokenOverTransportBindingElement(issuedTokenParameters);
        }

        /// <summary>
        ///     <para>
        /// (SecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateSecureConversationBindingElement(SecurityBindingElement bootstrapSecurity) 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public   SecurityBindingElement CreateSecureConversationBindingElement(SecurityBindingElement bootstrapSecurity)
        {
            // bootstrapSecurity is itself a SecurityBindingElement wrapper, so an element made by
            // another method of this helper can be passed back in here.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateSecureConversationBindingElement(bootstrapSecurity);
        }

        /// <summary>
        ///     <para>
        /// (SecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateSecureConversationBindingElement(SecurityBindingElement bootstrapSecurity, System.Boolean requireCancellation) 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public   SecurityBindingElement CreateSecureConversationBindingElement(SecurityBindingElement bootstrapSecurity, bool requireCancellation)
        {
            // requireCancellation comes after bootstrapSecurity and passes unchanged.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateSecureConversationBindingElement(bootstrapSecurity, requireCancellation);
        }

        /// <summary>
        ///     <para>
        /// (SecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateSecureConversationBindingElement(SecurityBindingElement bootstrapSecurity, System.Boolean requireCancellation, VallaRel.ServiceModel.Security.ChannelProtectionRequirements bootstrapProtectionRequirements) 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public   SecurityBindingElement CreateSecureConversationBindingElement(SecurityBindingElement bootstrapSecurity, bool requireCancellation, VallaRel.ServiceModel.Security.ChannelProtectionRequirements bootstrapProtectionRequirements)
        {
            // bootstrapProtectionRequirements is a VallaRel ChannelProtectionRequirements and
            // reaches the library in the same way as the other wrapped arguments.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateSecureConversationBindingElement(bootstrapSecurity, requireCancellation, bootstrapProtectionRequirements);
        }

        /// <summary>
        ///     <para>
        /// (SecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateMutualCertificateBindingElement() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public   SecurityBindingElement CreateMutualCertificateBindingElement()
        {
            // The declared return type is the general SecurityBindingElement wrapper, so only that
            // wrapper's members are reachable without a further conversion.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateMutualCertificateBindingElement();
        }

        /// <summary>
        ///     <para>
        /// (AsymmetricSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateCertificateSignatureBindingElement() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public   AsymmetricSecurityBindingElement CreateCertificateSignatureBindingElement()
        {
            // Returns the AsymmetricSecurityBindingElement wrapper.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateCertificateSignatureBindingElement();
        }

        /// <summary>
        ///     <para>
        /// (SecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateMutualCertificateBindingElement(System.ServiceModel.MessageSecurityVersion version) 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public   SecurityBindingElement CreateMutualCertificateBindingElement(MessageSecurityVersion version)
        {
            // Version overload of the mutual-certificate factory, still returning the general
            // wrapper.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateMutualCertificateBindingElement(version);
        }

        /// <summary>
        ///     <para>
        /// (SecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateMutualCertificateBindingElement(System.ServiceModel.MessageSecurityVersion version, System.Boolean allowSerializedSigningTokenOnReply) 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public   SecurityBindingElement CreateMutualCertificateBindingElement(MessageSecurityVersion version, bool allowSerializedSigningTokenOnReply)
        {
            // version is passed first and allowSerializedSigningTokenOnReply second, both
            // unchanged.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateMutualCertificateBindingElement(version, allowSerializedSigningTokenOnReply);
        }

        /// <summary>
        ///     <para>
        /// (SymmetricSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateAnonymousForCertificateBindingElement() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public   SymmetricSecurityBindingElement CreateAnonymousForCertificateBindingElement()
        {
            // Takes no arguments and returns the symmetric wrapper.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateAnonymousForCertificateBindingElement();
        }

        /// <summary>
        ///     <para>
        /// (AsymmetricSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateMutualCertificateDuplexBindingElement() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public   AsymmetricSecurityBindingElement CreateMutualCertificateDuplexBindingElement()
        {
            // The duplex form returns the asymmetric wrapper, while the non-duplex
            // mutual-certificate factories above return the general one.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateMutualCertificateDuplexBindingElement();
        }

        /// <summary>
        ///     <para>
        /// (AsymmetricSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateMutualCertificateDuplexBindingElement(System.ServiceModel.MessageSecurityVersion version) 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public   AsymmetricSecurityBindingElement CreateMutualCertificateDuplexBindingElement(MessageSecurityVersion version)
        {
            // version is the only argument and passes through unchanged.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateMutualCertificateDuplexBindingElement(version);
        }

        /// <summary>
        ///     <para>
        /// (SymmetricSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateUserNameForCertificateBindingElement() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public   SymmetricSecurityBindingElement CreateUserNameForCertificateBindingElement()
        {
            // User name for certificate takes no arguments and yields the symmetric wrapper.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateUserNameForCertificateBindingElement();
        }

        /// <summary>
        ///     <para>
        /// (SymmetricSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateKerberosBindingElement() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public   SymmetricSecurityBindingElement CreateKerberosBindingElement()
        {
            // Kerberos here yields the symmetric wrapper, whereas
            // CreateKerberosOverTransportBindingElement yields the transport wrapper.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateKerberosBindingElement();
        }

        /// <summary>
        ///     <para>
        /// (SymmetricSecurityBindingElement)System.ServiceModel.Channels.SecurityBindingElement.CreateSspiNegotiationBindingElement() 
        /// </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public   SymmetricSecurityBindingElement CreateSspiNegotiationBindingElement()
        {
            // This parameterless overload of the DispId 0 method is declared last, so it carries
            // DispId 28.
            return System.ServiceModel.Channels.SecurityBindingElement.CreateSspiNegotiationBindingElement();
        }
        #endregion
    }
}
