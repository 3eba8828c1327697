/*
 * Exposes two static members of GenericSecurityDescriptor as instance members, because a COM class
 * interface generated by AutoDual only publishes instance members; both simply forward to the
 * static calls.
 */
using System.Security.Permissions;
using System.Security;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Security.AccessControl;

namespace VallaRel.Security.AccessControl
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class GenericSecurityDescriptorHelper
    {
        [DispId(0)]
        public byte Revision
        {
            get
            {
                return System.Security.AccessControl.GenericSecurityDescriptor.Revision;
            }
        }

        [DispId(1)]
        public bool IsSddlConversionSupported()
        {
            return System.Security.AccessControl.GenericSecurityDescriptor.IsSddlConversionSupported();
        }
    }
}
