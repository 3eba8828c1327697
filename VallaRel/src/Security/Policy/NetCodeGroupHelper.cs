/*
 * Exposes the two scheme string constants of System.Security.Policy.NetCodeGroup as instance
 * properties that read the static fields directly, so the helper holds no state.
 */
using System.Runtime.InteropServices;

namespace VallaRel.Security.Policy
{
    //Helpers
    public class NetCodeGroupHelper
    {
        [DispId(0)]
        public string AnyOtherOriginScheme 
        {
            get
            {
                return System.Security.Policy.NetCodeGroup.AnyOtherOriginScheme;
            }
        }

        [DispId(1)]
        public string AbsentOriginScheme 
        {
            get
            {
                return System.Security.Policy.NetCodeGroup.AbsentOriginScheme;
            }
        }
    }

}
