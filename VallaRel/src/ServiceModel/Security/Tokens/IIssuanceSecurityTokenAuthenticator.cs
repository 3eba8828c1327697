/*
 * Wraps a WCF issuance token authenticator so late-bound callers can read and set its issued-token
 * and renewed-token callbacks using VallaRel types. Each property adapts delegates in both
 * directions. Reading wraps the System delegate in a VallaRel delegate, and writing wraps the
 * caller's delegate in a System one, with token and address arguments converted at each call. The
 * only conversions defined are to and from ClrObject, and AsObject exposes the wrapped
 * authenticator internally.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;
using SysObject = System.Object;

namespace VallaRel.ServiceModel.Security.Tokens
{
    public class IIssuanceSecurityTokenAuthenticator : IClrObject
    {
        /// <summary>
        /// The wrapped authenticator, which every member reads without a null check.
        /// </summary>
        private System.ServiceModel.Security.Tokens.IIssuanceSecurityTokenAuthenticator _IIssuanceSecurityTokenAuthenticator;

        #region Constructors
        public IIssuanceSecurityTokenAuthenticator(
            System.ServiceModel.Security.Tokens.IIssuanceSecurityTokenAuthenticator iIssuanceSecurityTokenAuthenticator)
        { 
            _IIssuanceSecurityTokenAuthenticator = iIssuanceSecurityTokenAuthenticator;
        }
        #endregion

        #region operators
        /// <summary>
        /// Null maps to null. A non-null ClrObject must hold an object that implements the System
        /// interface, or the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator IIssuanceSecurityTokenAuthenticator(
            ClrObject rObject)
        {

            if (rObject != null)
            {

                var token = ClrUtils.UnwrapObject(rObject);

                return new IIssuanceSecurityTokenAuthenticator(
                    (System.ServiceModel.Security.Tokens.IIssuanceSecurityTokenAuthenticator)token);

            }

            return null;
        }

        public static implicit operator ClrObject(
            IIssuanceSecurityTokenAuthenticator iIssuanceSecurityTokenAuthenticator)
        {

            if (iIssuanceSecurityTokenAuthenticator != null) return ClrUtils.AsClrObject(iIssuanceSecurityTokenAuthenticator._IIssuanceSecurityTokenAuthenticator);

            return null;

        }
        internal System.ServiceModel.Security.Tokens.IIssuanceSecurityTokenAuthenticator AsObject { get => _IIssuanceSecurityTokenAuthenticator; }
        #endregion

        #region Public Members
        [DispId(0)]
        public IssuedSecurityTokenHandler IssuedSecurityTokenHandler
        {
            // A non-null System handler is captured as handler and wrapped in a new VallaRel
            // delegate, so each read returns a new delegate instance. A null handler reads as
            // null.
            get => _IIssuanceSecurityTokenAuthenticator.IssuedSecurityTokenHandler is System.ServiceModel.Security.Tokens.IssuedSecurityTokenHandler handler ? new IssuedSecurityTokenHandler((VallaRel.IdentityModel.Tokens.SecurityToken issuedToken, EndpointAddress tokenRequestor) =>
            
                handler(issuedToken, tokenRequestor))

                : null;

            set
            {

                // Null clears the underlying handler outright instead of installing a lambda that
                // would call a null delegate.
                if(value == null)
                {
                    _IIssuanceSecurityTokenAuthenticator.IssuedSecurityTokenHandler = null;
                    return;
                }

                // The lambda passes the System token and endpoint arguments to the caller's
                // delegate, converting them to its VallaRel parameter types. Reading the property
                // back afterwards wraps this lambda again rather than returning value.
                _IIssuanceSecurityTokenAuthenticator.IssuedSecurityTokenHandler = (
                    System.IdentityModel.Tokens.SecurityToken issuedToken,
                    System.ServiceModel.EndpointAddress tokenRequestor) =>

                    value(issuedToken, tokenRequestor);

            }                      
        }

        [DispId(1)]
        public RenewedSecurityTokenHandler RenewedSecurityTokenHandler
        {
            // Uses the same adaptation as IssuedSecurityTokenHandler, with the new token first and
            // the old token second in both directions.
            get => _IIssuanceSecurityTokenAuthenticator.RenewedSecurityTokenHandler is System.ServiceModel.Security.Tokens.RenewedSecurityTokenHandler handler ? new RenewedSecurityTokenHandler((VallaRel.IdentityModel.Tokens.SecurityToken newSecurityToken, VallaRel.IdentityModel.Tokens.SecurityToken oldSecurityToken) =>

                handler(newSecurityToken, oldSecurityToken))

                : null;

            set
            {
                if (value == null)
                {
                    _IIssuanceSecurityTokenAuthenticator.RenewedSecurityTokenHandler = null;
                    return;
                }

                _IIssuanceSecurityTokenAuthenticator.RenewedSecurityTokenHandler = (
                    System.IdentityModel.Tokens.SecurityToken newSecurityToken,
                    System.IdentityModel.Tokens.SecurityToken oldSecurityToken) =>

                    value(newSecurityToken, oldSecurityToken);

            }
        }
        [DispId(2)]
        public Type GetType()
        {
            return _IIssuanceSecurityTokenAuthenticator.GetType();
        }

        /// <summary>
        /// Returns the type of this wrapper, whereas GetType returns the type of the wrapped
        /// authenticator.
        /// </summary>
        [DispId(3)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(4)]
        public SysObject Unwrap()
        {
            return _IIssuanceSecurityTokenAuthenticator;
        }

        [DispId(5)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IIssuanceSecurityTokenAuthenticator);
        }

        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IIssuanceSecurityTokenAuthenticator);
        }
        #endregion

    }
}
