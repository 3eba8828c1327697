/*
 * Wraps a System.DirectoryServices.AccountManagement.AuthenticablePrincipal so it can be reached
 * through IClrObject and through numbered dispatch IDs, forwarding every property and method to
 * the one wrapped field. Values cross in three ways: strings, bools, ints and the ContextType enum
 * pass straight through; nullable values are boxed and handed to ClrUtils.Wrap as GenericNullable;
 * other framework objects are cast to or from their VallaRel wrapper types. Implicit operators
 * move between this wrapper, the framework object and ClrObject. The wrapper holds no state
 * besides the wrapped reference.
 */
using VallaRel.Common;
using System;
using System.DirectoryServices.AccountManagement;

namespace VallaRel.DirectoryServices.AccountManagement
{    
    public class AuthenticablePrincipal : IClrObject
    {
        /// <summary>
        /// Set only in the constructors and never replaced, so every member call acts on the same
        /// framework object.
        /// </summary>
        System.DirectoryServices.AccountManagement.AuthenticablePrincipal _AuthenticablePrincipal;

        /// <summary>
        /// Stores the reference as given with no null check; a null argument leaves later member
        /// calls to throw NullReferenceException.
        /// </summary>
        public AuthenticablePrincipal(System.DirectoryServices.AccountManagement.AuthenticablePrincipal authenticablePrincipal)
        {
            _AuthenticablePrincipal = authenticablePrincipal;
        }

        /// <summary>
        /// Recovers the framework object from a base-level Principal wrapper via ClrUtils.UnWrap
        /// typed as AuthenticablePrincipal, so a principal obtained as Principal can be viewed with
        /// the account and password members below.
        /// </summary>
        public AuthenticablePrincipal(Principal principal)
            : this(ClrUtils.UnWrap<System.DirectoryServices.AccountManagement.AuthenticablePrincipal>(principal))
        {

        }

        /// <summary>
        /// Null converts to null rather than to a wrapper around null, so null checks still hold
        /// after conversion.
        /// </summary>
        public static implicit operator AuthenticablePrincipal(System.DirectoryServices.AccountManagement.AuthenticablePrincipal authenticablePrincipal)
        {
            if (authenticablePrincipal != null) return new AuthenticablePrincipal(authenticablePrincipal);
            return null;
        }

        /// <summary>
        /// Hands back the wrapped reference itself, not a copy; null again maps to null.
        /// </summary>
        public static implicit operator System.DirectoryServices.AccountManagement.AuthenticablePrincipal(AuthenticablePrincipal authenticablePrincipal)
        {
            if (authenticablePrincipal != null) return authenticablePrincipal._AuthenticablePrincipal;
            return null;
        }

        /// <summary>
        /// Unwraps with ClrUtils.UnwrapObject and then casts; the cast throws InvalidCastException
        /// when the unwrapped value is a non-null object of another type.
        /// </summary>
        public static implicit operator AuthenticablePrincipal(ClrObject rObject)
        {
            if (rObject != null) return new AuthenticablePrincipal((System.DirectoryServices.AccountManagement.AuthenticablePrincipal)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(AuthenticablePrincipal authenticablePrincipal)
        {
            if (authenticablePrincipal != null) return ClrUtils.AsClrObject(authenticablePrincipal._AuthenticablePrincipal);
            return null;
        }

        /// <summary>
        /// Dispatch IDs run 0 to 58 in declaration order; a late-bound caller that binds by number
        /// reaches whatever member holds that number, so inserting or renumbering members changes
        /// what such callers get.
        /// </summary>
        [System.Runtime.InteropServices.DispId(000)]
        public GenericNullable Enabled
        {
            // The nullable is boxed before wrapping: an empty Nullable<bool> boxes to a null
            // reference and true boxes to a plain bool, so Wrap sees either null or a boxed bool;
            // the setter reverses this with UnWrap to Nullable<bool>.
            get { return ClrUtils.Wrap<GenericNullable>((object)_AuthenticablePrincipal.Enabled); }
            set { _AuthenticablePrincipal.Enabled = ClrUtils.UnWrap<System.Nullable<bool>>(value); }
        }

        [System.Runtime.InteropServices.DispId(001)]
        public GenericNullable AccountLockoutTime
        {
            // Read-only here; same boxing as Enabled, so Wrap gets null or a boxed DateTime.
            get { return ClrUtils.Wrap<GenericNullable>((object)_AuthenticablePrincipal.AccountLockoutTime); }
        }

        [System.Runtime.InteropServices.DispId(002)]
        public GenericNullable LastLogon
        {
            get { return ClrUtils.Wrap<GenericNullable>((object)_AuthenticablePrincipal.LastLogon); }
        }

        [System.Runtime.InteropServices.DispId(003)]
        public GenericPrincipalValueCollection PermittedWorkstations
        {
            // No setter is exposed; callers get the collection through ClrUtils.Wrap rather than
            // assigning a new one.
            get { return ClrUtils.Wrap<GenericPrincipalValueCollection>(_AuthenticablePrincipal.PermittedWorkstations); }
        }

        [System.Runtime.InteropServices.DispId(004)]
        public ByteArray PermittedLogonTimes
        {
            // Both directions rely on conversion operators between ByteArray and byte[]; without
            // them these casts would not compile.
            get { return (ByteArray)_AuthenticablePrincipal.PermittedLogonTimes; }
            set { _AuthenticablePrincipal.PermittedLogonTimes = (byte[])value; }
        }

        [System.Runtime.InteropServices.DispId(005)]
        public GenericNullable AccountExpirationDate
        {
            // Same null-or-boxed-value path as Enabled, with DateTime; the setter unwraps to
            // Nullable<DateTime>.
            get { return ClrUtils.Wrap<GenericNullable>((object)_AuthenticablePrincipal.AccountExpirationDate); }
            set { _AuthenticablePrincipal.AccountExpirationDate = ClrUtils.UnWrap<System.Nullable<System.DateTime>>(value); }
        }

        [System.Runtime.InteropServices.DispId(006)]
        public bool SmartcardLogonRequired
        {
            get { return _AuthenticablePrincipal.SmartcardLogonRequired; }
            set { _AuthenticablePrincipal.SmartcardLogonRequired = value; }
        }

        [System.Runtime.InteropServices.DispId(007)]
        public bool DelegationPermitted
        {
            get { return _AuthenticablePrincipal.DelegationPermitted; }
            set { _AuthenticablePrincipal.DelegationPermitted = value; }
        }

        [System.Runtime.InteropServices.DispId(008)]
        public int BadLogonCount
        {
            get { return _AuthenticablePrincipal.BadLogonCount; }
        }

        [System.Runtime.InteropServices.DispId(009)]
        public string HomeDirectory
        {
            get { return _AuthenticablePrincipal.HomeDirectory; }
            set { _AuthenticablePrincipal.HomeDirectory = value; }
        }

        [System.Runtime.InteropServices.DispId(010)]
        public string HomeDrive
        {
            get { return _AuthenticablePrincipal.HomeDrive; }
            set { _AuthenticablePrincipal.HomeDrive = value; }
        }

        [System.Runtime.InteropServices.DispId(011)]
        public string ScriptPath
        {
            get { return _AuthenticablePrincipal.ScriptPath; }
            set { _AuthenticablePrincipal.ScriptPath = value; }
        }

        [System.Runtime.InteropServices.DispId(012)]
        public GenericNullable LastPasswordSet
        {
            get { return ClrUtils.Wrap<GenericNullable>((object)_AuthenticablePrincipal.LastPasswordSet); }
        }

        [System.Runtime.InteropServices.DispId(013)]
        public GenericNullable LastBadPasswordAttempt
        {
            get { return ClrUtils.Wrap<GenericNullable>((object)_AuthenticablePrincipal.LastBadPasswordAttempt); }
        }

        [System.Runtime.InteropServices.DispId(014)]
        public bool PasswordNotRequired
        {
            get { return _AuthenticablePrincipal.PasswordNotRequired; }
            set { _AuthenticablePrincipal.PasswordNotRequired = value; }
        }

        [System.Runtime.InteropServices.DispId(015)]
        public bool PasswordNeverExpires
        {
            get { return _AuthenticablePrincipal.PasswordNeverExpires; }
            set { _AuthenticablePrincipal.PasswordNeverExpires = value; }
        }

        [System.Runtime.InteropServices.DispId(016)]
        public bool UserCannotChangePassword
        {
            get { return _AuthenticablePrincipal.UserCannotChangePassword; }
            set { _AuthenticablePrincipal.UserCannotChangePassword = value; }
        }

        [System.Runtime.InteropServices.DispId(017)]
        public bool AllowReversiblePasswordEncryption
        {
            get { return _AuthenticablePrincipal.AllowReversiblePasswordEncryption; }
            set { _AuthenticablePrincipal.AllowReversiblePasswordEncryption = value; }
        }

        [System.Runtime.InteropServices.DispId(018)]
        public AdvancedFilters AdvancedSearchFilter
        {
            // The explicit cast depends on a conversion operator on AdvancedFilters from the
            // framework type.
            get { return (AdvancedFilters)_AuthenticablePrincipal.AdvancedSearchFilter; }
        }

        [System.Runtime.InteropServices.DispId(019)]
        public VallaRel.Security.Cryptography.X509Certificates.X509Certificate2Collection Certificates
        {
            // Cast through a conversion operator on the VallaRel certificate collection wrapper;
            // read-only.
            get { return (VallaRel.Security.Cryptography.X509Certificates.X509Certificate2Collection)_AuthenticablePrincipal.Certificates; }
        }

        [System.Runtime.InteropServices.DispId(020)]
        public PrincipalContext Context
        {
            // Cast into the VallaRel PrincipalContext wrapper; the framework enum ContextType
            // below is returned unwrapped.
            get { return (PrincipalContext)_AuthenticablePrincipal.Context; }
        }

        [System.Runtime.InteropServices.DispId(021)]
        public System.DirectoryServices.AccountManagement.ContextType ContextType
        {
            get { return _AuthenticablePrincipal.ContextType; }
        }

        [System.Runtime.InteropServices.DispId(022)]
        public string Description
        {
            get { return _AuthenticablePrincipal.Description; }
            set { _AuthenticablePrincipal.Description = value; }
        }

        [System.Runtime.InteropServices.DispId(023)]
        public string DisplayName
        {
            get { return _AuthenticablePrincipal.DisplayName; }
            set { _AuthenticablePrincipal.DisplayName = value; }
        }

        [System.Runtime.InteropServices.DispId(024)]
        public string SamAccountName
        {
            get { return _AuthenticablePrincipal.SamAccountName; }
            set { _AuthenticablePrincipal.SamAccountName = value; }
        }

        [System.Runtime.InteropServices.DispId(025)]
        public string UserPrincipalName
        {
            get { return _AuthenticablePrincipal.UserPrincipalName; }
            set { _AuthenticablePrincipal.UserPrincipalName = value; }
        }

        [System.Runtime.InteropServices.DispId(026)]
        public VallaRel.Security.Principal.SecurityIdentifier Sid
        {
            // Cast into the VallaRel SecurityIdentifier wrapper through its conversion operator;
            // read-only.
            get { return (VallaRel.Security.Principal.SecurityIdentifier)_AuthenticablePrincipal.Sid; }
        }

        [System.Runtime.InteropServices.DispId(027)]
        public GenericNullable Guid
        {
            // Guid is nullable, so Wrap receives null or a boxed Guid.
            get { return ClrUtils.Wrap<GenericNullable>((object)_AuthenticablePrincipal.Guid); }
        }

        [System.Runtime.InteropServices.DispId(028)]
        public string DistinguishedName
        {
            get { return _AuthenticablePrincipal.DistinguishedName; }
        }

        [System.Runtime.InteropServices.DispId(029)]
        public string StructuralObjectClass
        {
            get { return _AuthenticablePrincipal.StructuralObjectClass; }
        }

        [System.Runtime.InteropServices.DispId(030)]
        public string Name
        {
            get { return _AuthenticablePrincipal.Name; }
            set { _AuthenticablePrincipal.Name = value; }
        }

        [System.Runtime.InteropServices.DispId(031)]
        public bool IsAccountLockedOut()
        {
            // The account and password methods forward directly with no catch, so exceptions
            // thrown by the framework reach the caller unchanged.
            return _AuthenticablePrincipal.IsAccountLockedOut();
        }

        [System.Runtime.InteropServices.DispId(032)]
        public void UnlockAccount()
        {
            _AuthenticablePrincipal.UnlockAccount();
        }

        [System.Runtime.InteropServices.DispId(033)]
        public void SetPassword(string newPassword)
        {
            _AuthenticablePrincipal.SetPassword(newPassword);
        }

        [System.Runtime.InteropServices.DispId(034)]
        public void ChangePassword(string oldPassword, string newPassword)
        {
            _AuthenticablePrincipal.ChangePassword(oldPassword, newPassword);
        }

        [System.Runtime.InteropServices.DispId(035)]
        public void ExpirePasswordNow()
        {
            _AuthenticablePrincipal.ExpirePasswordNow();
        }

        [System.Runtime.InteropServices.DispId(036)]
        public void RefreshExpiredPassword()
        {
            _AuthenticablePrincipal.RefreshExpiredPassword();
        }

        [System.Runtime.InteropServices.DispId(037)]
        public override string ToString()
        {
            return _AuthenticablePrincipal.ToString();
        }

        [System.Runtime.InteropServices.DispId(038)]
        public void Save()
        {
            // Save with no argument uses the framework's own context handling; the overload below
            // first casts the wrapper back to the framework PrincipalContext.
            _AuthenticablePrincipal.Save();
        }

        [System.Runtime.InteropServices.DispId(039)]
        public void Save(PrincipalContext context)
        {
            _AuthenticablePrincipal.Save((System.DirectoryServices.AccountManagement.PrincipalContext)context);
        }

        [System.Runtime.InteropServices.DispId(040)]
        public void Delete()
        {
            _AuthenticablePrincipal.Delete();
        }

        [System.Runtime.InteropServices.DispId(041)]
        public override bool Equals(object o)
        {
            // The argument goes through ClrUtils.UnwrapObject before comparing, so the result
            // comes from the wrapped framework object's Equals.
            return _AuthenticablePrincipal.Equals(ClrUtils.UnwrapObject(o));
        }

        [System.Runtime.InteropServices.DispId(042)]
        public bool Equals(ClrObject o)
        {
            // Overload for ClrObject arguments, unwrapped the same way.
            return _AuthenticablePrincipal.Equals(ClrUtils.UnwrapObject(o));
        }

        [System.Runtime.InteropServices.DispId(043)]
        public override int GetHashCode()
        {
            // Delegates to the wrapped object, matching Equals, which also delegates.
            return _AuthenticablePrincipal.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(044)]
        public object GetUnderlyingObject()
        {
            // Returns the raw underlying object; the overload with a trailing underscore returns
            // it wrapped as ClrObject instead.
            return _AuthenticablePrincipal.GetUnderlyingObject();
        }

        [System.Runtime.InteropServices.DispId(045)]
        public ClrObject GetUnderlyingObject_()
        {
            return ClrUtils.AsClrObject(_AuthenticablePrincipal.GetUnderlyingObject());
        }

        [System.Runtime.InteropServices.DispId(046)]
        public Type GetUnderlyingObjectType()
        {
            return _AuthenticablePrincipal.GetUnderlyingObjectType();
        }

        [System.Runtime.InteropServices.DispId(047)]
        public GenericPrincipalSearchResult GetGroups()
        {
            // The framework search result is wrapped as GenericPrincipalSearchResult before
            // return.
            return ClrUtils.Wrap<GenericPrincipalSearchResult>(_AuthenticablePrincipal.GetGroups());
        }

        [System.Runtime.InteropServices.DispId(048)]
        public GenericPrincipalSearchResult GetGroups(PrincipalContext contextToQuery)
        {
            return ClrUtils.Wrap<GenericPrincipalSearchResult>(_AuthenticablePrincipal.GetGroups((System.DirectoryServices.AccountManagement.PrincipalContext)contextToQuery));
        }

        [System.Runtime.InteropServices.DispId(049)]
        public bool IsMemberOf(GroupPrincipal group)
        {
            // The group wrapper is cast to the framework GroupPrincipal before the call.
            return _AuthenticablePrincipal.IsMemberOf((System.DirectoryServices.AccountManagement.GroupPrincipal)group);
        }

        [System.Runtime.InteropServices.DispId(050)]
        public bool IsMemberOf(PrincipalContext context, System.DirectoryServices.AccountManagement.IdentityType identityType, string identityValue)
        {
            return _AuthenticablePrincipal.IsMemberOf((System.DirectoryServices.AccountManagement.PrincipalContext)context, identityType, identityValue);
        }

        [System.Runtime.InteropServices.DispId(051)]
        public void Dispose()
        {
            // This class is declared only with IClrObject, so code needing an IDisposable uses
            // AsIDisposable instead.
            _AuthenticablePrincipal.Dispose();
        }

        [System.Runtime.InteropServices.DispId(052)]
        public Principal AsPrincipal()
        {
            // Exposes the same framework object through the base Principal wrapper, whose members
            // all also appear on this class.
            return ClrUtils.Wrap<Principal>(_AuthenticablePrincipal);
        }

        [System.Runtime.InteropServices.DispId(053)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_AuthenticablePrincipal);
        }

        [System.Runtime.InteropServices.DispId(054)]
        public new Type GetType()
        {
            // Hides object.GetType to report the wrapped object's type: if the wrapped object is a
            // UserPrincipal this returns UserPrincipal.
            return _AuthenticablePrincipal.GetType();
        }

        [System.Runtime.InteropServices.DispId(055)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding member above, so this reports the wrapper's own
            // class, e.g. VallaRel.DirectoryServices.AccountManagement.AuthenticablePrincipal.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(056)]
        public object Unwrap()
        {
            // Returns the field itself, giving the caller the live framework object.
            return _AuthenticablePrincipal;
        }

        [System.Runtime.InteropServices.DispId(057)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AuthenticablePrincipal);
        }

        [System.Runtime.InteropServices.DispId(058)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AuthenticablePrincipal);
        }
    }
}
