/*
 * Builds a default authorization context from a wrapped list of authorization policies.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Policy
{
    public class AuthorizationContextHelper
    {

        [DispId(0)]
        public AuthorizationContext CreateDefaultAuthorizationContext(VallaRel.Collections.Generic.GenericIList authorizationPolicies)
        {
            // The unwrapped list must be an IList<IAuthorizationPolicy>, or the cast throws.
            return (AuthorizationContext)System.IdentityModel.Policy.AuthorizationContext.CreateDefaultAuthorizationContext((IList<System.IdentityModel.Policy.IAuthorizationPolicy>)Common.ClrUtils.UnwrapObject(authorizationPolicies));
        }

    }
}
