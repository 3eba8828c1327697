/*
 * Exposes the three static revert methods of CodeAccessPermission as instance methods, so a
 * late-bound caller holding an instance of this class can reach them. Each call only forwards.
 */
using System.Security;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Security
{
    public class CodeAccessPermissionHelper
    {
        [DispId(0)]
        public void RevertAssert()
        {
            System.Security.CodeAccessPermission.RevertAssert();
        }

        [DispId(1)]
        public void RevertPermitOnly()
        {
            System.Security.CodeAccessPermission.RevertPermitOnly();
        }

        [DispId(2)]
        public void RevertAll()
        {
            System.Security.CodeAccessPermission.RevertAll();
        }
    }

}
