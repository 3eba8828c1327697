/*
 * Wraps one framework SAML token authenticator so it can be used through the VallaRel type system
 * and COM dispatch. All of its state is a private reference to the System.IdentityModel instance,
 * and each property and method forwards to it. VallaRel arguments are cast or unwrapped to
 * framework types on the way in, and results are cast or wrapped through ClrUtils on the way out.
 * Implicit operators convert to and from the framework type and ClrObject, mapping null to null.
 * Settings live in the held object, so every wrapper over the same instance sees the same values.
 */
using System;
using VallaRel.Collections.ObjectModel;
using System.Collections.Generic;
using VallaRel.Collections.Generic;
using VallaRel.IdentityModel.Claims;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Security.Principal;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Selectors
{
    public class SamlSecurityTokenAuthenticator : IClrObject
    {
        #region Private Variables
        /// <summary>
        /// No constructor checks this for null, so a wrapper built over null throws
        /// NullReferenceException from any member that forwards to it.
        /// </summary>
        private System.IdentityModel.Selectors.SamlSecurityTokenAuthenticator _SamlSecurityTokenAuthenticator;
        #endregion

        #region Constructors
        public SamlSecurityTokenAuthenticator(System.IdentityModel.Selectors.SamlSecurityTokenAuthenticator samlSecurityTokenAuthenticator)
        {
            _SamlSecurityTokenAuthenticator = samlSecurityTokenAuthenticator;
        }

        public SamlSecurityTokenAuthenticator(GenericIList supportingAuthenticators)
        {
            // The unwrapped value is cast to the framework's list of authenticators. Any other
            // type throws InvalidCastException here, and a null passes the cast unchanged to the
            // framework constructor.
            _SamlSecurityTokenAuthenticator = new System.IdentityModel.Selectors.SamlSecurityTokenAuthenticator((IList<System.IdentityModel.Selectors.SecurityTokenAuthenticator>)ClrUtils.UnwrapObject(supportingAuthenticators));
        }

        public SamlSecurityTokenAuthenticator(GenericIList supportingAuthenticators, TimeSpan maxClockSkew)
        {
            // maxClockSkew is passed on as given; this wrapper does no range check on it.
            _SamlSecurityTokenAuthenticator = new System.IdentityModel.Selectors.SamlSecurityTokenAuthenticator((IList<System.IdentityModel.Selectors.SecurityTokenAuthenticator>)ClrUtils.UnwrapObject(supportingAuthenticators), maxClockSkew);
        }
        #endregion

        #region Overloaded Constructors
        /// <summary>
        /// Asks ClrUtils.UnWrap for the framework SAML authenticator behind a base authenticator
        /// wrapper and chains to the wrapping constructor. This is the reverse of
        /// AsSecurityTokenAuthenticator.
        /// </summary>
        public SamlSecurityTokenAuthenticator(Selectors.SecurityTokenAuthenticator securitytokenauthenticator) : this(ClrUtils.UnWrap<System.IdentityModel.Selectors.SamlSecurityTokenAuthenticator>(securitytokenauthenticator)) { }
        #endregion

        #region Overloaded Operators

        /// <summary>
        /// A non-null argument gets a new wrapper on every conversion, so two wrappers over one
        /// instance are different references; compare them with Equals, not ==.
        /// </summary>
        public static implicit operator SamlSecurityTokenAuthenticator(System.IdentityModel.Selectors.SamlSecurityTokenAuthenticator samlSecurityTokenAuthenticator)
        {
            if (samlSecurityTokenAuthenticator != null)
            {
                return new SamlSecurityTokenAuthenticator(samlSecurityTokenAuthenticator);
            }

            return null;
        }

        /// <summary>
        /// Returns the held reference itself, so changes made through the result show up through
        /// this wrapper too.
        /// </summary>
        public static implicit operator System.IdentityModel.Selectors.SamlSecurityTokenAuthenticator(SamlSecurityTokenAuthenticator samlSecurityTokenAuthenticator)
        {
            if (samlSecurityTokenAuthenticator != null)
            {
                return samlSecurityTokenAuthenticator._SamlSecurityTokenAuthenticator;
            }

            return null;
        }

        public static implicit operator SamlSecurityTokenAuthenticator(ClrObject rObject)
        {
            return rObject != null ? new SamlSecurityTokenAuthenticator((System.IdentityModel.Selectors.SamlSecurityTokenAuthenticator)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(SamlSecurityTokenAuthenticator samlSecurityTokenAuthenticator)
        {
            // The ClrObject is made from the held framework object, not from this wrapper, so
            // converting it back builds a fresh wrapper.
            return samlSecurityTokenAuthenticator != null ? ClrUtils.AsClrObject(samlSecurityTokenAuthenticator._SamlSecurityTokenAuthenticator) : null;
        }
        #endregion

        #region Implemented Interfaces
        #endregion

        #region Public Properties
        /// <summary>
        /// DispIds run from 0 to 17 in declaration order and must stay unique; renumbering them
        /// changes the ids that late-bound COM callers use.
        /// </summary>
        [DispId(0)]
        public System.IdentityModel.Selectors.AudienceUriMode AudienceUriMode 
        {
            get { return _SamlSecurityTokenAuthenticator.AudienceUriMode; }
            set { _SamlSecurityTokenAuthenticator.AudienceUriMode = value; }
        }
        [DispId(1)]
        public GenericIList AllowedAudienceUris
        {
            // The list is wrapped on each get, and there is no setter, so the property itself
            // cannot be reassigned.
            get { return ClrUtils.Wrap<GenericIList>(_SamlSecurityTokenAuthenticator.AllowedAudienceUris); }
        }
        #endregion

        #region Public Methods
        [DispId(2)]
        public ClaimSet ResolveClaimSet(SecurityToken token)
        {
            // The token wrapper is cast to the framework token, and the framework ClaimSet is cast
            // back to the VallaRel ClaimSet.
            return (ClaimSet)_SamlSecurityTokenAuthenticator.ResolveClaimSet((System.IdentityModel.Tokens.SecurityToken)token);
        }

        [DispId(3)]
        public ClaimSet ResolveClaimSet(SecurityKeyIdentifier keyIdentifier)
        {
            return (ClaimSet)_SamlSecurityTokenAuthenticator.ResolveClaimSet((System.IdentityModel.Tokens.SecurityKeyIdentifier)keyIdentifier); 
        }
       
        [DispId(4)]
        public IIdentity ResolveIdentity(SecurityToken token)
        {
            return ClrUtils.Wrap<IIdentity>(_SamlSecurityTokenAuthenticator.ResolveIdentity((System.IdentityModel.Tokens.SecurityToken)token));
        }
       
        [DispId(5)]
        public IIdentity ResolveIdentity(SecurityKeyIdentifier keyIdentifier)
        {
            return ClrUtils.Wrap<IIdentity>(_SamlSecurityTokenAuthenticator.ResolveIdentity((System.IdentityModel.Tokens.SecurityKeyIdentifier)keyIdentifier));
        }

        [DispId(6)]
        public bool CanValidateToken(SecurityToken token)
        {
            return _SamlSecurityTokenAuthenticator.CanValidateToken((System.IdentityModel.Tokens.SecurityToken)token);
        }

        [DispId(7)]
        public GenericReadOnlyCollection ValidateToken(SecurityToken token)
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(_SamlSecurityTokenAuthenticator.ValidateToken((System.IdentityModel.Tokens.SecurityToken)token));
        }
        #endregion

        #region Object Class Members
        [DispId(8)]
        public override string ToString()
        {
            return _SamlSecurityTokenAuthenticator.ToString();
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject so the held object's own Equals
            // decides. With GetHashCode below, this keeps wrapper equality and hashing consistent
            // with the framework object.
            return _SamlSecurityTokenAuthenticator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _SamlSecurityTokenAuthenticator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _SamlSecurityTokenAuthenticator.GetHashCode();
        }
        #endregion

        #region Overloaded Methods
        [DispId(12)]
        public Selectors.SecurityTokenAuthenticator AsSecurityTokenAuthenticator()
        {
            return ClrUtils.Wrap<Selectors.SecurityTokenAuthenticator>(_SamlSecurityTokenAuthenticator);
        }
        #endregion 

        #region IClrObject
        [DispId(13)]
        public Type GetType()
        {
            return _SamlSecurityTokenAuthenticator.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType here, so this returns the wrapper's own type, the
            // opposite of GetType above.
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return _SamlSecurityTokenAuthenticator;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SamlSecurityTokenAuthenticator);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SamlSecurityTokenAuthenticator);
        }
        #endregion IClrObject
    }
}
