/*
 * Exposes the platform SamlSubject's static NameClaimType string as a stateless read-only instance
 * property.
 */
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Tokens
{
    public class SamlSubjectHelper
    {
        [DispId(0)]
        public string NameClaimType
        {
            get { return System.IdentityModel.Tokens.SamlSubject.NameClaimType; }
        }
    }
}
