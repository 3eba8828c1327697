using System;
using System.Runtime.InteropServices; 

using VallaRel; 
using VallaRel.Common;

namespace VallaRel.Web.Security
{
    /// <summary>
    /// Provides data for the <see cref="E:System.Web.Security.SqlMembershipProvider.ValidatingPassword" /> event of a <see cref="T:System.Web.Security.MembershipProvider" />.
    /// </summary>
    public class ValidatePasswordEventArgs : IClrObject
    {
        
        #region ClrObject

        /// <summary>
        /// All members forward to this native args object; a Cancel or FailureInformation set
        /// through the wrapper is seen by the provider.
        /// </summary>
        private System.Web.Security.ValidatePasswordEventArgs       _ValidatePasswordEventArgs;

        public ValidatePasswordEventArgs(System.Web.Security.ValidatePasswordEventArgs validatePasswordEventArgs)
        {    
            _ValidatePasswordEventArgs = validatePasswordEventArgs;
        }

        /// <summary>
        /// Builds a fresh native args object, for hosts that raise validation themselves.
        /// </summary>
        public ValidatePasswordEventArgs(string userName, string password, bool isNewUser)
        {
            _ValidatePasswordEventArgs = new System.Web.Security.ValidatePasswordEventArgs(userName, password, isNewUser);
        }

        /// <summary>
        /// Accepts a generic EventArgs wrapper that must hold native ValidatePasswordEventArgs.
        /// </summary>
        public ValidatePasswordEventArgs(EventArgs eventargs)
            : this(ClrUtils.UnWrap<System.Web.Security.ValidatePasswordEventArgs>(eventargs))
        {
        }

        /// <summary>
        /// Null maps to null, so a missing args object never becomes an empty wrapper.
        /// </summary>
        public static implicit operator ValidatePasswordEventArgs(System.Web.Security.ValidatePasswordEventArgs validatePasswordEventArgs)
        {
            return validatePasswordEventArgs == null ? null : new ValidatePasswordEventArgs(validatePasswordEventArgs);
        }

        public static implicit operator System.Web.Security.ValidatePasswordEventArgs(ValidatePasswordEventArgs validatePasswordEventArgs)
        {
            return validatePasswordEventArgs == null ? null : validatePasswordEventArgs._ValidatePasswordEventArgs;
        }


        public static implicit operator ValidatePasswordEventArgs(ClrObject rObject)
        {
            // The unwrapped object must be native ValidatePasswordEventArgs, or the cast throws.
            return rObject == null ? null : new ValidatePasswordEventArgs((System.Web.Security.ValidatePasswordEventArgs)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(ValidatePasswordEventArgs validatePasswordEventArgs)
        {
            return validatePasswordEventArgs == null ? null : ClrUtils.AsClrObject(validatePasswordEventArgs._ValidatePasswordEventArgs);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the user name of the membership user whose password is being validated.
        /// </summary>
        [DispId(0)]
        public string UserName
        {
            get
            {
                return _ValidatePasswordEventArgs.UserName;
            }
        }

        /// <summary>
        /// Gets the new password that is being validated.
        /// </summary>
        [DispId(1)]
        public string Password
        {
            get
            {
                return _ValidatePasswordEventArgs.Password;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the user name represents a new membership user.
        /// </summary>

        [DispId(2)]
        public bool IsNewUser
        {
            get
            {
                return _ValidatePasswordEventArgs.IsNewUser;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the password being validated should be rejected.
        /// </summary>

        [DispId(3)]
        public bool Cancel
        {
            get
            {
                return _ValidatePasswordEventArgs.Cancel;
            }
            set
            {
                // Writes straight to the native args, so the provider sees the rejection once the
                // handler returns.
                _ValidatePasswordEventArgs.Cancel = value;
            }
        }

        /// <summary>
        /// Gets or sets a <see cref="T:System.Web.Security.MembershipPasswordException" /> object that describes why a password validation has failed.
        /// </summary>
        [DispId(4)]
        public Exception FailureInformation
        {
            get
            {
                return (Exception)_ValidatePasswordEventArgs.FailureInformation;
            }
            set
            {
                // The value is stored on the native args, where the provider reads it when
                // validation is cancelled.
                _ValidatePasswordEventArgs.FailureInformation = (System.Exception)value;
            }
        }

        /// <summary>
        /// Returns a string representation of the current object.
        /// </summary>
        [DispId(5)]
        public override string ToString()
        {
            return _ValidatePasswordEventArgs.ToString();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the native args against the unwrapped argument.
            return _ValidatePasswordEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _ValidatePasswordEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Serves as a hash function for a paricular type.
        /// </summary>
        [DispId(8)]
        public override int GetHashCode()
        {
            return _ValidatePasswordEventArgs.GetHashCode();
        }

        [DispId(9)]
        public EventArgs AsEventArgs()
        {
            // Wraps the same native args as generic EventArgs rather than copying them.
            return ClrUtils.Wrap<EventArgs>( _ValidatePasswordEventArgs );
        }

        /// <summary>
        /// Gets the <see cref="T:System.Type" /> of the current instance.
        /// </summary>
        [DispId(10)]
        public new Type GetType()
        {
            // Reports the native args type, not this wrapper's.
            return (Type)_ValidatePasswordEventArgs.GetType();
        }
        [DispId(11)]
        public Type GetWrappedType()
        {
            // base.GetType() yields this wrapper class itself.
            return (Type)base.GetType();
        }

        [DispId(12)]
        public object Unwrap()
        {
            return _ValidatePasswordEventArgs;
        }

        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ValidatePasswordEventArgs);
        }

        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ValidatePasswordEventArgs);
        }

        #endregion
    }
}
