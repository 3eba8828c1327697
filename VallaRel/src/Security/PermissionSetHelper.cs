/*
 * Exposes the static PermissionSet.RevertAssert as an instance method for late-bound callers.
 */
using System.Security;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Security
{
    public class PermissionSetHelper
    {
        [DispId(0)]
        public void RevertAssert()
        {
            System.Security.PermissionSet.RevertAssert();
        }
    }

}
