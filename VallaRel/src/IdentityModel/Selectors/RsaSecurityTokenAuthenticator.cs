/*
 * Exposes a framework RSA security token authenticator to COM and scripting callers by holding one
 * authenticator and forwarding its checks to it. A caller asks CanValidateToken whether a token is
 * one this authenticator handles. ValidateToken then returns the authorization policies, wrapped
 * as a non-generic read-only collection. The implicit conversions, the base-type constructor and
 * AsSecurityTokenAuthenticator let the same instance move between wrapper, framework and ClrObject
 * forms, mapping null to null.
 */
using System;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Tokens;
using ClrObject = VallaRel.ClrObject;

namespace VallaRel.IdentityModel.Selectors
{
    /// <summary>
    /// Wraps a framework RSA token authenticator for COM clients; calls forward to the single
    /// wrapped instance.
    /// </summary>
    public class RsaSecurityTokenAuthenticator : IClrObject
    {
        #region parameters

        /// <summary>
        /// The single authenticator every member forwards to; it is set only by the constructors.
        /// </summary>
        private System.IdentityModel.Selectors.RsaSecurityTokenAuthenticator _RsaSecurityTokenAuthenticator;

        #endregion parameters

        #region ctors

        public RsaSecurityTokenAuthenticator(System.IdentityModel.Selectors.RsaSecurityTokenAuthenticator rsaSecurityTokenAuthenticator)
        { _RsaSecurityTokenAuthenticator = rsaSecurityTokenAuthenticator; }

        /// <summary>
        /// Makes a fresh framework authenticator with no settings passed in.
        /// </summary>
        public RsaSecurityTokenAuthenticator()
        {    _RsaSecurityTokenAuthenticator = new System.IdentityModel.Selectors.RsaSecurityTokenAuthenticator();   }

        /// <summary>
        /// The given authenticator wrapper must hold an RSA authenticator; nothing is copied, and
        /// the same instance is shared.
        /// </summary>
        public RsaSecurityTokenAuthenticator(SecurityTokenAuthenticator securitytokenauthenticator) : this(securitytokenauthenticator.UnWrap<System.IdentityModel.Selectors.RsaSecurityTokenAuthenticator>())
        { }

        #endregion ctors

        #region operator overloads

        public static implicit operator RsaSecurityTokenAuthenticator(System.IdentityModel.Selectors.RsaSecurityTokenAuthenticator rsaSecurityTokenAuthenticator)
        { return rsaSecurityTokenAuthenticator != null ? new RsaSecurityTokenAuthenticator(rsaSecurityTokenAuthenticator) : null; }

        /// <summary>
        /// Returns the held instance, so a round trip through the wrapper keeps the same reference.
        /// </summary>
        public static implicit operator System.IdentityModel.Selectors.RsaSecurityTokenAuthenticator(RsaSecurityTokenAuthenticator rsaSecurityTokenAuthenticator)
        { return rsaSecurityTokenAuthenticator != null ? rsaSecurityTokenAuthenticator._RsaSecurityTokenAuthenticator : null; }

        /// <summary>
        /// Casts the unwrapped object directly, so a ClrObject that holds any other type throws.
        /// </summary>
        public static implicit operator RsaSecurityTokenAuthenticator(ClrObject rObject)
        { return rObject != null
            ? new RsaSecurityTokenAuthenticator((System.IdentityModel.Selectors.RsaSecurityTokenAuthenticator)ClrUtils.UnwrapObject(rObject)) : null; }

        /// <summary>
        /// Produces the ClrObject of the inner authenticator rather than of this wrapper.
        /// </summary>
        public static implicit operator ClrObject(RsaSecurityTokenAuthenticator rsaSecurityTokenAuthenticator)
        { return rsaSecurityTokenAuthenticator != null ? rsaSecurityTokenAuthenticator._RsaSecurityTokenAuthenticator.AsClrObject() : null; }

        #endregion operator overloads

        #region methods

        /// <summary>
        /// The wrapper token is converted to the framework token before the check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool CanValidateToken(SecurityToken token)
        { return _RsaSecurityTokenAuthenticator.CanValidateToken(token); }

        /// <summary>
        /// Call CanValidateToken first, because for a token this authenticator does not handle, the
        /// framework call fails instead of returning an empty collection. The framework's typed
        /// collection passes through Wrap into the non-generic GenericReadOnlyCollection type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public GenericReadOnlyCollection ValidateToken(SecurityToken token)
        { return _RsaSecurityTokenAuthenticator.ValidateToken(token).Wrap<GenericReadOnlyCollection>(); }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override string ToString()
        { return _RsaSecurityTokenAuthenticator.ToString(); }

        /// <summary>
        /// The argument is unwrapped first, so the comparison runs against its underlying object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj)
        { return _RsaSecurityTokenAuthenticator.Equals(obj.UnwrapObject()); }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj)
        { return _RsaSecurityTokenAuthenticator.Equals(obj.UnwrapObject()); }

        /// <summary>
        /// Forwarded so that it stays consistent with the forwarding Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode()
        { return _RsaSecurityTokenAuthenticator.GetHashCode(); }

        /// <summary>
        /// Shares the same instance under the base authenticator wrapper, and the
        /// SecurityTokenAuthenticator constructor reverses it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public SecurityTokenAuthenticator AsSecurityTokenAuthenticator()
        { return _RsaSecurityTokenAuthenticator.Wrap<SecurityTokenAuthenticator>(); }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public Type GetType()
        { return (Type)_RsaSecurityTokenAuthenticator.GetType(); }

        /// <summary>
        /// Returns this wrapper's runtime type, while GetType reports the framework
        /// authenticator's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Type GetWrappedType()
        { return base.GetType(); }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public object Unwrap()
        { return _RsaSecurityTokenAuthenticator; }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public IntPtr AsPointer()
        { return _RsaSecurityTokenAuthenticator.AsPointer(); }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public ClrObject AsClrObject()
        { return _RsaSecurityTokenAuthenticator.AsClrObject(); }

        #endregion methods
    }
}
