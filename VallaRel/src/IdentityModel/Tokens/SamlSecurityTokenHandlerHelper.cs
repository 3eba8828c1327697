/*
 * Exposes static string members of the platform SAML token handler as read-only instance
 * properties, one per member, each with its own DispId; every getter reads the platform value at
 * call time and the class keeps no state, so any instance returns the same strings.
 */
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Tokens
{
    public class SamlSecurityTokenHandlerHelper
    {
        [DispId(0)]
        public string Namespace
        {
            get { return System.IdentityModel.Tokens.SamlSecurityTokenHandler.Namespace; }
        }

        [DispId(1)]
        public string BearerConfirmationMethod
        {
            get { return System.IdentityModel.Tokens.SamlSecurityTokenHandler.BearerConfirmationMethod; }
        }

        [DispId(2)]
        public string UnspecifiedAuthenticationMethod
        {
            get { return System.IdentityModel.Tokens.SamlSecurityTokenHandler.UnspecifiedAuthenticationMethod; }
        }

        [DispId(3)]
        public string Assertion
        {
            get { return System.IdentityModel.Tokens.SamlSecurityTokenHandler.Assertion; }
        }
    }
}
