using System;
using System.Runtime.InteropServices;
using System.IdentityModel.Selectors;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Selectors
{
    /// <summary>
    /// A SecurityTokenAuthenticator
    /// </summary>
    public class SecurityTokenAuthenticator : IClrObject
    {
        /// <summary>
        /// The stored wrapped instance
        /// </summary>
        private global::System.IdentityModel.Selectors.SecurityTokenAuthenticator _SecurityTokenAuthenticator;

        /// <summary>
        /// Initializes a new instance of the <see cref="SecurityTokenAuthenticator"/> class.
        /// </summary>
        /// <param name="securityTokenAuthenticator">The security token authenticator.</param>
        public SecurityTokenAuthenticator(global::System.IdentityModel.Selectors.SecurityTokenAuthenticator securityTokenAuthenticator)
        {
            // Stored without a null check; a wrapper around null fails on its first forwarded
            // call.
            _SecurityTokenAuthenticator = securityTokenAuthenticator;
        }


        /// <summary>
        /// Performs an implicit conversion from <see cref="global::System.IdentityModel.Selectors.SecurityTokenAuthenticator"/> to <see cref="SecurityTokenAuthenticator"/>.
        /// </summary>
        /// <param name="securityTokenAuthenticator">The security token authenticator.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator SecurityTokenAuthenticator(global::System.IdentityModel.Selectors.SecurityTokenAuthenticator securityTokenAuthenticator)
        {
            // Null maps to null so that null passes through the implicit conversions unchanged.
            if(securityTokenAuthenticator != null) {
                return new SecurityTokenAuthenticator(securityTokenAuthenticator);
            }
            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="SecurityTokenAuthenticator"/> to <see cref="global::System.IdentityModel.Selectors.SecurityTokenAuthenticator"/>.
        /// </summary>
        /// <param name="securityTokenAuthenticator">The security token authenticator.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator global::System.IdentityModel.Selectors.SecurityTokenAuthenticator(SecurityTokenAuthenticator securityTokenAuthenticator)
        {
            if(securityTokenAuthenticator != null) {
                // Returns the stored instance itself, not a copy.
                return securityTokenAuthenticator._SecurityTokenAuthenticator;
            }
            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="ClrObject"/> to <see cref="SecurityTokenAuthenticator"/>.
        /// </summary>
        /// <param name="rObject">The r object.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator SecurityTokenAuthenticator(ClrObject rObject)
        {
            if(rObject != null) {
                // A ClrObject holding any other type makes this cast throw InvalidCastException.
                return new SecurityTokenAuthenticator((global::System.IdentityModel.Selectors.SecurityTokenAuthenticator)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="SecurityTokenAuthenticator"/> to <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="securityTokenAuthenticator">The security token authenticator.</param>
        /// <returns>
        /// The result of the conversion.
        /// </returns>
        public static implicit operator ClrObject(SecurityTokenAuthenticator securityTokenAuthenticator)
        {
            if(securityTokenAuthenticator != null) {
                return ClrUtils.AsClrObject(securityTokenAuthenticator._SecurityTokenAuthenticator);
            }
            return null;
        }


        #region Methods

        /// <summary>
        /// CanValidateToken
        /// </summary>
        /// <param name="token">A SecurityToken</param>
        /// <returns>Boolean</returns>
        [DispId(0)]
        public global::System.Boolean CanValidateToken(global::VallaRel.IdentityModel.Tokens.SecurityToken token)
        {

			// The wrapper token converts implicitly to the native token; null reaches the native
			// authenticator as null.
			return _SecurityTokenAuthenticator.CanValidateToken(token);
        }

        /// <summary>
        /// ValidateToken
        /// </summary>
        /// <param name="token">Specifes a SecurityToken to validate</param>
        /// <returns>ReadOnlyCollection`1</returns>
        [DispId(1)]
        public global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ValidateToken(global::VallaRel.IdentityModel.Tokens.SecurityToken token)
        {
   			// Validation failures raised by the native authenticator propagate as exceptions; only
   			// a successful result is wrapped.
   			global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.IdentityModel.Policy.IAuthorizationPolicy> result = _SecurityTokenAuthenticator.ValidateToken(token);
            // The generic collection of authorization policies is exposed through the non-generic
            // wrapper because COM clients cannot use the generic type.
            return ClrUtils.Wrap<global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(result);
        }
        #endregion
        
        #region Object overrides
        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>String</returns>
        [DispId(2)]
        public override String ToString()
        {
           return _SecurityTokenAuthenticator.ToString();
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Boolean</returns>
        [DispId(3)]
        public override global::System.Boolean Equals(Object obj)
        {
            // The argument is unwrapped so the comparison is made between native instances.
            return _SecurityTokenAuthenticator.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Boolean</returns>
        [DispId(4)]
        public global::System.Boolean Equals(ClrObject obj)
        {
            return _SecurityTokenAuthenticator.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <returns>Int32</returns>
        [DispId(5)]
        public override Int32 GetHashCode()
        {
            return _SecurityTokenAuthenticator.GetHashCode();
        }
        #endregion


        #region IClrObject
        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [DispId(6)]
        public Type GetType()
        {
            // Reports the native type rather than the wrapper type.
            return _SecurityTokenAuthenticator.GetType();
        }

        /// <summary>
        /// GetType
        /// </summary>
        /// <returns>Type</returns>
        [DispId(7)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// GetWrappedItem
        /// </summary>
        /// <returns>_SecurityTokenAuthenticator</returns>
        [DispId(8)]
        public object Unwrap()
        {
            return _SecurityTokenAuthenticator;
        }

        /// <summary>
        /// AsPointer
        /// </summary>
        /// <returns>IntPtr</returns>
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecurityTokenAuthenticator);
        }
        
        /// <summary>
        /// AsClrObject
        /// </summary>
        /// <returns>ClrObject</returns>
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityTokenAuthenticator);
        }
        #endregion
    }
}
