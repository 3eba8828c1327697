/*
 * Instance properties that read the static default issuer, name claim type and role claim type of
 * the framework ClaimsIdentity. Callers can reach these constants through an object that carries
 * dispatch identifiers.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Claims
{
    public class ClaimsIdentityHelper
    {
        #region Public Properties
        [DispId(0)]
        public String DefaultIssuer
        {
            get { return System.Security.Claims.ClaimsIdentity.DefaultIssuer; }
        }

        [DispId(1)]
        public String DefaultNameClaimType
        {
            get { return System.Security.Claims.ClaimsIdentity.DefaultNameClaimType; }
        }

        [DispId(2)]
        public String DefaultRoleClaimType
        {
            get { return System.Security.Claims.ClaimsIdentity.DefaultRoleClaimType; }
        }
        #endregion
    }
}
