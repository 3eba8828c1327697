using System;

namespace VallaRel.DirectoryServices.AccountManagement {
    using System.Runtime.InteropServices; // DispIdAttribute
    
    using System.DirectoryServices.AccountManagement;
    
    using VallaRel.Common;
    using VallaRel.DirectoryServices.AccountManagement;
    using VallaRel.Security.Principal;
    using VallaRel.Security.Cryptography.X509Certificates;
    
    // Summary:
    //     Provides an implementation of a User principal object. The class is the principal
    //     object that represents users in the Active Directory Domain Services or Active
    //     Directory Lightweight Directory Services (AD LDS), and the local Security Accounts Manager
    //     (SAM) store.This class provides the most commonly searchable and settable user
    //     properties.To set or retrieve properties that are not exposed by the class you
    //     must use the System.DirectoryServices.AccountManagement.UserPrincipal.ExtensionGet(System.String)
    //     and System.DirectoryServices.AccountManagement.UserPrincipal.ExtensionSet(System.String,System.Object)
    //     methods.
    public class UserPrincipal : IClrObject {
        
        // Summary:
        //     Gets or sets the given name for the user principal.
        //
        // Returns:
        //     A System.String that contains the given name of the user.
        [DispId(0)]

        public string GivenName {
            get {
                return _UserPrincipal.GivenName;
            }
            set {
                _UserPrincipal.GivenName = value;
            }
        }
        // Summary:
        //     Gets or sets the middle name for the user principal.
        //
        // Returns:
        //     A System.String that contains the middle name of the user.
        [DispId(1)]

        public string MiddleName {
            get {
                return _UserPrincipal.MiddleName;
            }
            set {
                _UserPrincipal.MiddleName = value;
            }
        }
        // Summary:
        //     Gets or sets the surname for the user principal.
        //
        // Returns:
        //     A System.String that contains the surname of the user.
        [DispId(2)]

        public string Surname {
            get {
                return _UserPrincipal.Surname;
            }
            set {
                _UserPrincipal.Surname = value;
            }
        }
        // Summary:
        //     Gets or sets the e-mail address for this account.
        //
        // Returns:
        //     A System.String that contains the e-mail address of the user.
        [DispId(3)]

        public string EmailAddress {
            get {
                return _UserPrincipal.EmailAddress;
            }
            set {
                _UserPrincipal.EmailAddress = value;
            }
        }
        // Summary:
        //     Gets or sets the voice telephone number for the user principal.
        //
        // Returns:
        //     A System.String that contains the voice telephone number of the user.
        [DispId(4)]

        public string VoiceTelephoneNumber {
            get {
                return _UserPrincipal.VoiceTelephoneNumber;
            }
            set {
                _UserPrincipal.VoiceTelephoneNumber = value;
            }
        }
        // Summary:
        //     Gets or sets the employee ID for this user principal.
        //
        // Returns:
        //     A System.String that contains the employee ID of the user.
        [DispId(5)]

        public string EmployeeId {
            get {
                return _UserPrincipal.EmployeeId;
            }
            set {
                _UserPrincipal.EmployeeId = value;
            }
        }
        // Summary:
        //     Searchable property that indicates the precise time that the user's account
        //     will expire.
        //
        // Returns:
        //     A System.Nullable(System.DateTime) indicating the precise time that the account
        //     will expire, or null if the property is not set.
        [DispId(12)]

        public GenericNullable AccountExpirationDate {
            get {
                // The nullable date is boxed into a GenericNullable so COM callers can see an
                // unset value; null here means the store has no expiration set.
                return ClrUtils.Wrap<GenericNullable>(
                    _UserPrincipal.AccountExpirationDate);
            }
            set {
                // The incoming GenericNullable is unwrapped back to DateTime? before assignment,
                // so a wrapped null clears the expiration rather than setting a date.
                _UserPrincipal.AccountExpirationDate =
                    ClrUtils.UnWrap<System.Nullable<System.DateTime>>(value);
            }
        }
        // Summary:
        //     Searchable property that indicates the number of times the user tried to log
        //     on to the account using an incorrect password. This property is not in effect
        //     until the number of bad log on attempts has exceeded the value of the System.DirectoryServices.AccountManagement.PasswordPolicy.LockoutObservationWindow
        //     property of the System.DirectoryServices.AccountManagement.PasswordPolicy class
        //     in the System.DirectoryServices.AccountManagement.PrincipalContext that specifies
        //     your directory.
        //
        // Returns:
        //     An System.Int32 that specifies the number of bad log on attempts.
        [DispId(15)]

        public int BadLogonCount {
            get {
                // Read-only here: the count is maintained by the store, and this wrapper exposes
                // no setter.
                return _UserPrincipal.BadLogonCount;
            }
        }
        // Summary:
        //     The search filter for this principal.
        //
        // Returns:
        //     A System.DirectoryServices.AccountManagement.UserPrincipal.AdvancedFilters
        //     object.
        [DispId(6)]

        public AdvancedFilters AdvancedSearchFilter {
            get {
                // The cast relies on a conversion defined for the wrapper AdvancedFilters type;
                // the underlying filter object itself is what search queries use.
                return (AdvancedFilters)_UserPrincipal.
                    AdvancedSearchFilter;
            }
        }
        // Summary:
        //     Searchable property that indicates the time when the user's account was locked
        //     out.
        //
        // Returns:
        //     A System.Nullable(System.DateTime) indicating when the account was locked out,
        //     or null if the account is not locked out.
        [DispId(8)]

        public GenericNullable AccountLockoutTime {
            get {
                // Null when the account is not locked out, so callers should test the wrapped
                // value before reading a date.
                return ClrUtils.Wrap<GenericNullable>(
                    _UserPrincipal.AccountLockoutTime);
            }
        }
        //
        // Summary:
        //     Searchable property that settable property. Indicates whether a user account has
        //     been disabled.
        //
        // Returns:
        //     A System.Nullable(bool) representing the disabled status of the account, or
        //     null if a value is not set.
        [DispId(7)]

        public GenericNullable Enabled {
            get {
                // Enabled is tri-state: null means no value has been set yet, which differs from
                // false.
                return VallaRel.Common.ClrUtils.Wrap<GenericNullable>(
                    _UserPrincipal.Enabled);
            }
            set {
                // Unwrapped as bool? so a null assignment returns the account to the unset state
                // instead of forcing false.
                _UserPrincipal.Enabled =
                    VallaRel.Common.ClrUtils.
                    UnWrap<System.Nullable<bool>>(value);
            }
        }
        // Summary:
        //     Searchable property that indicates when the user last logged on to a directory.
        //
        // Returns:
        //     A System.Nullable(System.DateTime) indicating when the user last logged on, or
        //     null if the property is not set.
        [DispId(9)]

        public GenericNullable LastLogon {
            get {
                return VallaRel.Common.ClrUtils.Wrap<GenericNullable>(
                    _UserPrincipal.LastLogon);
            }
        }

        //
        // Summary:
        //     The collection of workstations (names) that a user is allowed to log on from.
        //
        // Returns:
        //     A System.DirectoryServices.AccountManagement.GenericPrincipalValueCollection
        //     object containing the list of permitted workstation names.
        [DispId(10)]

        public GenericPrincipalValueCollection PermittedWorkstations {
            get {
                // The collection is wrapped rather than copied, so changes through it act on the
                // underlying principal's list.
                return VallaRel.Common.ClrUtils.
                    Wrap<GenericPrincipalValueCollection>(
                    _UserPrincipal.PermittedWorkstations);
            }
        }
        // Summary:
        //     The times when a user is permitted to log on.
        //
        // Returns:
        //     A byte array that contains a bitmask indicating the times when the user can
        //     log on.
        [DispId(11)]

        public ByteArray PermittedLogonTimes {
            get {
                // The bitmask is passed through in both directions via ByteArray conversions; its
                // layout is defined by the store, not by this class.
                return (ByteArray)_UserPrincipal.PermittedLogonTimes;
            }
            set {
                // The explicit byte[] conversion hands the array to the underlying principal;
                // nothing is validated here.
                _UserPrincipal.PermittedLogonTimes = (byte[])value;
            }
        }

        
        // Summary:
        //     Searchable property that settable property. Indicates whether a smart card is
        //     required to log on.
        //
        // Returns:
        //     true if a smart card is required to log on, otherwise false.
        [DispId(13)]

        public bool SmartcardLogonRequired {
            get {
                return _UserPrincipal.SmartcardLogonRequired;
            }
            set {
                _UserPrincipal.SmartcardLogonRequired = value;
            }
        }
        // Summary:
        //     Searchable property that settable property. Indicates whether the user account
        //     can be delegated.
        //
        // Returns:
        //     true if the account can be delegated, otherwise false.
        [DispId(14)]

        public bool DelegationPermitted {
            get {
                return _UserPrincipal.DelegationPermitted;
            }
            set {
                _UserPrincipal.DelegationPermitted = value;
            }
        }       
        
        // Summary:
        //     Searchable property that indicates the path to the home directory for the user.
        //
        // Returns:
        //     A System.String indicating the path to the home directory for the user.
        [DispId(16)]

        public string HomeDirectory {
            get {
                return _UserPrincipal.HomeDirectory;
            }
            set {
                _UserPrincipal.HomeDirectory = value;
            }
        }
        // Summary:
        //     Searchable property that indicates the drive to be used for the user's home
        //     directory.
        //
        // Returns:
        //     A System.String that indicates the drive to be used for the user's home directory.
        [DispId(17)]

        public string HomeDrive {
            get {
                return _UserPrincipal.HomeDrive;
            }
            set {
                _UserPrincipal.HomeDrive = value;
            }
        }
        // Summary:
        //     Searchable property that indicates the name of the user's logon script.
        //
        // Returns:
        //     A System.String the name of the user's logon script.
        [DispId(18)]

        public string ScriptPath {
            get {
                return _UserPrincipal.ScriptPath ;
            }
            set {
                _UserPrincipal.ScriptPath = value;
            }
        }
        // Summary:
        //     Searchable property that indicates the last time the user's password was set.
        //
        // Returns:
        //     A System.Nullable(System.DateTime) that indicates the last time the user's password
        //     was set, or null if the property has not been set.
        [DispId(19)]

        public GenericNullable LastPasswordSet {
            get {
                return ClrUtils.Wrap<GenericNullable>(
                    _UserPrincipal.LastPasswordSet);
            }
        }
        // Summary:
        //     Searchable property that indicates the last time an incorrect password was entered
        //     while trying to log on.
        //
        // Returns:
        //     A System.Nullable(System.DateTime) that indicates when a bad log on attempt last
        //     occurred, or null if the property is not set.
        [DispId(20)]

        public GenericNullable LastBadPasswordAttempt {
            get {
                return ClrUtils.Wrap<GenericNullable>(
                    _UserPrincipal.LastBadPasswordAttempt);
            }
        }
        
        // Summary:
        //     Searchable property that settable property. Indicates whether the account requires
        //     a password.
        //
        // Returns:
        //     true if the account requires a password, otherwise false.
        [DispId(21)]

        public bool PasswordNotRequired {
            get {
                return _UserPrincipal.PasswordNotRequired;
            }
            set {
                _UserPrincipal.PasswordNotRequired = value;
            }
        }
        // Summary:
        //     Searchable property that settable property. Indicates whether the account password
        //     has an infinite lifetime.
        //
        // Returns:
        //     true if the account password has an infinite lifetime, otherwise false.
        [DispId(22)]

        public bool PasswordNeverExpires {
            get {
                return _UserPrincipal.PasswordNeverExpires;
            }
            set {
                _UserPrincipal.PasswordNeverExpires = value;
            }
        }
        // Summary:
        //     Searchable property that settable property. Indicates whether the password can
        //     be changed by a user.
        //
        // Returns:
        //     true if the user can change the password, otherwise false.
        [DispId(23)]

        public bool UserCannotChangePassword {
            get {
                return _UserPrincipal.UserCannotChangePassword;
            }
            set {
                _UserPrincipal.UserCannotChangePassword = value;
            }
        }
        // Summary:
        //     Searchable property that settable property. Indicates whether the password can
        //     be changed by use of reversible encryption instead of a one-way hash function.
        //     This property provides support for legacy protocols such as HTTP digest authentication
        //     and IAS RADIUS authentication.
        //
        // Returns:
        //     true if the password can be changed by use of reversible encryption, otherwise
        //     false.
        [DispId(24)]

        public bool AllowReversiblePasswordEncryption {
            get {
                return _UserPrincipal.AllowReversiblePasswordEncryption ;
            }
            set {
                _UserPrincipal.AllowReversiblePasswordEncryption = value;
            }
        }
        
        // Summary:
        //     Searchable property that indicates the set of digital certificates that are associated
        //     with the user.
        //
        // Returns:
        //     A System.Security.Cryptography.X509Certificates.X509Certificate2Collection
        //     object containing the set of certificates assigned to the user.
        [DispId(25)]

        public X509Certificate2Collection Certificates {
            get {
                // The result is converted to the wrapper collection type so COM callers can
                // enumerate it.
                return (X509Certificate2Collection)_UserPrincipal.Certificates;
            }
        }
        // Summary:
        //     Gets the context against which this object is queried or stored. This is
        //     the object on which FindByIdentity(PrincipalContext,IdentityType,String) was
        //     invoked, or the object on which Save(PrincipalContext) was invoked last time.
        //
        // Returns:
        //     A System.DirectoryServices.AccountManagement.PrincipalContext object that represents
        //     the location of the authoritative store.
        [DispId(26)]

        public PrincipalContext Context { 
            get {
                // Returns the wrapper context, which is the context last used for FindByIdentity
                // or Save.
                return (PrincipalContext)_UserPrincipal.Context;
            }
        }
        // Summary:
        //     Gets the context type of the store in which this object resides.
        //
        // Returns:
        //     A System.DirectoryServices.AccountManagement.ContextType object that indicates
        //     what type of directory the object belongs to.
        [DispId(27)]

        public System.DirectoryServices.AccountManagement.ContextType ContextType { 
            get {
                return _UserPrincipal.ContextType;
            }
        }
        // Summary:
        //     Retrieves or sets a description for the principal object. If set, the value
        //     is effected on initial Save(PrincipalContext) or subsequent Save.
        //
        // Returns:
        //     A System.String object containing the description of the principal object.
        [DispId(28)]

        public string Description { 
            get {
                return _UserPrincipal.Description ;
            }
            set {
                _UserPrincipal.Description = value;
            }
        }
        // Summary:
        //     Gets or sets the display name for the principal. The value is effected on initial
        //     Save(PrincipalContext) or subsequent Save.
        //
        // Returns:
        //     A System.String object that indicates the display name for the principal object.
        [DispId(29)]

        public string DisplayName {
            get {
                return _UserPrincipal.DisplayName;
            }
            set {
                _UserPrincipal.DisplayName = value;
            }
        }
        // Summary:
        //     Gets or sets the Security Account Manager (SAM) account name for the principal
        //     object. If set, the value is effected on initial Save(PrincipalContext) or subsequent
        //     Save.
        //
        // Returns:
        //     A System.String object that contains the SAM account name for the principal
        //     object.
        [DispId(30)]

        public string SamAccountName {
            get {
                return _UserPrincipal.SamAccountName ;
            }
            set {
                _UserPrincipal.SamAccountName = value;
            }
        }
        // Summary:
        //     Gets or sets the user principal name for the user. If set, the value is effected
        //     on initial Save(PrincipalContext) or subsequent Save.
        //
        // Returns:
        //     A System.String object that represents the principal name of the user.
        [DispId(31)]

        public string UserPrincipalName {
            get {
                return _UserPrincipal.UserPrincipalName;
            }
            set {
                _UserPrincipal.UserPrincipalName = value;
            }
        }
        // Summary:
        //     Gets the security identifier of the principal object.
        //
        // Returns:
        //     Returns a System.Security.Principal.SecurityIdentifier object that contains
        //     the SID of the principal object.
        [DispId(32)]

        public SecurityIdentifier Sid { 
            get {
                // Converted to the wrapper SecurityIdentifier type so it can cross the COM
                // boundary.
                return (SecurityIdentifier)_UserPrincipal.Sid;
            }
        }
        // Summary:
        //     Gets the GUID of the principal object.
        //
        // Returns:
        //     Returns a System.Guid object that contains the global unique identifier of the
        //     object, or null if the object has not been persisted to the store.
        [DispId(33)]

        public GenericNullable Guid { 
            get {
                // Null until the principal has been persisted, since the store assigns the GUID on
                // first save.
                return VallaRel.Common.ClrUtils.Wrap<GenericNullable>(
                    _UserPrincipal.Guid);
            }
        }
        // Summary:
        //     Gets the distinguished name of the principal object.
        //
        // Returns:
        //     Returns a System.String object that contains the distinguished name of the
        //     object, or null if the object has not been persisted to the store.
        [DispId(34)]

        public string DistinguishedName { 
            get {
                // Null until the principal has been persisted to the store.
                return _UserPrincipal.DistinguishedName;
            }
        }
        // Summary:
        //     Gets the structural object class of the principal object.
        //
        // Returns:
        //     Returns a System.String that contains the schema class name of the principal
        //     object.
        //
        // Exceptions:
        //   System.DirectoryServices.AccountManagement.PrincipalOperationException:
        //     The principal has not been persisted to the store.
        //
        //   System.DirectoryServices.AccountManagement.PrincipalOperationException:
        //     The principal cannot be loaded, either because the principal was not properly
        //     located in the directory or because the underlying store could not be accessed.
        [DispId(35)]

        public string StructuralObjectClass { 
            get {
                // Throws PrincipalOperationException if the principal has not been saved or cannot
                // be loaded.
                return _UserPrincipal.StructuralObjectClass;
            }
        }
        // Summary:
        //     Gets or sets the relative distinguished name of the principal object. For Active
        //     Directory Domain Services and Active Directory Lightweight Directory Services,
        //     this is the cn (common name) attribute of the object. For the local Security
        //     Account Manager (SAM) Store, this is the name (unique login name) attribute of
        //     the user or the group name attribute of the group. If the value is set, the change
        //     takes effect on the subsequent call to Save(PrincipalContext).
        //
        // Returns:
        //     Returns a System.String that contains the relative distinguished name of the
        //     principal object, or null if the object has not been persisted to the store.
        //
        // Exceptions:
        //   System.InvalidOperationException:
        //     The getter was called before the principal was persisted to the store.
        [DispId(36)]

        public string Name {
            get {
                // Throws InvalidOperationException if read before the principal is persisted.
                return _UserPrincipal.Name;
            }
            set {
                _UserPrincipal.Name = value;
            }
        }
        
        // Summary:
        //     Gets the groups this principal is a member of.
        //
        // Returns:
        //     A GenericPrincipalSearchResult object containing
        //     the groups this principal is a member of.
        [DispId(37)]

        public GenericPrincipalSearchResult GetAuthorizationGroups() {
            // The search result is wrapped for COM enumeration; the query runs against the store
            // when the groups are read.
            return ClrUtils.Wrap<GenericPrincipalSearchResult>(
                _UserPrincipal.GetAuthorizationGroups());
        }
        // Summary:
        //     Determines whether the account is locked out.
        //
        // Returns:
        //     true if the account is locked out, otherwise false.
        [DispId(38)]

        public bool IsAccountLockedOut() {
            return _UserPrincipal.IsAccountLockedOut ();
        }
        // Summary:
        //     Unlocks the user account.
        [DispId(39)]

        public void UnlockAccount() {
            _UserPrincipal.UnlockAccount();
        }
        // Summary:
        //     Sets the password for the user account.
        //
        // Parameters:
        //   newPassword:
        //     A String that specifies the new password. This value is not persisted to the
        //     store unless you then call System.DirectoryServices.AccountManagement.UserPrincipal.Save(System.DirectoryServices.AccountManagement.PrincipalContext).
        [DispId(40)]

        public void SetPassword(string newPassword) {
            // The new password reaches the store only after a subsequent Save.
            _UserPrincipal.SetPassword(newPassword);
        }
        
        // Summary:
        //     Changes the password for the user account.
        //
        // Parameters:
        //   oldPassword:
        //     A String containing the current password.
        //
        //   newPassword:
        //     A String containing the new password.
        [DispId(41)]

        public void ChangePassword(string oldPassword, string newPassword) {
            _UserPrincipal.ChangePassword(oldPassword, newPassword);
        }
        // Summary:
        //     Expires the user password immediately.
        [DispId(42)]

        public void ExpirePasswordNow() {
            _UserPrincipal.ExpirePasswordNow();
        }
        // Summary:
        //     Updates a UserPrincipal object after the password expires.
        [DispId(43)]

        public void RefreshExpiredPassword() {
            _UserPrincipal.RefreshExpiredPassword();
        }
        // Summary:
        //     Returns the sAMAccountName of a UserPrincipal object.
        //
        // Returns:
        //     A System.String object that contains the sAMAccountName of a UserPrincipal object.
        [DispId(44)]

        public override string ToString() {
            return _UserPrincipal.ToString();
        }
        
        // Summary:
        //     Saves the principal to the associated principal context.
        //
        // Exceptions:
        //   System.DirectoryServices.AccountManagement.PrincipalExistsException:
        //     An attempt was made to save a principal; however, a principal with the provided
        //     identity already exists in the store.
        //
        //   System.NotSupportedException:
        //     An attempt was made to save a PrincipalCollection.
        //
        //   System.DirectoryServices.AccountManagement.PrincipalOperationException:
        //     This instance represents an underlying store object that could not be created
        //     or persisted. Or, a bind or write error occurred in the store. Or, a query has
        //     already been performed on this principal and this method can no longer be called
        //     to save the principal to another context, unless you use the System.DirectoryServices.AccountManagement.UserPrincipal.Save(System.DirectoryServices.AccountManagement.PrincipalContext)
        //     method.
        //
        //   System.DirectoryServices.AccountManagement.PrincipalOperationException:
        //     An attempt was made to save to a context other than the one from which this
        //     principal was retrieved or created.
        //
        //   System.DirectoryServices.AccountManagement.PrincipalOperationException:
        //     The store reported a size limit exceeded error.
        [DispId(45)]

        public void Save() {
            // Saves to the context the principal came from; saving a retrieved principal to
            // another context needs the overload taking a context.
            _UserPrincipal.Save();
        }
        // Summary:
        //     Saves the principal to the specified context.
        //
        // Parameters:
        //   context:
        //     A System.DirectoryServices.AccountManagement.PrincipalContext object containing
        //     the context to which the principal is to save.
        [DispId(46)]

        public void Save(PrincipalContext context) {
            // The wrapper context converts implicitly to the library context passed here.
            _UserPrincipal.Save(context);
        }
        // Summary:
        //     Deletes a Principal object.
        [DispId(47)]

        public void Delete() {
            // Removes the object from the store; the wrapper still holds the underlying principal
            // afterwards.
            _UserPrincipal.Delete();
        }
        
        // Summary:
        //     Determines whether the two specified objects refer to the same principal.
        //
        // Parameters:
        //   o:
        //     An Object that specifies the object to compare.
        //
        // Returns:
        //     A Boolean object that specifies whether the two specified objects refer to the
        //     same principal.
        [DispId(48)]

        public override bool Equals(object o) {
            // The argument is unwrapped first so a wrapper and the raw principal it holds compare
            // as the same principal.
            return _UserPrincipal.Equals(ClrUtils.UnwrapObject(o));
        }
        // Summary:
        //     Determines whether the two specified objects refer to the same principal.
        //
        // Parameters:
        //   o:
        //     An instance of a principal to compare.
        [DispId(49)]

        public bool Equals(ClrObject o) {
            // COM callers pass a ClrObject, which is unwrapped before the comparison so equality
            // matches the object overload.
            return _UserPrincipal.Equals(ClrUtils.UnwrapObject(o));
        }
        // Summary:
        //     Retrieves the hash code for the principal.
        //
        // Returns:
        //     The hash code of the unique identifier of the principal.
        [DispId(50)]

        public override int GetHashCode() {
            // Delegates to the wrapped principal so hashing agrees with Equals, which also
            // compares the wrapped object.
            return _UserPrincipal.GetHashCode();
        }
        // Summary:
        //     Gets the underlying directory-specific object that represents the principal.
        //
        // Returns:
        //     An Object representing the underling directory object.
        [DispId(51)]

        public object GetUnderlyingObject() {
            // Returns the raw directory object, which COM callers may not be able to use directly.
            return _UserPrincipal.GetUnderlyingObject();
        }
        /// <summary>
        /// Variant of GetUnderlyingObject that wraps the result as a ClrObject for COM callers.
        /// </summary>
        [DispId(52)]

        public ClrObject GetUnderlyingObject_() {
            // The same underlying object as GetUnderlyingObject, wrapped so it can cross the COM
            // boundary.
            return ClrUtils.AsClrObject(
                _UserPrincipal.GetUnderlyingObject());
        }
        // Summary:
        //     Gets the type of the underlying directory-specific object that represents the
        //     principal.
        //
        // Returns:
        //     A Type object representing the type of the underlying directory object.
        [DispId(53)]

        public Type GetUnderlyingObjectType() {
            // The type of the directory-specific object, not of this wrapper.
            return (Type)_UserPrincipal.GetUnderlyingObjectType();
        }
        // Summary:
        //     Gets the groups the principal belongs to.
        //
        // Returns:
        //     A System.DirectoryServices.AccountManagement.PrincipalSearchResult(System.DirectoryServices.AccountManagement.Principal)
        //     collection containing the groups found.
        [DispId(54)]

        public GenericPrincipalSearchResult GetGroups() {
            return VallaRel.Common.ClrUtils.Wrap<GenericPrincipalSearchResult>(
                _UserPrincipal.GetGroups());
        }
        // Summary:
        //     Gets the groups the principal belongs to, in the specified context.
        //
        // Parameters:
        //   contextToQuery:
        //     A System.DirectoryServices.AccountManagement.PrincipalContext containing the
        //     context against which to query the group memberships.
        //
        // Returns:
        //     A System.DirectoryServices.AccountManagement.PrincipalSearchResult(System.DirectoryServices.AccountManagement.Principal)
        //     collection containing the groups found.
        [DispId(55)]

        public GenericPrincipalSearchResult GetGroups(
            PrincipalContext contextToQuery) {
            return VallaRel.Common.ClrUtils.Wrap<GenericPrincipalSearchResult>(
                _UserPrincipal.GetGroups(contextToQuery));
        }
        // Summary:
        //     Determines whether the principal is a member of the specified group, may search
        //     recursively.
        //
        // Parameters:
        //   group:
        //     A System.DirectoryServices.AccountManagement.GroupPrincipal that represents
        //     the group to test for membership.
        //
        // Returns:
        //     true if the principal is a member; otherwise, false.
        [DispId(56)]

        public bool IsMemberOf(GroupPrincipal group) {
            return _UserPrincipal.IsMemberOf(group);
        }
        //
        // Summary:
        //     Determines whether the principal is a member of the specified group, possibly
        //     resolved in the specified context.
        //
        // Parameters:
        //   context:
        //     The System.DirectoryServices.AccountManagement.PrincipalContext used to resolve
        //     identityValue.
        //
        //   identityType:
        //     A System.DirectoryServices.AccountManagement.IdentityType indicating the format
        //     of identityValue.
        //
        //   identityValue:
        //     A System.String that specifies the identity of the group to test for membership.
        //
        // Returns:
        //     true if the principal is a member; otherwise false.
        [DispId(57)]

        public bool IsMemberOf(
            PrincipalContext context,
            System.DirectoryServices.AccountManagement.IdentityType identityType,
            string identityValue) {
            return _UserPrincipal.IsMemberOf(context, identityType, identityValue);
        }
        // Summary:
        //     Releases the resources used by the Principal.
        [DispId(58)]

        public void Dispose() {
            // Releases the wrapped principal; the wrapper must not be used afterwards.
            _UserPrincipal.Dispose();
        }
        // Summary:
        //     Returns the wrapped user principal as an AuthenticablePrincipal.
        //
        // Returns:
        //     AuthenticablePrincipal
        [DispId(59)]

        public AuthenticablePrincipal AsAuthenticablePrincipal() {
            // Same underlying object viewed through the AuthenticablePrincipal wrapper, so changes
            // show through both.
            return ClrUtils.Wrap<AuthenticablePrincipal>(_UserPrincipal);
        }
        // Summary:
        //     Performs an explicit conversion of a Principal object to an IDisposable reference.
        //
        // Returns:
        //     System.IDisposable
        [DispId(60)]

        public IDisposable AsIDisposable() {
            return ClrUtils.Wrap<IDisposable>(_UserPrincipal);
        }
        /// <summary>
        /// Hides object.GetType and reports the wrapped principal's type, so COM callers see the
        /// library type.
        /// </summary>
        [DispId(61)]
		
		public Type GetType() {
			// Use GetWrappedType to get this wrapper's own type instead.
			return (Type)_UserPrincipal.GetType();
		}
        /// <summary>
        /// base.GetType bypasses the hiding GetType above and returns this wrapper's own type.
        /// </summary>
        [DispId(62)]
		
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}
        [DispId(63)]
		
		public object Unwrap() {
			// Gives out the wrapped principal itself, so changes made through it are visible
			// through this wrapper.
			return _UserPrincipal;
		}



        [DispId(64)]

        public IntPtr AsPointer() {
            // Pointer to the wrapped principal, not to this wrapper.
            return ClrUtils.AsPointer(_UserPrincipal);
        }

        [DispId(65)]

        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_UserPrincipal);
        }

        /// <summary>
        /// Every member forwards to this field; a null here makes every call throw
        /// NullReferenceException.
        /// </summary>
        private System.DirectoryServices.AccountManagement.UserPrincipal _UserPrincipal = null;

        /// <summary>
        /// Wraps the given principal without copying; a null argument leaves the wrapper unusable.
        /// </summary>
        public UserPrincipal(System.DirectoryServices.AccountManagement.UserPrincipal userPrincipal) {
            _UserPrincipal = userPrincipal;
        }

        public UserPrincipal(PrincipalContext context) {
            // Creates a new, unsaved principal in the given context; it exists in the store only
            // after Save.
            _UserPrincipal = new System.DirectoryServices.AccountManagement.UserPrincipal((System.DirectoryServices.AccountManagement.PrincipalContext)context);
        }
 
        public UserPrincipal(PrincipalContext context, string samAccountName, string password, bool enabled) {
            // Sets the account name, password and enabled state up front; still unsaved until
            // Save.
            _UserPrincipal = new System.DirectoryServices.AccountManagement.UserPrincipal((System.DirectoryServices.AccountManagement.PrincipalContext)context, samAccountName, password, enabled);
        }

        /// <summary>
        /// Unwraps to the library UserPrincipal; this only works if the AuthenticablePrincipal
        /// actually holds a user.
        /// </summary>
        public UserPrincipal(AuthenticablePrincipal authenticableprincipal)
            : this(ClrUtils.UnWrap<System.DirectoryServices.AccountManagement.UserPrincipal>(authenticableprincipal)) {
        }

        public static implicit operator UserPrincipal(System.DirectoryServices.AccountManagement.UserPrincipal userPrincipal) {
            // Null maps to null rather than to a wrapper around null.
            return (userPrincipal != null) ? new UserPrincipal(userPrincipal) : null;
        }

        public static implicit operator System.DirectoryServices.AccountManagement.UserPrincipal(UserPrincipal userPrincipal) {
            // Null maps to null; otherwise yields the same wrapped instance.
            return (userPrincipal != null) ? userPrincipal._UserPrincipal : null;
        }

        public static implicit operator UserPrincipal(ClrObject rObject) {
            // The unwrapped object is cast to the library UserPrincipal, so a ClrObject holding
            // another type throws InvalidCastException.
            return ((rObject != null)) ? new UserPrincipal((System.DirectoryServices.AccountManagement.UserPrincipal)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(UserPrincipal userPrincipal) {
            // Null maps to null rather than to an empty ClrObject.
            return (userPrincipal != null) ? ClrUtils.AsClrObject(userPrincipal._UserPrincipal) : null;
        }
    }
}
