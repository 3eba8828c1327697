/*
 * Checks that a user-name token converts to its framework type and back with name, password and id
 * kept. Checks that a claim set built from a name claim and a DNS claim finds claims by value.
 * Checks that the authorization-policy wrapper hands a framework policy's state back on the next
 * Evaluate.
 */
using VallaRel;
using VallaRel.IdentityModel.Claims;
using VallaRel.IdentityModel.Tokens;
using VallaRel.License;
using Xunit;

namespace Tests
{
    public class IdentityModelTests
    {
        [Fact]
        public void AUserNameTokenGivesTheNameClaimOfAClaimSet()
        {
            TestSetup.FreshAppData();
            Assert.True(new ClrHost().ValidateLicense(ClrLicenseType.TryVersion, "DemoHost", "Demo Host"));

            var token = new UserNameSecurityToken("alice", "secret", "token-1");
            System.IdentityModel.Tokens.UserNameSecurityToken inner = token;
            // Implicit conversions go to the framework token and then back to a wrapper.
            UserNameSecurityToken again = inner;
            Assert.Equal("alice", again.UserName);
            Assert.Equal("secret", again.Password);
            Assert.Equal("token-1", token.Id);

            var claims = new ClaimHelper();
            var claimArray = new ClaimArray(2);
            claimArray[0] = claims.CreateNameClaim(token.UserName);
            claimArray[1] = claims.CreateDnsClaim("127.0.0.1");
            var set = new DefaultClaimSet(claimArray);
            Assert.Equal(2, set.Count);
            // A freshly created claim with equal values is found, so ContainsClaim matches by
            // content.
            Assert.True(set.ContainsClaim(claims.CreateNameClaim("alice")));
            Assert.False(set.ContainsClaim(claims.CreateNameClaim("bob")));

            // Index 0 holds the name claim, which was put in first.
            Claim name = set[0];
            Assert.Equal(new ClaimTypes().Name, name.ClaimType);
            Assert.Equal(new Rights().PossessProperty, name.Right);
            Assert.Equal("alice", name.Resource);
        }

        [Fact]
        public void APolicyGetsItsOwnStateBackOnTheNextEvaluate()
        {
            var policy = new VallaRel.IdentityModel.Policy.IAuthorizationPolicy(new CountingPolicy());
            ClrObject state = null;
            // The first call starts with null state, so the policy creates its list holding 1 and
            // returns false. The wrapper keeps that list in a ClrObject, so the second call passes
            // it back, the policy adds 2 and the count is 2.
            Assert.False(policy.Evaluate(null, ref state));
            Assert.True(policy.Evaluate(null, ref state));
            Assert.Equal(2, ((System.Collections.Generic.List<int>)state.Unwrap()).Count);
        }

        private class CountingPolicy : System.IdentityModel.Policy.IAuthorizationPolicy
        {
            public string Id { get { return "counting"; } }
            public System.IdentityModel.Claims.ClaimSet Issuer { get { return null; } }
            public bool Evaluate(System.IdentityModel.Policy.EvaluationContext evaluationContext, ref object state)
            {
                if (state == null) { state = new System.Collections.Generic.List<int> { 1 }; return false; }
                ((System.Collections.Generic.List<int>)state).Add(2);
                return true;
            }
        }
    }
}
