/*
 * Exposes the current call's framework SecurityCallContext as a wrapper, creating a new one on
 * each read, or null when there is none.
 */
using System.EnterpriseServices;
using System.Runtime.InteropServices;

using _VallaRel = VallaRel;
using _System_EnterpriseServices = System.EnterpriseServices;

namespace VallaRel.EnterpriseServices
{
    public class SecurityCallContextHelper
    {
        [DispId(0)]
        public SecurityCallContext CurrentCall => _System_EnterpriseServices.SecurityCallContext.CurrentCall;

    }

}  // namespace VallaRel.EnterpriseServices
