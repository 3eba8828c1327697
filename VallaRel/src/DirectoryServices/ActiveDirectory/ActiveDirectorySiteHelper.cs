/*
 * Exposes the framework's two static site lookups as instance methods: finding a site by name in a
 * directory context, and getting the local computer's site. Each framework result is converted to
 * this namespace's ActiveDirectorySite.
 */
namespace VallaRel.DirectoryServices.ActiveDirectory
{
    using global::System.Runtime.InteropServices;

    public class ActiveDirectorySiteHelper
    {
        [DispId(0)]
        public ActiveDirectorySite FindByName (DirectoryContext context, string siteName)
        {
            return global::System.DirectoryServices.ActiveDirectory.ActiveDirectorySite.FindByName (context, siteName);
        }

        [DispId(1)]
        public ActiveDirectorySite GetComputerSite ()
        {
            return global::System.DirectoryServices.ActiveDirectory.ActiveDirectorySite.GetComputerSite ();
        }
    }
}
