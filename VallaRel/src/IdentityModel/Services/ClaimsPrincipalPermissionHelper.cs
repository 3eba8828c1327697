using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Services
{
    /// <summary>
    /// Helper object for the static members of <see cref="System.IdentityModel.Services.ClaimsPrincipalPermission"/>.
    /// </summary>
    /// <remarks>
    /// Static methods of <see cref="System.IdentityModel.Services.ClaimsPrincipalPermission"/>
    /// are exposed as instance methods of this helper class.
    /// </remarks>
    public class ClaimsPrincipalPermissionHelper
    {

        /// <summary>
        /// <para>See <see cref="System.IdentityModel.Services.ClaimsPrincipalPermission.CheckAccess(System.String, System.String)"/></para>
        /// </summary>
        [DispId(0)]
        public void CheckAccess(string resource, string action)
        {
            // This forwards to the static framework check with the resource and action unchanged;
            // the helper holds no state, so any instance gives the same result.
            System.IdentityModel.Services.ClaimsPrincipalPermission.CheckAccess(resource, action);
        }


    }
}
