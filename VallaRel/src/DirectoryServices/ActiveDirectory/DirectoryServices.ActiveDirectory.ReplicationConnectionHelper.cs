/*
 * Exposes a single name lookup to COM clients through late-bound dispatch, passing the directory
 * context and connection name unchanged to the framework's ReplicationConnection.FindByName.
 */
using System.Runtime.InteropServices;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.DirectoryServices.Protocols;
using System.Timers;
using System.Security.AccessControl;
using System.Security.Principal;
using Microsoft.Win32;

using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    [ClassInterface(ClassInterfaceType.AutoDispatch), ComVisible(true)]
    public class ReplicationConnectionHelper
    {
        /// <summary>
        /// No argument is checked and nothing is caught, so any exception from the framework lookup
        /// reaches the caller unchanged.
        /// </summary>
        [DispId(0)]
        public ReplicationConnection FindByName(DirectoryContext context, string name) { return System.DirectoryServices.ActiveDirectory.ReplicationConnection.FindByName(context, name); }
            
    }
}
