using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Schema;

using VallaRel.Common;

namespace VallaRel.DirectoryServices.AccountManagement {
	/// <summary>
	/// Defines a class to represent ComputerPrincipal
	/// </summary>
	public class ComputerPrincipal : IClrObject {
		
		private System.DirectoryServices.AccountManagement.ComputerPrincipal _ComputerPrincipal;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ComputerPrincipal" /> class.
		/// </summary>
		/// <param name="computerPrincipal">The computer principal.</param>
		public ComputerPrincipal(System.DirectoryServices.AccountManagement.ComputerPrincipal computerPrincipal) {
			// The instance is stored without a null check. A null makes every later member throw
			// NullReferenceException.
			_ComputerPrincipal = computerPrincipal;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ComputerPrincipal" /> class.
		/// </summary>
		/// <param name="context">The context.</param>
		public ComputerPrincipal(PrincipalContext context) {
			// Creates a new computer account object in the given context. Nothing is written to
			// the store until Save is called.
			_ComputerPrincipal = new System.DirectoryServices.AccountManagement.ComputerPrincipal(context);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ComputerPrincipal" /> class.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="samAccountName">Name of the sam account.</param>
		/// <param name="password">The password.</param>
		/// <param name="enabled">if set to <c>true</c> [enabled].</param>
		public ComputerPrincipal(PrincipalContext context, string samAccountName, string password, bool enabled) {
			// Sets the account name, password and enabled state on a new object. As with the other
			// constructor, it is only persisted by Save.
			_ComputerPrincipal = new System.DirectoryServices.AccountManagement.ComputerPrincipal(context, samAccountName, password, enabled);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ComputerPrincipal" /> class.
		/// </summary>
		/// <param name="authenticableprincipal">The authenticable principal.</param>
		public ComputerPrincipal(AuthenticablePrincipal authenticableprincipal) : this(ClrUtils.UnWrap<System.DirectoryServices.AccountManagement.ComputerPrincipal>(authenticableprincipal)) { }
		
		/// <summary>
		/// wraps the computerPrincipal
		/// </summary>
		/// <param name="computerPrincipal">The computer principal.</param>
		public static implicit operator ComputerPrincipal(System.DirectoryServices.AccountManagement.ComputerPrincipal computerPrincipal) {
			// Null maps to null, so conversion never produces a wrapper around null.
			if (computerPrincipal != null)
				return new ComputerPrincipal(computerPrincipal);
			return null;
		}
		
		/// <summary>
		/// unwraps the computerPrincipal
		/// </summary>
		/// <param name="computerPrincipal">The computer principal.</param>
		public static implicit operator System.DirectoryServices.AccountManagement.ComputerPrincipal(ComputerPrincipal computerPrincipal) {
			// Returns the wrapped instance itself. Both the wrapper and the caller then act on the
			// same principal.
			if (computerPrincipal != null)
			return computerPrincipal._ComputerPrincipal;
			return null;
		}
		
		/// <summary>
		/// Converts the CLR object to computerPrincipal 
		/// </summary>
		/// <param name="rObject">The Remote object buffer.</param>
		public static implicit operator ComputerPrincipal(ClrObject rObject) {
			if (rObject != (ClrObject) null)
				return new ComputerPrincipal((System.DirectoryServices.AccountManagement.ComputerPrincipal) ClrUtils.UnwrapObject(rObject));
			return null;
		}
		
		/// <summary>
		/// Converts the computerPrincipal to CLR object.
		/// </summary>
		/// <param name="computerPrincipal">The computerPrincipal.</param>
		public static implicit operator ClrObject(ComputerPrincipal computerPrincipal) {
			if (computerPrincipal != null)
				return ClrUtils.AsClrObject(computerPrincipal._ComputerPrincipal);
			return null;
		}
		
		/// <summary>
		/// Gets the service principal names.
		/// </summary>
		/// <value>The service principal names.</value>
		[DispId(0)]		
		public GenericPrincipalValueCollection/*<System.String>*/ ServicePrincipalNames {
			get {
				return ClrUtils.Wrap<GenericPrincipalValueCollection>(_ComputerPrincipal.ServicePrincipalNames);
			}
		}
		
		/// <summary>
		/// Gets or sets the enabled.
		/// </summary>
		/// <value>The enabled.</value>
		[DispId(1)]		
		public GenericNullable/*<Boolean>*/ Enabled {
			get {
				// Enabled is a nullable bool, so a missing value crosses COM as an empty
				// GenericNullable rather than false.
				return ClrUtils.Wrap<GenericNullable>(_ComputerPrincipal.Enabled);
			}
			set {
				// The value is unwrapped to bool?, so an empty GenericNullable clears the setting
				// instead of setting false.
				_ComputerPrincipal.Enabled = ClrUtils.UnWrap<Boolean?>(value);
			}
		}
		
		/// <summary>
		/// Gets the account lockout time?.
		/// </summary>
		/// <value>The account lockout time?.</value>
		[DispId(2)]		
		public GenericNullable/*<System.DateTime>*/ AccountLockoutTime {
			get {
				return ClrUtils.Wrap<GenericNullable>(_ComputerPrincipal.AccountLockoutTime);
			}
		}
		
		/// <summary>
		/// Gets the last logon?.
		/// </summary>
		/// <value>The last logon?.</value>
		[DispId(3)]		
		public GenericNullable/*<System.DateTime>*/ LastLogon {
			get {
				return ClrUtils.Wrap<GenericNullable>(_ComputerPrincipal.LastLogon);
			}
		}
		
		/// <summary>
		/// Gets the permitted workstations.
		/// </summary>
		/// <value>The permitted workstations.</value>
		[DispId(4)]		
		public GenericPrincipalValueCollection/*<System.String>*/ PermittedWorkstations {
			get {
				return ClrUtils.Wrap<GenericPrincipalValueCollection>(_ComputerPrincipal.PermittedWorkstations);
			}
		}
		
		/// <summary>
		/// Gets or sets the permitted logon times.
		/// </summary>
		/// <value>The permitted logon times.</value>
		[DispId(5)]
		public ByteArray/*System.Byte[]*/ PermittedLogonTimes {
			// The byte array passes through ByteArray conversions in both directions. The setter
			// replaces the whole array rather than editing it in place.
			get { return (ByteArray) _ComputerPrincipal.PermittedLogonTimes; }
			set { _ComputerPrincipal.PermittedLogonTimes = (Byte[]) value; }
		}
		
		/// <summary>
		/// Gets or sets the account expiration date?.
		/// </summary>
		/// <value>The account expiration date?.</value>
		[DispId(6)]		
		public GenericNullable/*<System.DateTime>*/ AccountExpirationDate {
			get {
				return ClrUtils.Wrap<GenericNullable>(_ComputerPrincipal.AccountExpirationDate);
			}
			set {
				// As with Enabled, an empty GenericNullable is passed on as a null expiration
				// date.
				_ComputerPrincipal.AccountExpirationDate = ClrUtils.UnWrap<DateTime?>(value);
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether [smartcard logon required].
		/// </summary>
		/// <value><c>true</c> if [smartcard logon required]; otherwise, <c>false</c>.</value>
		[DispId(7)]
		public Boolean SmartcardLogonRequired {
			get { return _ComputerPrincipal.SmartcardLogonRequired; }
			set { _ComputerPrincipal.SmartcardLogonRequired = value; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether [delegation permitted].
		/// </summary>
		/// <value><c>true</c> if [delegation permitted]; otherwise, <c>false</c>.</value>
		[DispId(8)]
		public Boolean DelegationPermitted {
			get { return _ComputerPrincipal.DelegationPermitted; }
			set { _ComputerPrincipal.DelegationPermitted = value; }
		}
		
		/// <summary>
		/// Gets the bad logon count.
		/// </summary>
		/// <value>The bad logon count.</value>
		[DispId(9)]
		public Int32 BadLogonCount {
			get { return _ComputerPrincipal.BadLogonCount; }
		}
		
		/// <summary>
		/// Gets or sets the home directory.
		/// </summary>
		/// <value>The home directory.</value>
		[DispId(10)]
		public string HomeDirectory {
			get { return _ComputerPrincipal.HomeDirectory; }
			set { _ComputerPrincipal.HomeDirectory = value; }
		}
		
		/// <summary>
		/// Gets or sets the home drive.
		/// </summary>
		/// <value>The home drive.</value>
		[DispId(11)]
		public string HomeDrive {
			get { return _ComputerPrincipal.HomeDrive; }
			set { _ComputerPrincipal.HomeDrive = value; }
		}
		
		/// <summary>
		/// Gets or sets the script path.
		/// </summary>
		/// <value>The script path.</value>
		[DispId(12)]
		public string ScriptPath {
			get { return _ComputerPrincipal.ScriptPath; }
			set { _ComputerPrincipal.ScriptPath = value; }
		}
		
		/// <summary>
		/// Gets the last password set?.
		/// </summary>
		/// <value>The last password set?.</value>
		[DispId(13)]		
		public GenericNullable/*<System.DateTime>*/ LastPasswordSet {
			get {
				return ClrUtils.Wrap<GenericNullable>(_ComputerPrincipal.LastPasswordSet);
			}
		}
		
		/// <summary>
		/// Gets the last bad password attempt?.
		/// </summary>
		/// <value>The last bad password attempt?.</value>
		[DispId(14)]		
		public GenericNullable/*<System.DateTime>*/ LastBadPasswordAttempt {
			get {
				return ClrUtils.Wrap<GenericNullable>(_ComputerPrincipal.LastBadPasswordAttempt);
			}
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether [password not required].
		/// </summary>
		/// <value><c>true</c> if [password not required]; otherwise, <c>false</c>.</value>
		[DispId(15)]
		public Boolean PasswordNotRequired {
			get { return _ComputerPrincipal.PasswordNotRequired; }
			set { _ComputerPrincipal.PasswordNotRequired = value; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether [password never expires].
		/// </summary>
		/// <value><c>true</c> if [password never expires]; otherwise, <c>false</c>.</value>
		[DispId(16)]
		public Boolean PasswordNeverExpires {
			get { return _ComputerPrincipal.PasswordNeverExpires; }
			set { _ComputerPrincipal.PasswordNeverExpires = value; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether [user cannot change password].
		/// </summary>
		/// <value><c>true</c> if [user cannot change password]; otherwise, <c>false</c>.</value>
		[DispId(17)]
		public Boolean UserCannotChangePassword {
			get { return _ComputerPrincipal.UserCannotChangePassword; }
			set { _ComputerPrincipal.UserCannotChangePassword = value; }
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether [allow reversible password encryption].
		/// </summary>
		/// <value><c>true</c> if [allow reversible password encryption]; otherwise, <c>false</c>.</value>
		[DispId(18)]
		public Boolean AllowReversiblePasswordEncryption {
			get { return _ComputerPrincipal.AllowReversiblePasswordEncryption; }
			set { _ComputerPrincipal.AllowReversiblePasswordEncryption = value; }
		}
		
		/// <summary>
		/// Gets the advanced search filter.
		/// </summary>
		/// <value>The advanced search filter.</value>
		[DispId(19)]
		public AdvancedFilters AdvancedSearchFilter {
			// This and the following read-only members return library objects converted to their
			// VallaRel counterparts through casts.
			get { return (AdvancedFilters) _ComputerPrincipal.AdvancedSearchFilter; }
		}
		
		/// <summary>
		/// Gets the certificates.
		/// </summary>
		/// <value>The certificates.</value>
		[DispId(20)]
		public VallaRel.Security.Cryptography.X509Certificates.X509Certificate2Collection Certificates {
			get { return (VallaRel.Security.Cryptography.X509Certificates.X509Certificate2Collection) _ComputerPrincipal.Certificates; }
		}
		
		/// <summary>
		/// Gets the context.
		/// </summary>
		/// <value>The context.</value>
		[DispId(21)]
		public PrincipalContext Context {
			get { return (PrincipalContext) _ComputerPrincipal.Context; }
		}
		
		/// <summary>
		/// Gets the type of the context.
		/// </summary>
		/// <value>The type of the context.</value>
		[DispId(22)]
		public System.DirectoryServices.AccountManagement.ContextType ContextType {
			get { return _ComputerPrincipal.ContextType; }
		}
		
		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		/// <value>The description.</value>
		[DispId(23)]
		public string Description {
			get { return _ComputerPrincipal.Description; }
			set { _ComputerPrincipal.Description = value; }
		}
		
		/// <summary>
		/// Gets or sets the display name.
		/// </summary>
		/// <value>The display name.</value>
		[DispId(24)]
		public string DisplayName {
			get { return _ComputerPrincipal.DisplayName; }
			set { _ComputerPrincipal.DisplayName = value; }
		}
		
		/// <summary>
		/// Gets or sets the name of the sam account.
		/// </summary>
		/// <value>The name of the sam account.</value>
		[DispId(25)]
		public string SamAccountName {
			get { return _ComputerPrincipal.SamAccountName; }
			set { _ComputerPrincipal.SamAccountName = value; }
		}
		
		/// <summary>
		/// Gets or sets the name of the user principal.
		/// </summary>
		/// <value>The name of the user principal.</value>
		[DispId(26)]
		public string UserPrincipalName {
			get { return _ComputerPrincipal.UserPrincipalName; }
			set { _ComputerPrincipal.UserPrincipalName = value; }
		}
		
		/// <summary>
		/// Gets the sid.
		/// </summary>
		/// <value>The sid.</value>
		[DispId(27)]
		public VallaRel.Security.Principal.SecurityIdentifier Sid {
			get { return (VallaRel.Security.Principal.SecurityIdentifier) _ComputerPrincipal.Sid; }
		}
		
		/// <summary>
		/// Gets the GUID.
		/// </summary>
		/// <value>The GUID.</value>
		[DispId(28)]		
		public GenericNullable/*<System.Guid>*/ Guid {
			get {
				return ClrUtils.Wrap<GenericNullable>(_ComputerPrincipal.Guid);
			}
		}
		
		/// <summary>
		/// Gets the distinguished name.
		/// </summary>
		/// <value>The distinguished name.</value>
		[DispId(29)]
		public string DistinguishedName {
			get { return _ComputerPrincipal.DistinguishedName; }
		}
		
		/// <summary>
		/// Gets the structural object class.
		/// </summary>
		/// <value>The structural object class.</value>
		[DispId(30)]
		public string StructuralObjectClass {
			get { return _ComputerPrincipal.StructuralObjectClass; }
		}
		
		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		[DispId(31)]
		public string Name {
			get { return _ComputerPrincipal.Name; }
			set { _ComputerPrincipal.Name = value; }
		}
		
		/// <summary>
		/// IsAccounts the locked out.
		/// </summary>
		[DispId(32)]
		public bool IsAccountLockedOut() {
			return _ComputerPrincipal.IsAccountLockedOut();
		}
		
		/// <summary>
		/// unlock account
		/// </summary>
		[DispId(33)]
		public void UnlockAccount() {
			_ComputerPrincipal.UnlockAccount();
		}
		
		/// <summary>
		/// Sets the password.
		/// </summary>
		/// <param name="newPassword">The new password.</param>
		[DispId(34)]
		public void SetPassword(string newPassword) {
			_ComputerPrincipal.SetPassword(newPassword);
		}
		
		/// <summary>
		/// Changes the password.
		/// </summary>
		/// <param name="oldPassword">The old password.</param>
		/// <param name="newPassword">The new password.</param>
		[DispId(35)]
		public void ChangePassword(string oldPassword, string newPassword) {
			_ComputerPrincipal.ChangePassword(oldPassword, newPassword);
		}
		
		/// <summary>
		/// Expires the password now.
		/// </summary>
		[DispId(36)]
		public void ExpirePasswordNow() {
			_ComputerPrincipal.ExpirePasswordNow();
		}
		
		/// <summary>
		/// Refreshes the expired password.
		/// </summary>
		[DispId(37)]
		public void RefreshExpiredPassword() {
			_ComputerPrincipal.RefreshExpiredPassword();
		}
		
		/// <summary>
		/// Converts to string.
		/// </summary>
		[DispId(38)]
		public override string ToString() {
			return _ComputerPrincipal.ToString();
		}
		
		/// <summary>
		/// Saves this instance.
		/// </summary>
		[DispId(39)]
		public void Save() {
			// Writes pending property changes to the store. Setters above change only the
			// in-memory object until this runs.
			_ComputerPrincipal.Save();
		}
		
		/// <summary>
		/// Saves the specified context.
		/// </summary>
		/// <param name="context">The context.</param>
		[DispId(40)]
		public void Save(PrincipalContext context) {
			// Saves into the given context, which may differ from the one the object was created
			// in.
			_ComputerPrincipal.Save(context);
		}
		
		/// <summary>
		/// Deletes this instance.
		/// </summary>
		[DispId(41)]
		public void Delete() {
			// Removes the account from the store through the wrapped principal.
			_ComputerPrincipal.Delete();
		}
		
		/// <summary>
		/// Determines if two ComputerPrincipal are equal
		/// </summary>
		/// <param name="o">The object.</param>
		[DispId(42)]
		public override bool Equals(object o) {
			// The argument is unwrapped first, so comparing against either a wrapper or a raw
			// principal delegates to the library's equality.
			return _ComputerPrincipal.Equals(ClrUtils.UnwrapObject(o));
		}
		
		/// <summary>
		/// Determines if two ComputerPrincipal are equal
		/// </summary>
		/// <param name="o">The object.</param>
		[DispId(43)]
		public bool Equals(ClrObject o) {
			return _ComputerPrincipal.Equals(ClrUtils.UnwrapObject(o));
		}
		
		/// <summary>
		/// Gets the hash code.
		/// </summary>
		[DispId(44)]
		public override int GetHashCode() {
			// Delegates to the inner principal to stay consistent with Equals. Keep the two in
			// step.
			return _ComputerPrincipal.GetHashCode();
		}
		
		/// <summary>
		/// Gets the underlying object.
		/// </summary>
		[DispId(45)]
		public object/*System.Object*/ GetUnderlyingObject() {
			// Returns the underlying directory object raw. GetUnderlyingObject_ returns the same
			// object as a ClrObject.
			return _ComputerPrincipal.GetUnderlyingObject();
		}
		
		/// <summary>
		/// Gets the underlying object.
		/// </summary>
		[DispId(46)]
		public ClrObject GetUnderlyingObject_() {
			return ClrUtils.AsClrObject(_ComputerPrincipal.GetUnderlyingObject());
		}
		
		/// <summary>
		/// Gets the type of the underlying object.
		/// </summary>
		[DispId(47)]
		public Type /*System.Type*/ GetUnderlyingObjectType() {
			return (Type) _ComputerPrincipal.GetUnderlyingObjectType();
		}
		
		/// <summary>
		/// Gets the groups.
		/// </summary>
		[DispId(48)]		
		public GenericPrincipalSearchResult/*<Principal>*/ GetGroups() {
			return ClrUtils.Wrap<GenericPrincipalSearchResult>(_ComputerPrincipal.GetGroups());
		}
		
		/// <summary>
		/// Gets the groups.
		/// </summary>
		/// <param name="contextToQuery">The context to query.</param>
		[DispId(49)]		
		public GenericPrincipalSearchResult/*<Principal>*/ GetGroups(PrincipalContext contextToQuery) {
			return ClrUtils.Wrap<GenericPrincipalSearchResult>(_ComputerPrincipal.GetGroups(contextToQuery));
		}
		
		/// <summary>
		/// Determines whether [is member of] [the specified group].
		/// </summary>
		/// <param name="group">The group.</param>
		[DispId(50)]
		public bool IsMemberOf(GroupPrincipal group) {
			return _ComputerPrincipal.IsMemberOf(group);
		}
		
		/// <summary>
		/// Determines whether [is member of] [the specified context].
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="identityType">Type of the identity.</param>
		/// <param name="identityValue">The identity value.</param>
		[DispId(51)]
		public bool IsMemberOf(PrincipalContext context, System.DirectoryServices.AccountManagement.IdentityType identityType, string identityValue) {
			return _ComputerPrincipal.IsMemberOf(context, identityType, identityValue);
		}
		
		/// <summary>
		/// Disposes this instance.
		/// </summary>
		[DispId(52)]
		public void Dispose() {
			// Disposes the inner principal, but the wrapper keeps its reference and tracks no
			// state. Any later call goes to the disposed object.
			_ComputerPrincipal.Dispose();
		}
		
		/// <summary>
		/// Converts to this current instance to authenticable principal.
		/// </summary>
		[DispId(53)]		
		public AuthenticablePrincipal AsAuthenticablePrincipal() {
			// Wraps the same inner principal, so the returned AuthenticablePrincipal shares state
			// with this wrapper.
			return ClrUtils.Wrap<AuthenticablePrincipal>(_ComputerPrincipal);
		}
		
		/// <summary>
		/// Converts to this current instance to IDispose.
		/// </summary>
		[DispId(54)]
		public IDisposable AsIDisposable() {
			return ClrUtils.Wrap<IDisposable>(_ComputerPrincipal);
		}
		
		/// <summary>
		/// Gets the type.
		/// </summary>
		/// <value>The type.</value>
		[DispId(55)]
		public Type GetType(){
			// This hides object.GetType and returns the wrapped library type. base.GetType below
			// returns the wrapper's own type.
			return (Type)_ComputerPrincipal.GetType();
		}

		/// <summary>
		/// Gets the wrapped type.
		/// </summary>
		/// <value>The wrapped type.</value>
		[DispId(56)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		/// <summary>
		/// Unwraps this instance.
		/// </summary>
		/// <value>The unwrapped type.</value>
		[DispId(57)]
		public object/*Type*/ Unwrap() {
			return _ComputerPrincipal;
		}

		/// <summary>
		/// Gets the _ComputerPrincipal object pointer.
		/// </summary>
		/// <returns>a pointer to the _ComputerPrincipal object.</returns>
		[DispId(58)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_ComputerPrincipal);
		}

		/// <summary>
		/// Wraps as an VallaRel.ClrObject
		/// </summary>
		/// <returns>The VallaRel.ClrObject.</returns>
		[DispId(59)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_ComputerPrincipal);
		}

	}

}
