/*
 * Builds the framework's default token resolver for callers that hold their tokens in a VallaRel
 * collection wrapper.
 */
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.IdentityModel.Selectors;
using SecurityToken = VallaRel.IdentityModel.Tokens.SecurityToken;

namespace VallaRel.IdentityModel.Selectors
{
    public class SecurityTokenResolverHelper
    {
        /// <summary>
        /// Casts the unwrapped tokens to a framework ReadOnlyCollection of SecurityToken, so the
        /// wrapper must hold exactly that type or the cast throws; canMatchLocalId passes through
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public SecurityTokenResolver CreateDefaultSecurityTokenResolver(GenericReadOnlyCollection tokens, bool canMatchLocalId)
        { return System.IdentityModel.Selectors.SecurityTokenResolver.CreateDefaultSecurityTokenResolver((System.Collections.ObjectModel.ReadOnlyCollection<System.IdentityModel.Tokens.SecurityToken>)tokens.UnwrapObject(), canMatchLocalId); }
    }
}
