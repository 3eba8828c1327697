using System;
using System.Web.Configuration;
using System.Runtime.InteropServices; 

using VallaRel; 
using VallaRel.Common;

namespace VallaRel.Web.Security
{
    /// <summary>
    /// Represents a user in the membership data source.  
    /// </summary>  
    public class MembershipUser : IClrObject
    {  
        #region ClrObject

        /// <summary>
        /// All members forward to this native user. Property setters change only this object until
        /// it is passed to the provider's UpdateUser.
        /// </summary>
        private System.Web.Security.MembershipUser          _MembershipUser;

        public MembershipUser(System.Web.Security.MembershipUser membershipUser)
        {    
            _MembershipUser = membershipUser;
        }

        public MembershipUser( 
             string providerName
           , string name
           , object providerUserKey
           , string email
           , string passwordQuestion
           , string comment
           , bool isApproved
           , bool isLockedOut
           , System.DateTime creationDate
           , System.DateTime lastLoginDate
           , System.DateTime lastActivityDate
           , System.DateTime lastPasswordChangedDate
           , System.DateTime lastLockoutDate)
        {
            // Builds a native user from raw values; the key is passed through as given.
            _MembershipUser = new System.Web.Security.MembershipUser(
                  providerName
                , name
                , providerUserKey
                , email
                , passwordQuestion
                , comment
                , isApproved
                , isLockedOut
                , creationDate
                , lastLoginDate
                , lastActivityDate
                , lastPasswordChangedDate
                , lastLockoutDate);
        }

        public MembershipUser(
              string providerName
            , string name
            , ClrObject providerUserKey
            , string email
            , string passwordQuestion
            , string comment
            , bool isApproved
            , bool isLockedOut
            , System.DateTime creationDate
            , System.DateTime lastLoginDate
            , System.DateTime lastActivityDate
            , System.DateTime lastPasswordChangedDate
            , System.DateTime lastLockoutDate)
        {
            // The key is unwrapped first so the native user stores the underlying value, not a
            // wrapper.
            _MembershipUser = new System.Web.Security.MembershipUser(
                  providerName
                , name
                , ClrUtils.UnwrapObject(providerUserKey)
                , email
                , passwordQuestion
                , comment
                , isApproved
                , isLockedOut
                , creationDate
                , lastLoginDate
                , lastActivityDate
                , lastPasswordChangedDate
                , lastLockoutDate);
        }

        public static implicit operator MembershipUser(System.Web.Security.MembershipUser membershipUser)
        {
            // Null maps to null, which lets provider lookups report a missing user as null.
            return membershipUser == null ? null : new MembershipUser(membershipUser);
        }

        public static implicit operator System.Web.Security.MembershipUser(MembershipUser membershipUser)
        {
            return membershipUser == null ? null : membershipUser._MembershipUser;
        }

        public static implicit operator MembershipUser(ClrObject rObject)
        {
            // The unwrapped object must be a native MembershipUser, or the cast throws.
            return rObject == null ? null : new MembershipUser((System.Web.Security.MembershipUser)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(MembershipUser membershipUser)
        {
            return membershipUser == null ? null : ClrUtils.AsClrObject(membershipUser._MembershipUser);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the logon name used for login to the ASP.NET application.
        /// </summary>  
        [DispId(0)]
        public string UserName
        {
            get
            {
                return _MembershipUser.UserName;
            }
        }

        /// <summary>
        /// Gets the provider-specific key for the membership user data in the data source.
        /// </summary>  
        [DispId(1)]
        public object ProviderUserKey
        {
            get
            {
                return _MembershipUser.ProviderUserKey;
            }
        }

        /// <summary>
        /// Returns the same key wrapped as a ClrObject, for hosts that cannot take a raw object.
        /// </summary>
        [DispId(2)]
        public ClrObject ProviderUserKey_
        {
            get
            {
                return ClrUtils.AsClrObject(_MembershipUser.ProviderUserKey);
            }
        }

        /// <summary>
        /// Gets or sets the e-mail address for the membership user.
        /// </summary>
        [DispId(3)]
        public string Email
        {
            get
            {
                return _MembershipUser.Email;
            }
            set
            {
                // Changes only the in-memory user; the store is updated through the provider's
                // UpdateUser.
                _MembershipUser.Email = value;
            }
        }

        /// <summary>
        /// Gets the password question for the membership user.
        /// </summary>  
        [DispId(4)]
        public string PasswordQuestion
        {
            get
            {
                return _MembershipUser.PasswordQuestion;
            }
        }

        /// <summary>
        /// Gets or sets the application-specific comment for the membership user.
        /// </summary>
        [DispId(5)]
        public string Comment
        {
            get
            {
                return _MembershipUser.Comment;
            }
            set
            {
                _MembershipUser.Comment = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the membership user can be authenticated.
        /// </summary>  
        [DispId(6)]
        public bool IsApproved
        {
            get
            {
                return _MembershipUser.IsApproved;
            }
            set
            {
                // Like Email, this stays local until UpdateUser is called.
                _MembershipUser.IsApproved = value;
            }
        }

        /// <summary>
        /// Gets whether the membership user is currently locked out and unable to be authenticated.
        /// </summary>
        [DispId(7)]
        public bool IsLockedOut
        {
            get
            {
                return _MembershipUser.IsLockedOut;
            }
        }

        /// <summary>
        /// Gets the most recent date and time that the membership user was locked out.
        /// </summary>  
        [DispId(8)]
        public System.DateTime LastLockoutDate
        {
            get
            {
                return _MembershipUser.LastLockoutDate;
            }
        }

        /// <summary>
        /// Gets the date and time when the membership user was created.
        /// </summary>  
        [DispId(9)]
        public System.DateTime CreationDate
        {
            get
            {
                return _MembershipUser.CreationDate;
            }
        }

        /// <summary>
        /// Gets or sets the most recent date and time that the membership user was logged in to the application.
        /// </summary>
        [DispId(10)]
        public System.DateTime LastLoginDate
        {
            get
            {
                return _MembershipUser.LastLoginDate;
            }
            set
            {
                // Local change only until the user is saved through the provider.
                _MembershipUser.LastLoginDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the date and time when the membership user was last authenticated or accessed the application.
        /// </summary>
        [DispId(11)]
        public System.DateTime LastActivityDate
        {
            get
            {
                return _MembershipUser.LastActivityDate;
            }
            set
            {
                _MembershipUser.LastActivityDate = value;
            }
        }

        /// <summary>
        /// Gets the most recent date and time that the membership user's password was updated.
        /// </summary>  
        [DispId(12)]
        public System.DateTime LastPasswordChangedDate
        {
            get
            {
                return _MembershipUser.LastPasswordChangedDate;
            }
        }

        /// <summary>
        /// Gets information from the data source indicating whether the user is online.
        /// </summary>
        [DispId(13)]
        public bool IsOnline
        {
            get
            {
                return _MembershipUser.IsOnline;
            }
        }

        /// <summary>
        /// Gets the name of the membership provider that stores and retrieves user information.
        /// </summary>
        [DispId(14)]
        public string ProviderName
        {
            get
            {
                return _MembershipUser.ProviderName;
            }
        }
        #endregion

        #region Interface

        /// <summary>
        /// Returns the user name of the membership user.
        /// </summary>
        [DispId(15)]
        public override string ToString()
        {
            return _MembershipUser.ToString();
        }

        /// <summary>
        /// Gets the password for the membership user from the membership data source.
        /// </summary>
        [DispId(16)]
        public string GetPassword()
        {
            // Forwards to the native user, which works through its own provider.
            return _MembershipUser.GetPassword();
        }

        /// <summary>
        /// Gets the password for the membership user from the membership data source.
        /// </summary>
        [DispId(17)]
        public string GetPassword(string passwordAnswer)
        {
            return _MembershipUser.GetPassword(passwordAnswer);
        }

        /// <summary>
        /// Updates the password for the membership user in the data source.
        /// </summary>
        [DispId(18)]
        public bool ChangePassword(string oldPassword, string newPassword)
        {
            return _MembershipUser.ChangePassword(oldPassword, newPassword);
        }

        /// <summary>
        /// Updates the password recovery question and answer for the membership user.
        /// </summary>
        [DispId(19)]
        public bool ChangePasswordQuestionAndAnswer(string password, string newPasswordQuestion, string newPasswordAnswer)
        {
            return _MembershipUser.ChangePasswordQuestionAndAnswer(password, newPasswordQuestion, newPasswordAnswer);
        }

        /// <summary>
        /// Resets a user's password to a new, automatically generated password.
        /// </summary>
        [DispId(20)]
        public string ResetPassword(string passwordAnswer)
        {
            return _MembershipUser.ResetPassword(passwordAnswer);
        }

        /// <summary>
        /// Resets a user's password to a new, automatically generated password.
        /// </summary>
        [DispId(21)]
        public string ResetPassword()
        {
            // The new generated password is returned to the caller.
            return _MembershipUser.ResetPassword();
        }

        /// <summary>
        /// Clears a lock so that the membership user can be validated.
        /// </summary>
        [DispId(22)]
        public bool UnlockUser()
        {
            return _MembershipUser.UnlockUser();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        [DispId(23)]
        public override bool Equals(object obj)
        {
            // Compares the native user with the unwrapped argument, so wrappers of one user are
            // equal.
            return _MembershipUser.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(24)]
        public bool Equals(ClrObject obj)
        {
            return _MembershipUser.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        [DispId(25)]
        public override int GetHashCode()
        {
            // The hash comes from the native user, so it stays consistent with Equals.
            return _MembershipUser.GetHashCode();
        }

        /// <summary>
        /// Gets the <see cref="T:System.Type"/> of the current instance.
        /// </summary>
        [DispId(26)]
        public new Type GetType()
        {
            // Reports the native user's type, not this wrapper's.
            return (Type)_MembershipUser.GetType();
        }

        [DispId(27)]
        public Type GetWrappedType()
        {
            // base.GetType() yields this wrapper class itself.
            return (Type)base.GetType();
        }

        [DispId(28)]
        public object Unwrap()
        {
            // Hands out the live native user, not a copy.
            return _MembershipUser;
        }

        [DispId(29)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MembershipUser);
        }

        [DispId(30)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MembershipUser);
        }
        #endregion
    }
}
