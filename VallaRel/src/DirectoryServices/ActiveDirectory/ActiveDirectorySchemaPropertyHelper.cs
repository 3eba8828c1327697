/*
 * Exposes the framework's static ActiveDirectorySchemaProperty.FindByName as an instance method
 * with a DispId.
 */
using System.Runtime.InteropServices;
using System.Resources;
using VallaRel.Common;
using VallaRel.DirectoryServices;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
   /// <summary>
    /// Helper class to access static methods on ActiveDirectorySchemaProperty
    /// </summary>
    public class ActiveDirectorySchemaPropertyHelper 
    {
        [DispId(0)]
        public VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty FindByName(DirectoryContext context, string ldapDisplayName)
        {
            // Converts the VallaRel context to the framework DirectoryContext, looks the property
            // up by LDAP display name, and converts the result back.
            return (VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty.FindByName((System.DirectoryServices.ActiveDirectory.DirectoryContext)context,ldapDisplayName);
        }
    }
}
