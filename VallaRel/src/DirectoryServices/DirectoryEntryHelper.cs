/*
 * Exposes the static framework DirectoryEntry.Exists check as an instance method, passing path
 * through unchanged.
 */
using VallaRel.DirectoryServices;

namespace VallaRel.DirectoryServices
{
    public class DirectoryEntryHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public bool Exists(string path)
        {
            return System.DirectoryServices.DirectoryEntry.Exists(path);
        }
    }
}
