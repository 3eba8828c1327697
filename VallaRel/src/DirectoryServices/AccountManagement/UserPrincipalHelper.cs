/*
 * Exposes the static lookups of System.DirectoryServices.AccountManagement.UserPrincipal as
 * instance members with dispatch ids, so that clients able to call methods only on objects can
 * reach them. The class keeps no state. Each call goes straight to the library and converts its
 * result, casting single principals to UserPrincipal and wrapping search results as
 * GenericPrincipalSearchResult.
 */
using System;
using System.DirectoryServices.AccountManagement;

using VallaRel.Common;
using VallaRel.Security.Principal;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.AccountManagement
{
    public class UserPrincipalHelper
    {
        [DispId(0)]
        public UserPrincipal Current
        {
            get
            {
                // Asks the library for the principal of the user the current thread runs as on
                // every read; nothing is cached.
                return (UserPrincipal)System.DirectoryServices.AccountManagement.UserPrincipal.Current;
            }
        }

        [DispId(1)]
        public GenericPrincipalSearchResult FindByLockoutTime(PrincipalContext context, System.DateTime time, System.DirectoryServices.AccountManagement.MatchType type)
        {
            // The MatchType decides how time is compared with the stored value, for example
            // accounts locked out before, after or exactly at that time; the other FindBy... time
            // searches below work the same way on their own attribute.
            return System.DirectoryServices.AccountManagement.UserPrincipal.FindByLockoutTime(context, time, type).Wrap<GenericPrincipalSearchResult>();
        }

        [DispId(2)]
        public GenericPrincipalSearchResult FindByLogonTime(PrincipalContext context, System.DateTime time, System.DirectoryServices.AccountManagement.MatchType type)
        {
            return System.DirectoryServices.AccountManagement.UserPrincipal.FindByLogonTime(context, time, type).Wrap<GenericPrincipalSearchResult>();
        }

        [DispId(3)]
        public GenericPrincipalSearchResult FindByExpirationTime(PrincipalContext context, System.DateTime time, System.DirectoryServices.AccountManagement.MatchType type)
        {
            return System.DirectoryServices.AccountManagement.UserPrincipal.FindByExpirationTime(context, time, type).Wrap<GenericPrincipalSearchResult>();
        }

        [DispId(4)]
        public GenericPrincipalSearchResult FindByBadPasswordAttempt(PrincipalContext context, System.DateTime time, System.DirectoryServices.AccountManagement.MatchType type)
        {
            return System.DirectoryServices.AccountManagement.UserPrincipal.FindByBadPasswordAttempt(context, time, type).Wrap<GenericPrincipalSearchResult>();
        }

        [DispId(5)]
        public GenericPrincipalSearchResult FindByPasswordSetTime(PrincipalContext context, System.DateTime time, System.DirectoryServices.AccountManagement.MatchType type)
        {
            return System.DirectoryServices.AccountManagement.UserPrincipal.FindByPasswordSetTime(context, time, type).Wrap<GenericPrincipalSearchResult>();
        }

        [DispId(6)]
        public UserPrincipal FindByIdentity(PrincipalContext context,  string identityValue)
        {
            // Lets the library work out what kind of identity identityValue is; the overload below
            // fixes the kind with identityType.
            return (UserPrincipal)System.DirectoryServices.AccountManagement.UserPrincipal.FindByIdentity(context, identityValue);
        }

        [DispId(7)]
        public UserPrincipal FindByIdentity(PrincipalContext context, System.DirectoryServices.AccountManagement.IdentityType identityType,string identityValue)
        {
            return (UserPrincipal)System.DirectoryServices.AccountManagement.UserPrincipal.FindByIdentity(context, identityType, identityValue);
        }
    }
}
