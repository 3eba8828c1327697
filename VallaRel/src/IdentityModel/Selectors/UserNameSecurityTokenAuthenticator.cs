/*
 * Wraps a System.IdentityModel UserNameSecurityTokenAuthenticator as an IClrObject for COM
 * dispatch. It has no constructor that creates an authenticator itself. An existing inner object
 * arrives through the wrapping constructor, the SecurityTokenAuthenticator constructor, or an
 * implicit conversion. Every member then forwards to that inner object, and ValidateToken results
 * and the base-type view are converted back through Wrap. All four implicit conversions send null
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
    public class UserNameSecurityTokenAuthenticator: IClrObject
    {
        /// <summary>
        /// The only inner authenticator. It is set once at construction and used by every member,
        /// which all throw NullReferenceException if it was stored as null.
        /// </summary>
        private System.IdentityModel.Selectors.UserNameSecurityTokenAuthenticator _UserNameSecurityTokenAuthenticator;

		/// <summary>
		/// Used by internal object wrapping extensions
		/// </summary>
		public UserNameSecurityTokenAuthenticator(System.IdentityModel.Selectors.UserNameSecurityTokenAuthenticator userNameSecurityTokenAuthenticator)
        {
            _UserNameSecurityTokenAuthenticator = userNameSecurityTokenAuthenticator;
        }


        /// <summary>
        /// Extracts the inner object from a base-type wrapper through ClrUtils.UnWrap, typed as the
        /// user name authenticator, and then chains to the wrapping constructor.
        /// </summary>
        public UserNameSecurityTokenAuthenticator(SecurityTokenAuthenticator securitytokenauthenticator):
            this(ClrUtils.UnWrap<System.IdentityModel.Selectors.UserNameSecurityTokenAuthenticator>(securitytokenauthenticator))
        {
        }

        /// <summary>
        /// Allocates a new wrapper each time, so two conversions of one inner object are distinct
        /// references that are nonetheless Equal.
        /// </summary>
        public static implicit operator UserNameSecurityTokenAuthenticator(System.IdentityModel.Selectors.UserNameSecurityTokenAuthenticator userNameSecurityTokenAuthenticator)
        {
            return userNameSecurityTokenAuthenticator == null ?
                (UserNameSecurityTokenAuthenticator)null : new UserNameSecurityTokenAuthenticator(userNameSecurityTokenAuthenticator);
        }

        public static implicit operator System.IdentityModel.Selectors.UserNameSecurityTokenAuthenticator(UserNameSecurityTokenAuthenticator userNameSecurityTokenAuthenticator)
        {
            return userNameSecurityTokenAuthenticator == null ? null :
                userNameSecurityTokenAuthenticator._UserNameSecurityTokenAuthenticator;
        }

		public static implicit operator UserNameSecurityTokenAuthenticator(ClrObject rObject)
		{
			// Casts the unwrapped value to the inner type, so a ClrObject holding a different type
			// raises InvalidCastException.
			return rObject == null ? (UserNameSecurityTokenAuthenticator)null : new UserNameSecurityTokenAuthenticator((System.IdentityModel.Selectors.UserNameSecurityTokenAuthenticator)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(UserNameSecurityTokenAuthenticator userNameSecurityTokenAuthenticator)
		{
			return userNameSecurityTokenAuthenticator == null ? null : userNameSecurityTokenAuthenticator._UserNameSecurityTokenAuthenticator.AsClrObject();
		}

        /// <summary>
        /// Dispatch IDs 0 to 11 identify these members to late-bound COM callers, and changing them
        /// changes which member a caller reaches.
        /// </summary>
        [DispId(0)]
        public bool CanValidateToken(SecurityToken token)
        {
            return _UserNameSecurityTokenAuthenticator.CanValidateToken(token);
        }

        [DispId(1)]
        public GenericReadOnlyCollection ValidateToken(SecurityToken token)
        {
            // Converts the inner collection of authorization policies with Wrap. A validation
            // failure is not caught, so it propagates to the caller.
            return _UserNameSecurityTokenAuthenticator.ValidateToken(token).Wrap<GenericReadOnlyCollection>();
        }

        [DispId(2)]
        public override string ToString()
        {
            return _UserNameSecurityTokenAuthenticator.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparison, so the test always runs between inner
            // objects.
            return _UserNameSecurityTokenAuthenticator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
		public bool Equals(ClrObject obj)
        {
			return _UserNameSecurityTokenAuthenticator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public override int GetHashCode()
        {
            // Delegated to the inner object to keep it consistent with the Equals overloads.
            return _UserNameSecurityTokenAuthenticator.GetHashCode();
        }

        [DispId(6)]
        public SecurityTokenAuthenticator AsSecurityTokenAuthenticator()
        {
            // Gives the same inner object back under the SecurityTokenAuthenticator wrapper,
            // without creating another authenticator.
            return _UserNameSecurityTokenAuthenticator.Wrap<SecurityTokenAuthenticator>();
        }

        [DispId(7)]
        public new Type GetType()
        {
            // Hides object.GetType with new and reports the inner runtime type to callers typed as
            // this class.
            return _UserNameSecurityTokenAuthenticator.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on the wrapper itself, so this returns the wrapper
            // class.
            return base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _UserNameSecurityTokenAuthenticator;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return _UserNameSecurityTokenAuthenticator.AsPointer();
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _UserNameSecurityTokenAuthenticator.AsClrObject();
        }
    }
}
