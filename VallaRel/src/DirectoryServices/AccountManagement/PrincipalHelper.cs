/*
 * Exposes the static Principal.FindByIdentity lookups as instance methods with dispatch IDs 0 and
 * 1, each passing its arguments straight through and casting the library's result to the returned
 * Principal type.
 */
namespace VallaRel.DirectoryServices.AccountManagement
{
    using System.Runtime.InteropServices; // DispIdAttribute
    
    using System.DirectoryServices.AccountManagement;
    
    
    public class PrincipalHelper
    {
        [DispId(0)]
        public Principal FindByIdentity(
            PrincipalContext context,
            string identityValue) {
            return (Principal)System.DirectoryServices.AccountManagement.Principal.FindByIdentity(
                context,
                identityValue);
        }
        [DispId(1)]
        public Principal FindByIdentity(
            PrincipalContext context,
            System.DirectoryServices.AccountManagement.IdentityType identityType,
            string identityValue) {
            // Unlike the overload above, identityType fixes which format identityValue is read in.
            return (Principal)System.DirectoryServices.AccountManagement.Principal.FindByIdentity(
                context,
                identityType,
                identityValue);
        }
    }
}
