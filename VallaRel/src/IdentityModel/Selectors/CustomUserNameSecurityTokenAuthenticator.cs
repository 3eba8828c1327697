/*
 * Wraps a System.IdentityModel CustomUserNameSecurityTokenAuthenticator in an IClrObject so that
 * COM callers can reach it by dispatch ID. Each wrapper holds one inner authenticator, and every
 * member forwards to it. Token calls pass straight through, while results and base-type views are
 * re-wrapped with Wrap. Equality and hashing are answered by the inner object. Implicit
 * conversions move between the wrapper, the inner instance and ClrObject, and each one maps null
 * to null.
 */
using System;
using VallaRel;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.IdentityModel.Tokens;
using System.Runtime.InteropServices;
using System.IdentityModel.Selectors;

namespace VallaRel.IdentityModel.Selectors
{
    public class CustomUserNameSecurityTokenAuthenticator: IClrObject
    {
        /// <summary>
        /// The single inner authenticator. It is set only by a constructor and never reassigned. No
        /// constructor checks it for null, so a null stored here makes any later forwarding member
        /// throw NullReferenceException.
        /// </summary>
        private System.IdentityModel.Selectors.CustomUserNameSecurityTokenAuthenticator _CustomUserNameSecurityTokenAuthenticator;

		/// <summary>
		/// Used by internal object wrapping extensions
		/// </summary>
		public CustomUserNameSecurityTokenAuthenticator(System.IdentityModel.Selectors.CustomUserNameSecurityTokenAuthenticator customUserNameSecurityTokenAuthenticator)
        {
            _CustomUserNameSecurityTokenAuthenticator = customUserNameSecurityTokenAuthenticator;
        }

		/// <summary>
		/// Creates a new inner authenticator and passes the validator to it unchanged.
		/// </summary>
		public CustomUserNameSecurityTokenAuthenticator(UserNamePasswordValidator validator)
		{
			_CustomUserNameSecurityTokenAuthenticator = new System.IdentityModel.Selectors.CustomUserNameSecurityTokenAuthenticator(validator);
		}

        /// <summary>
        /// Asks ClrUtils.UnWrap for the inner object of the base-type wrapper as the custom type,
        /// then chains to the wrapping constructor, which stores whatever UnWrap returned.
        /// </summary>
        public CustomUserNameSecurityTokenAuthenticator(UserNameSecurityTokenAuthenticator usernamesecuritytokenauthenticator):
            this(ClrUtils.UnWrap<System.IdentityModel.Selectors.CustomUserNameSecurityTokenAuthenticator>(usernamesecuritytokenauthenticator))
        {
        }


        /// <summary>
        /// Builds a new wrapper on every conversion, so converting the same inner object twice
        /// gives two distinct wrappers. They still compare equal, because Equals and GetHashCode
        /// defer to the inner object.
        /// </summary>
        public static implicit operator CustomUserNameSecurityTokenAuthenticator(System.IdentityModel.Selectors.CustomUserNameSecurityTokenAuthenticator customUserNameSecurityTokenAuthenticator)
        {
            return customUserNameSecurityTokenAuthenticator == null ?
                (CustomUserNameSecurityTokenAuthenticator)null : new CustomUserNameSecurityTokenAuthenticator(customUserNameSecurityTokenAuthenticator);
        }

        public static implicit operator System.IdentityModel.Selectors.CustomUserNameSecurityTokenAuthenticator(CustomUserNameSecurityTokenAuthenticator customUserNameSecurityTokenAuthenticator)
        {
            return customUserNameSecurityTokenAuthenticator == null ? null :
                customUserNameSecurityTokenAuthenticator._CustomUserNameSecurityTokenAuthenticator;
        }

		public static implicit operator CustomUserNameSecurityTokenAuthenticator(ClrObject rObject)
		{
			// The unwrapped object is cast to the inner type, so a ClrObject holding some other
			// type throws InvalidCastException instead of yielding null.
			return rObject == null ? (CustomUserNameSecurityTokenAuthenticator)null : new CustomUserNameSecurityTokenAuthenticator((System.IdentityModel.Selectors.CustomUserNameSecurityTokenAuthenticator)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(CustomUserNameSecurityTokenAuthenticator customUserNameSecurityTokenAuthenticator)
		{
			return customUserNameSecurityTokenAuthenticator == null ? null : customUserNameSecurityTokenAuthenticator._CustomUserNameSecurityTokenAuthenticator.AsClrObject();
		}

        /// <summary>
        /// DispId values 0 to 11 give each member a fixed dispatch ID for late-bound COM callers,
        /// and renumbering them changes what existing callers invoke.
        /// </summary>
        [DispId(0)]
        public bool CanValidateToken(SecurityToken token)
        {
            return _CustomUserNameSecurityTokenAuthenticator.CanValidateToken(token);
        }

        [DispId(1)]
        public GenericReadOnlyCollection ValidateToken(SecurityToken token)
        {
            // Wrap turns the inner read-only collection of authorization policies into
            // GenericReadOnlyCollection. There is no try/catch, so an exception from a rejected
            // token reaches the caller unchanged.
            return _CustomUserNameSecurityTokenAuthenticator.ValidateToken(token).Wrap<GenericReadOnlyCollection>();
        }

        [DispId(2)]
        public override string ToString()
        {
            return _CustomUserNameSecurityTokenAuthenticator.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and the raw inner object both compare
            // inner-to-inner.
            return _CustomUserNameSecurityTokenAuthenticator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
		public bool Equals(ClrObject obj)
        {
			return _CustomUserNameSecurityTokenAuthenticator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            return _CustomUserNameSecurityTokenAuthenticator.GetHashCode();
        }

        [DispId(6)]
        public UserNameSecurityTokenAuthenticator AsUserNameSecurityTokenAuthenticator()
        {
            return _CustomUserNameSecurityTokenAuthenticator.Wrap<UserNameSecurityTokenAuthenticator>();
        }

        /// <summary>
        /// Hides object.GetType and returns the inner authenticator's runtime type. A call made
        /// through an object-typed reference still reaches object.GetType and gets the wrapper
        /// type.
        /// </summary>
        [DispId(7)]
        public new Type GetType()
        {
            return _CustomUserNameSecurityTokenAuthenticator.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType on this wrapper, so it returns the wrapper class rather
        /// than the inner type that GetType returns.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _CustomUserNameSecurityTokenAuthenticator;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return _CustomUserNameSecurityTokenAuthenticator.AsPointer();
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _CustomUserNameSecurityTokenAuthenticator.AsClrObject();
        }
    }
}
