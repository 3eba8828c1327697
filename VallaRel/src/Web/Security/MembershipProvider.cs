using System;
using System.Configuration;
using System.Configuration.Provider;
using System.Web.Configuration;
using System.Runtime.InteropServices; 

using VallaRel; 
using VallaRel.Common;
using VallaRel.Configuration.Provider;
using VallaRel.Collections.Specialized;

namespace VallaRel.Web.Security
{
    /// <summary>
    /// Provides an abstract base class for a membership provider. Membership providers implement the <see cref="T:System.Web.Security.MembershipProvider"/> class to create a provider that can store membership information.
    /// </summary>
    public class MembershipProvider : IClrObject
    {
        #region ClrObject

        /// <summary>
        /// Every member forwards to this native instance. It is never reassigned after
        /// construction, so a null here makes every member throw.
        /// </summary>
        private System.Web.Security.MembershipProvider      _MembershipProvider;

        /// <summary>
        /// No null check here; a null provider only fails later, on first use.
        /// </summary>
        public MembershipProvider(System.Web.Security.MembershipProvider membershipProvider)
        {
            _MembershipProvider = membershipProvider;
        }

        /// <summary>
        /// Lets a host turn a generic ProviderBase wrapper into this typed wrapper by unwrapping it
        /// to the native membership provider.
        /// </summary>
        public MembershipProvider(VallaRel.Configuration.Provider.ProviderBase providerbase)
            : this(ClrUtils.UnWrap<System.Web.Security.MembershipProvider>(providerbase))
        {
        }

        /// <summary>
        /// Null maps to null, so the host never receives a wrapper around nothing.
        /// </summary>
        public static implicit operator MembershipProvider(System.Web.Security.MembershipProvider membershipProvider)
        {
            return membershipProvider == null ? null : new MembershipProvider(membershipProvider);
        }

        /// <summary>
        /// Returns the exact native instance held, so provider calls reach the same object.
        /// </summary>
        public static implicit operator System.Web.Security.MembershipProvider(MembershipProvider membershipProvider)
        {
            return membershipProvider == null ? null : membershipProvider._MembershipProvider;
        }

        /// <summary>
        /// The unwrapped object must be a native MembershipProvider, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator MembershipProvider(ClrObject rObject)
        {
            return rObject == null ? null : new MembershipProvider((System.Web.Security.MembershipProvider)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject( MembershipProvider membershipProvider)
        {
            // Null maps to null, matching the other conversions.
            return membershipProvider == null ? null : ClrUtils.AsClrObject(membershipProvider._MembershipProvider);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns a value indicating whether the membership store supports password recovery.
        /// </summary>
        [DispId(0)]
        public bool EnablePasswordRetrieval
        {
            get
            {
                return _MembershipProvider.EnablePasswordRetrieval;
            }
        }

        [DispId(1)]
        public bool EnablePasswordReset
        {
            get
            {
                return _MembershipProvider.EnablePasswordReset;
            }
        }

        [DispId(2)]
        public bool RequiresQuestionAndAnswer
        {
            get
            {
                return _MembershipProvider.RequiresQuestionAndAnswer;
            }
        }

        /// <summary>
        /// Gets or sets the name of the application to store and retrieve membership information for.
        /// </summary>
        [DispId(3)]
        public string ApplicationName
        {
            get
            {
                return _MembershipProvider.ApplicationName;
            }
            set
            {
                _MembershipProvider.ApplicationName = value;
            }
        }

        [DispId(4)]
        public int MaxInvalidPasswordAttempts
        {
            get
            {
                return _MembershipProvider.MaxInvalidPasswordAttempts;
            }
        }

        [DispId(5)]
        public int PasswordAttemptWindow
        {
            get
            {
                return _MembershipProvider.PasswordAttemptWindow;
            }
        }

        [DispId(6)]
        public bool RequiresUniqueEmail
        {
            get
            {
                return _MembershipProvider.RequiresUniqueEmail;
            }
        }

        [DispId(7)]
        public System.Web.Security.MembershipPasswordFormat PasswordFormat
        {
            get
            {
                return _MembershipProvider.PasswordFormat;
            }
        }

        [DispId(8)]
        public int MinRequiredPasswordLength
        {
            get
            {
                return _MembershipProvider.MinRequiredPasswordLength;
            }
        }

        [DispId(9)]
        public int MinRequiredNonAlphanumericCharacters
        {
            get
            {
                return _MembershipProvider.MinRequiredNonAlphanumericCharacters;
            }
        }

        [DispId(10)]
        public string PasswordStrengthRegularExpression
        {
            get
            {
                return _MembershipProvider.PasswordStrengthRegularExpression;
            }
        }

        [DispId(11)]
        public string Name
        {
            get
            {
                return _MembershipProvider.Name;
            }
        }
        /// <summary>
        /// Gets the human-readable descriptive text for the provider.
        /// </summary>
        [DispId(12)]
        public string Description
        {
            get
            {
                return _MembershipProvider.Description;
            }
        }

        /// <summary>
        /// Occurs when a password is being validated.
        /// </summary>
        [DispId(13)]
        public void Add_ValidatingPassword(MembershipValidatePasswordEventHandler Event)
        {
            // A null handler is ignored, so no callback that would invoke null is attached.
            if (Event != null)
                _MembershipProvider.ValidatingPassword += ClrEventCallbacks.Instance.KeepHandler<System.Web.Security.MembershipValidatePasswordEventHandler>("ValidatingPassword", _MembershipProvider, Event, delegate(object sender, System.Web.Security.ValidatePasswordEventArgs e)
                {
                    // The cast wraps the native args, so a Cancel set by the handler writes
                    // through to the provider's own args.
                    Event(sender, (ValidatePasswordEventArgs) e);
                });
        }

        [DispId(14)]
        public void Remove_ValidatingPassword(MembershipValidatePasswordEventHandler Event)
        {
            if (Event != null)
                _MembershipProvider.ValidatingPassword -= ClrEventCallbacks.Instance.TakeHandler<System.Web.Security.MembershipValidatePasswordEventHandler>("ValidatingPassword", _MembershipProvider, Event, delegate(object sender, System.Web.Security.ValidatePasswordEventArgs e)
                {
                    Event(sender, (ValidatePasswordEventArgs) e);
                });
        }

        [DispId(15)]
        public void Add_ValidatingPassword(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Callbacks are keyed by the event name string, which must match the native event name
            // exactly.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ValidatingPassword", _MembershipProvider, DelphiObject, FunctionPointer);
        }

        [DispId(16)]
        public void Remove_ValidatingPassword(IntPtr FunctionPointer)
        {
            // Removal is matched on the function pointer plus the same event name and provider
            // used at registration.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValidatingPassword", _MembershipProvider, FunctionPointer);
        }
         
        [DispId(17)]
        public void Add_ValidatingPassword(IntPtr DelphiObject, Delegate ADelegate)
        {
            // Same registration path as the pointer overload, for a managed delegate supplied by
            // the host.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ValidatingPassword", _MembershipProvider, DelphiObject, ADelegate);
        }

        [DispId(18)]
        public void Remove_ValidatingPassword(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValidatingPassword", _MembershipProvider, ADelegate);
        }

        /// <summary>
        /// Adds a new user to the Web site.
        /// </summary>
        [DispId(19)]
        public MembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, object providerUserKey, out System.Web.Security.MembershipCreateStatus status)
        {
            // An out parameter must be assigned on every path; the provider's result replaces this
            // default below.
            status = ClrUtils.GetDefault<System.Web.Security.MembershipCreateStatus>();
            System.Web.Security.MembershipCreateStatus _status = ClrUtils.GetDefault<System.Web.Security.MembershipCreateStatus>();
            // The key is unwrapped so the provider receives the native value rather than a
            // wrapper.
            System.Web.Security.MembershipUser result = _MembershipProvider.CreateUser(username, password, email, passwordQuestion, passwordAnswer, isApproved, ClrUtils.UnwrapObject(providerUserKey), out _status);
            status = _status;
            return result;
        }

        [DispId(20)]
        public MembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, ClrObject providerUserKey, out System.Web.Security.MembershipCreateStatus status)
        {
            System.Web.Security.MembershipCreateStatus _status;
            // Same call as the object-key overload, for hosts that hold the key as a ClrObject.
            System.Web.Security.MembershipUser result = _MembershipProvider.CreateUser(username, password, email, passwordQuestion, passwordAnswer, isApproved, ClrUtils.UnwrapObject(providerUserKey), out _status);
            status = _status;
            return result;
        }

        /// <summary>
        /// When overridden in a derived class, processes a request to update the password question and answer for a membership user.
        /// </summary>
        [DispId(21)]
        public bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer)
        {
            return _MembershipProvider.ChangePasswordQuestionAndAnswer(username, password, newPasswordQuestion, newPasswordAnswer);
        }

        /// <summary>
        /// Gets the password for the specified user name from the data source.
        /// </summary>
        [DispId(22)]
        public string GetPassword(string username, string answer)
        {
            return _MembershipProvider.GetPassword(username, answer);
        }

        /// <summary>
        /// Processes a request to update the password for a membership user.
        /// </summary>
        [DispId(23)]
        public bool ChangePassword(string username, string oldPassword, string newPassword)
        {
            return _MembershipProvider.ChangePassword(username, oldPassword, newPassword);
        }

        /// <summary>
        /// When overridden in a derived class, resets a user's password to a new, automatically generated password.
        /// </summary>
        [DispId(24)]
        public string ResetPassword(string username, string answer)
        {
            return _MembershipProvider.ResetPassword(username, answer);
        }

        /// <summary>
        /// When overridden in a derived class, updates information about a user in the data source.
        /// </summary>  
        [DispId(25)]
        public void UpdateUser(MembershipUser user)
        {
            _MembershipProvider.UpdateUser(user);
        }

        /// <summary>
        /// When overridden in a derived class, verifies that the specified user name and password exist in the data source.
        /// </summary>
        [DispId(26)]
        public bool ValidateUser(string username, string password)
        {
            return _MembershipProvider.ValidateUser(username, password);
        }

        /// <summary>
        /// When overridden in a derived class, clears a lock so that the membership user can be validated.
        /// </summary>
        [DispId(27)]
        public bool UnlockUser(string userName)
        {
            return _MembershipProvider.UnlockUser(userName);
        }

        /// <summary>
        /// Gets information from the data source for a user. Provides an option to update the last-activity date/time stamp for the user.
        /// </summary>
        [DispId(28)]
        public MembershipUser GetUser(object providerUserKey, bool userIsOnline)
        {
            // The cast goes through MembershipUser's implicit conversion, so a user that is not
            // found comes back as null, not as an empty wrapper.
            return (MembershipUser)_MembershipProvider.GetUser(ClrUtils.UnwrapObject(providerUserKey), userIsOnline);
        }

        [DispId(29)]
        public MembershipUser GetUser(ClrObject providerUserKey, bool userIsOnline)
        {
            return (MembershipUser)_MembershipProvider.GetUser(ClrUtils.UnwrapObject(providerUserKey), userIsOnline);
        }

        [DispId(30)]
        public MembershipUser GetUser(string username, bool userIsOnline)
        {
            // Looks the user up by name; a missing user also yields null through the same
            // conversion.
            return (MembershipUser)_MembershipProvider.GetUser(username, userIsOnline);
        }

        /// <summary>
        /// Gets the user name associated with the specified e-mail address.
        /// </summary>
        [DispId(31)]
        public string GetUserNameByEmail(string email)
        {
            return _MembershipProvider.GetUserNameByEmail(email);
        }

        /// <summary>
        /// When overridden in a derived class, removes a user from the data source.
        /// </summary>
        [DispId(32)]
        public bool DeleteUser(string username, bool deleteAllRelatedData)
        {
            return _MembershipProvider.DeleteUser(username, deleteAllRelatedData);
        }

        /// <summary>
        /// When overridden in a derived class, gets a collection of all the users in the data source in pages of data.
        /// </summary>
        [DispId(33)]
        public MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords)
        {
            // totalRecords is filled by the provider and can exceed the number of users in the
            // returned page.
            return (MembershipUserCollection)_MembershipProvider.GetAllUsers(pageIndex, pageSize, out totalRecords);
        }

        /// <summary>
        /// When overridden in a derived class, gets the number of users currently accessing the application.
        /// </summary>
        [DispId(34)]
        public int GetNumberOfUsersOnline()
        {
            return _MembershipProvider.GetNumberOfUsersOnline();
        }

        /// <summary>
        /// Gets a collection of membership users where the user name contains the specified user name to match.
        /// </summary>
        [DispId(35)]
        public MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            // Same paging contract as GetAllUsers; matching rules belong to the provider.
            return (MembershipUserCollection)_MembershipProvider.FindUsersByName(usernameToMatch, pageIndex, pageSize, out totalRecords);
        }

        /// <summary>
        /// Gets a collection of membership users where the e-mail address contains the specified e-mail address to match.
        /// </summary>
        [DispId(36)]
        public MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            return (MembershipUserCollection)_MembershipProvider.FindUsersByEmail(emailToMatch, pageIndex, pageSize, out totalRecords);
        }

        /// <summary>
        /// Initializes the provider.
        /// </summary>
        [DispId(37)]
        public void Initialize(string name, NameValueCollection config)
        {
            // The config is converted to the native collection before the provider reads its
            // settings.
            _MembershipProvider.Initialize(name, (System.Collections.Specialized.NameValueCollection)config);
        }

        #endregion

        #region Interface
        
        /// <summary>
        /// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
        /// </summary>
        [DispId(38)]
        public override string ToString()
        {
            return _MembershipProvider.ToString();
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        [DispId(39)]
        public override bool Equals(object obj)
        {
            // Compares the native provider with the unwrapped argument, so a wrapper equals its
            // own native object and any other wrapper around it.
            return _MembershipProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(40)]
        public bool Equals(ClrObject obj)
        {
            // ClrObject overload of the same comparison.
            return _MembershipProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type. <see cref="M:System.Object.GetHashCode"/> is suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        [DispId(41)]
        public override int GetHashCode()
        {
            // The hash comes from the native object, so it stays consistent with Equals across
            // wrappers of one provider.
            return _MembershipProvider.GetHashCode();
        }

        /// <summary>
        /// Provides a way to set and get configuration properties and values for a provider.
        /// </summary>
        [DispId(42)]
        public VallaRel.Configuration.Provider.ProviderBase AsProviderBase()
        {
            // Wraps the same native instance as a ProviderBase, so both wrappers act on one
            // provider.
            return ClrUtils.Wrap<VallaRel.Configuration.Provider.ProviderBase>( _MembershipProvider );
        }

        /// <summary>
        /// Gets the <see cref="T:System.Type"/> of the current instance.
        /// </summary>
        [DispId(43)]
        public new Type GetType()
        {
            // Reports the native provider's type, not this wrapper's.
            return (Type)_MembershipProvider.GetType();
        }

        [DispId(44)]
        public Type GetWrappedType()
        {
            // base.GetType() yields this wrapper class itself.
            return (Type)base.GetType();
        }

        [DispId(45)]
        public object Unwrap()
        {
            // Hands out the live native instance, not a copy.
            return _MembershipProvider;
        }

        [DispId(46)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MembershipProvider);
        }

        [DispId(47)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MembershipProvider);
        }

        #endregion
    }
}
