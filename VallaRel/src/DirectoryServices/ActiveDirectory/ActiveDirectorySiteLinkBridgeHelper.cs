/*
 * Looks up an Active Directory site link bridge by name through the static
 * System.DirectoryServices FindByName. The VallaRel DirectoryContext is converted in, and the
 * bridge found is converted out to the VallaRel wrapper.
 */
namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class ActiveDirectorySiteLinkBridgeHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public ActiveDirectorySiteLinkBridge FindByName(DirectoryContext context, string bridgeName)
        {
            return (ActiveDirectorySiteLinkBridge) System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge.FindByName((System.DirectoryServices.ActiveDirectory.DirectoryContext) context, bridgeName);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ActiveDirectorySiteLinkBridge FindByName(DirectoryContext context, string bridgeName, System.DirectoryServices.ActiveDirectory.ActiveDirectoryTransportType transport)
        {
            // The transport argument limits the lookup to bridges of that transport type.
            return (ActiveDirectorySiteLinkBridge) System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkBridge.FindByName((System.DirectoryServices.ActiveDirectory.DirectoryContext) context, bridgeName, transport);
        }
    }
}
