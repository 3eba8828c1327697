/*
 * Finds an Active Directory site link by name through the static
 * ActiveDirectorySiteLink.FindByName. The VallaRel DirectoryContext is converted to the System
 * type on the way in, and the link found is wrapped on the way out.
 */
namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class ActiveDirectorySiteLinkHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public ActiveDirectorySiteLink FindByName(DirectoryContext context, string siteLinkName)
        {
            return (ActiveDirectorySiteLink) System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink.FindByName((System.DirectoryServices.ActiveDirectory.DirectoryContext) context, siteLinkName);
        }

        [System.Runtime.InteropServices.DispId(1)]
        public ActiveDirectorySiteLink FindByName(DirectoryContext context, string siteLinkName, System.DirectoryServices.ActiveDirectory.ActiveDirectoryTransportType transport)
        {
            // The transport argument narrows the search to site links of that transport type.
            return (ActiveDirectorySiteLink) System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink.FindByName((System.DirectoryServices.ActiveDirectory.DirectoryContext) context, siteLinkName, transport);
        }
    }
}
