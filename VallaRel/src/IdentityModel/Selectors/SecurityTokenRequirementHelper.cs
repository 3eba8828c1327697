/*
 * Exposes the static property-name strings of System.IdentityModel's SecurityTokenRequirement as
 * instance properties, each tagged with a DispId so late-bound callers can read them through an
 * instance. Every getter forwards straight to the matching static member, and the class holds no
 * state of its own.
 */
using System.IdentityModel.Selectors;

namespace VallaRel.IdentityModel.Selectors
{
    public class SecurityTokenRequirementHelper
    {
        /// <summary>
        /// Dispatch IDs run 0 to 6 in declaration order; renumbering or reusing one changes which
        /// getter a late-bound caller reaches by that ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string TokenTypeProperty
        { get { return System.IdentityModel.Selectors.SecurityTokenRequirement.TokenTypeProperty; } }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string KeyUsageProperty
        { get { return System.IdentityModel.Selectors.SecurityTokenRequirement.KeyUsageProperty; } }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public string KeyTypeProperty
        { get { return System.IdentityModel.Selectors.SecurityTokenRequirement.KeyTypeProperty; } }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public string KeySizeProperty
        { get { return System.IdentityModel.Selectors.SecurityTokenRequirement.KeySizeProperty; } }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public string RequireCryptographicTokenProperty
        { get { return System.IdentityModel.Selectors.SecurityTokenRequirement.RequireCryptographicTokenProperty; } }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public string PeerAuthenticationMode
        { get { return System.IdentityModel.Selectors.SecurityTokenRequirement.PeerAuthenticationMode; } }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public string IsOptionalTokenProperty
        { get { return System.IdentityModel.Selectors.SecurityTokenRequirement.IsOptionalTokenProperty; } }
    }
}
