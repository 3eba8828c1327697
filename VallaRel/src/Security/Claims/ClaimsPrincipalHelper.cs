/*
 * Reads the framework ClaimsPrincipal.Current on every access, without caching, and converts it to
 * this namespace's ClaimsPrincipal.
 */
using System.Runtime.InteropServices;

namespace VallaRel.Security.Claims
{
    public class ClaimsPrincipalHelper
    {
        #region Public Properties
        [DispId(0)]
        public ClaimsPrincipal Current
        {
            get { return System.Security.Claims.ClaimsPrincipal.Current; }
        }
        #endregion
    }
}
