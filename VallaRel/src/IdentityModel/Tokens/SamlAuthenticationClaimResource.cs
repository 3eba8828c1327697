/*
 * Wraps one framework SAML authentication claim resource, which carries an authentication instant
 * and method, DNS and IP addresses, and authority bindings. The System.IdentityModel instance is
 * held in a private field. Constructors either wrap an existing instance or pass their arguments
 * to the matching framework constructor, unwrapping the binding collection first. Every property
 * is get-only and reads the held object, so through this wrapper the values are fixed once it is
 * built. Implicit operators convert to and from the framework type and ClrObject, mapping null to
 * null, and equality, hashing and text all come from the held instance.
 */
using System;
using VallaRel.Collections.ObjectModel;
using System.Collections.Generic;
using VallaRel.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using VallaRel.Xml;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
    public class SamlAuthenticationClaimResource : IClrObject
    {
        #region Private Variables
        /// <summary>
        /// This is not checked for null; forwarding members throw NullReferenceException if it is.
        /// </summary>
        private System.IdentityModel.Tokens.SamlAuthenticationClaimResource _SamlAuthenticationClaimResource;
        #endregion

        #region Constructors
        public SamlAuthenticationClaimResource(System.IdentityModel.Tokens.SamlAuthenticationClaimResource samlAuthenticationClaimResource)
        {
            _SamlAuthenticationClaimResource = samlAuthenticationClaimResource;
        }

        public SamlAuthenticationClaimResource(DateTime authenticationInstant, string authenticationMethod, string dnsAddress, string ipAddress)
        {
            // Arguments go to the framework constructor unchanged, so any check on null or empty
            // strings is the framework's.
            _SamlAuthenticationClaimResource = new System.IdentityModel.Tokens.SamlAuthenticationClaimResource(authenticationInstant, authenticationMethod, dnsAddress, ipAddress);
        }

        public SamlAuthenticationClaimResource(DateTime authenticationInstant, string authenticationMethod, string dnsAddress, string ipAddress, GenericIEnumerable authorityBindings)
        {
            // The unwrapped value must be an IEnumerable of the framework SamlAuthorityBinding;
            // any other type throws InvalidCastException before the framework constructor runs.
            _SamlAuthenticationClaimResource = new System.IdentityModel.Tokens.SamlAuthenticationClaimResource(authenticationInstant, authenticationMethod, dnsAddress, ipAddress, (IEnumerable<System.IdentityModel.Tokens.SamlAuthorityBinding>)ClrUtils.UnwrapObject(authorityBindings)); 
        }
        public SamlAuthenticationClaimResource(DateTime authenticationInstant, string authenticationMethod, string dnsAddress, string ipAddress, GenericReadOnlyCollection authorityBindings)
        {
            // A caller holding a GenericReadOnlyCollection binds to this overload. The unwrapped
            // value must then be a framework ReadOnlyCollection of bindings, or the cast throws.
            _SamlAuthenticationClaimResource = new System.IdentityModel.Tokens.SamlAuthenticationClaimResource(authenticationInstant, authenticationMethod, dnsAddress, ipAddress, (System.Collections.ObjectModel.ReadOnlyCollection<System.IdentityModel.Tokens.SamlAuthorityBinding>)ClrUtils.UnwrapObject(authorityBindings));
        }
        #endregion

        #region Overloaded Operators

        public static implicit operator SamlAuthenticationClaimResource(System.IdentityModel.Tokens.SamlAuthenticationClaimResource samlAuthenticationClaimResource)
        {
            if (samlAuthenticationClaimResource != null)
            {
                return new SamlAuthenticationClaimResource(samlAuthenticationClaimResource);
            }

            return null;
        }

        public static implicit operator System.IdentityModel.Tokens.SamlAuthenticationClaimResource(SamlAuthenticationClaimResource samlAuthenticationClaimResource)
        {
            if (samlAuthenticationClaimResource != null)
            {
                return samlAuthenticationClaimResource._SamlAuthenticationClaimResource;
            }

            return null;
        }

        public static implicit operator SamlAuthenticationClaimResource(ClrObject rObject)
        {
            // A ClrObject holding another framework type throws InvalidCastException at this cast.
            return rObject != null ? new SamlAuthenticationClaimResource((System.IdentityModel.Tokens.SamlAuthenticationClaimResource)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(SamlAuthenticationClaimResource samlAuthenticationClaimResource)
        {
            // Built from the held object, so converting back yields a fresh wrapper.
            return samlAuthenticationClaimResource != null ? ClrUtils.AsClrObject(samlAuthenticationClaimResource._SamlAuthenticationClaimResource) : null;
        }
        #endregion
         
        #region Public Properties
        [DispId(0)]
        public DateTime AuthenticationInstant {
            // Returned exactly as the held object reports it; this wrapper does no time-zone or
            // Kind conversion.
            get { return _SamlAuthenticationClaimResource.AuthenticationInstant; } 
        }

        [DispId(1)]
        public string AuthenticationMethod
        {
            get { return _SamlAuthenticationClaimResource.AuthenticationMethod; }
        }

        [DispId(2)]
        public GenericReadOnlyCollection AuthorityBindings {
            // Wrapped on each get, and there is no setter.
            get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_SamlAuthenticationClaimResource.AuthorityBindings); }
        }

        [DispId(3)]
        public string IPAddress
        {
            get { return _SamlAuthenticationClaimResource.IPAddress; }
        }

        [DispId(4)]
        public string DnsAddress
        {
            get { return _SamlAuthenticationClaimResource.DnsAddress; }
        }
        #endregion

        #region Object Class Methods
        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped and compared by the held object's Equals, keeping this
            // consistent with GetHashCode.
            return _SamlAuthenticationClaimResource.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _SamlAuthenticationClaimResource.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _SamlAuthenticationClaimResource.GetHashCode();
        }

        [DispId(8)]
        public override string ToString()
        {
            return _SamlAuthenticationClaimResource.ToString();
        }
        #endregion
        
        #region IClrObject
        [DispId(9)]
        public Type GetType()
        {
            // Hides object.GetType to report the held framework type. A call through an
            // object-typed reference still returns the wrapper's type.
            return _SamlAuthenticationClaimResource.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            // This is object.GetType, so it returns the wrapper's own type.
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            // Returns the held reference itself, the same one the implicit conversion gives.
            return _SamlAuthenticationClaimResource;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SamlAuthenticationClaimResource);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SamlAuthenticationClaimResource);
        }

        #endregion IClrObject
    }
}
