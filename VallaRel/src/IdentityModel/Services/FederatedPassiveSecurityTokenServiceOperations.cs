/*
 * Exposes a security token service's passive sign-in and sign-out handling as instance methods,
 * each passing its arguments unchanged to the static method of the same name on
 * System.IdentityModel.Services.FederatedPassiveSecurityTokenServiceOperations. No state is held,
 * so one instance can serve any number of calls, and any exception from the platform reaches the
 * caller as is.
 */
using System.Runtime.InteropServices;
using VallaRel.Web;
using VallaRel.Security.Claims;
using VallaRel.Runtime;
using VallaRel.Web.Caching;

namespace VallaRel.IdentityModel.Services
{
    public class FederatedPassiveSecurityTokenServiceOperations
    {
        [DispId(0)]
        public void ProcessRequest(HttpRequest request, ClaimsPrincipal principal, SecurityTokenService sts, HttpResponse response)
        {
            System.IdentityModel.Services.FederatedPassiveSecurityTokenServiceOperations.ProcessRequest(request, principal, sts, response);
        }

        [DispId(1)]
        public void ProcessRequest(HttpRequest request, ClaimsPrincipal principal, SecurityTokenService sts, HttpResponse response, WSFederationSerializer federationSerializer)
        {
            // The WSFederationSerializer wrapper goes in through its implicit conversion, which
            // turns a null wrapper into null rather than throwing.
            System.IdentityModel.Services.FederatedPassiveSecurityTokenServiceOperations.ProcessRequest(request, principal, sts, response, federationSerializer);
        }

        [DispId(2)]
        public SignInResponseMessage ProcessSignInRequest(SignInRequestMessage requestMessage, ClaimsPrincipal principal, SecurityTokenService sts)
        {
            // The platform's SignInResponseMessage comes back wrapped by that class's implicit
            // operator, so a null result stays null.
            return System.IdentityModel.Services.FederatedPassiveSecurityTokenServiceOperations.ProcessSignInRequest(requestMessage, principal, sts);
        }

        [DispId(3)]
        public SignInResponseMessage ProcessSignInRequest(SignInRequestMessage requestMessage, ClaimsPrincipal principal, SecurityTokenService sts, WSFederationSerializer federationSerializer)
        {
            return System.IdentityModel.Services.FederatedPassiveSecurityTokenServiceOperations.ProcessSignInRequest(requestMessage, principal, sts, federationSerializer);
        }

        [DispId(4)]
        public void ProcessSignInResponse(SignInResponseMessage signInResponseMessage, HttpResponse httpResponse)
        {
            // The wrapper message is unwrapped by its implicit conversion before the platform
            // writes it into httpResponse.
            System.IdentityModel.Services.FederatedPassiveSecurityTokenServiceOperations.ProcessSignInResponse(signInResponseMessage, httpResponse);
        }

        [DispId(5)]
        public void ProcessSignOutRequest(FederationMessage requestMessage, ClaimsPrincipal principal, string reply, HttpResponse httpResponse)
        {
            System.IdentityModel.Services.FederatedPassiveSecurityTokenServiceOperations.ProcessSignOutRequest(requestMessage, principal, reply, httpResponse);
        }
    }
}
