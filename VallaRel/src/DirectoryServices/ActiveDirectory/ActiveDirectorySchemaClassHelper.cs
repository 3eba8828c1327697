/*
 * Exposes the framework lookup of one schema class by LDAP display name within a given directory
 * context.
 */
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class ActiveDirectorySchemaClassHelper
    {
[DispId(0)]
        public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass FindByName(VallaRel.DirectoryServices.ActiveDirectory.DirectoryContext context, string ldapDisplayName)
        {
            // Converts the context to the framework type and converts the found class back to the
            // VallaRel type.
            return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass)(global::System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaClass.FindByName((global::System.DirectoryServices.ActiveDirectory.DirectoryContext)context, ldapDisplayName));
        }
        
        
    }
}
