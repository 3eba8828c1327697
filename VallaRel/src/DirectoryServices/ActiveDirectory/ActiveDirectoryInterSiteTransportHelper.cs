/*
 * Gives COM clients one lookup for an Active Directory inter-site transport of a given type. The
 * DirectoryContext wrapper reaches the framework call through its implicit conversion, and the
 * framework's transport is cast back to this library's ActiveDirectoryInterSiteTransport wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    [ComVisible(true)]
    [Guid("E170E0D2-2A04-425C-A864-7C5EB652DBAC")]
    [ProgId("VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectoryInterSiteTransportHelper")]
    public class ActiveDirectoryInterSiteTransportHelper
    {
        [DispId(0)]
        public ActiveDirectoryInterSiteTransport FindByTransportType(DirectoryContext context, System.DirectoryServices.ActiveDirectory.ActiveDirectoryTransportType transport)
        {
            return (ActiveDirectoryInterSiteTransport)System.DirectoryServices.ActiveDirectory.ActiveDirectoryInterSiteTransport.FindByTransportType(context, transport);
        }
    }
}
