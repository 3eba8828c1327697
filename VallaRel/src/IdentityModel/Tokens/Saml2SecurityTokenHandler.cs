/*
 * Wraps a runtime SAML 2.0 security token handler for COM late-bound callers. It covers the
 * handler's configuration, token creation and validation, and reading and writing tokens and key
 * identifier clauses as XML or as strings. ReadToken produces a token, ValidateToken turns a token
 * into claims identities, and WriteToken and CreateToken serve the outbound direction, all on the
 * one private runtime handler. Wrapper arguments are cast to runtime types before each call, and
 * runtime results are cast or wrapped back. The As methods expose the handler under its base-class
 * and interface wrappers.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
    public class Saml2SecurityTokenHandler : IClrObject
    {
        /// <summary>
        /// This runtime handler holds all the state, including the settings changed through the
        /// property setters below.
        /// </summary>
        private System.IdentityModel.Tokens.Saml2SecurityTokenHandler _Saml2SecurityTokenHandler;

        #region constructors
        public Saml2SecurityTokenHandler(System.IdentityModel.Tokens.Saml2SecurityTokenHandler saml2SecurityTokenHandler)
        {
            this._Saml2SecurityTokenHandler = saml2SecurityTokenHandler;
        }

        public Saml2SecurityTokenHandler()
        {
            this._Saml2SecurityTokenHandler = new System.IdentityModel.Tokens.Saml2SecurityTokenHandler();
        }

        /// <summary>
        /// Builds the runtime handler with the given requirement, after casting it from its
        /// wrapper. The same setting stays reachable later through the SamlSecurityTokenRequirement
        /// property.
        /// </summary>
        public Saml2SecurityTokenHandler(SamlSecurityTokenRequirement samlSecurityTokenRequirement)
        {
            this._Saml2SecurityTokenHandler = new System.IdentityModel.Tokens.Saml2SecurityTokenHandler((System.IdentityModel.Tokens.SamlSecurityTokenRequirement)samlSecurityTokenRequirement);
        }
        #endregion

        #region constructors for casting
        /// <summary>
        /// Narrows a SecurityTokenHandler wrapper to this SAML 2.0 type through ClrUtils.UnWrap and
        /// the storing constructor.
        /// </summary>
        public Saml2SecurityTokenHandler(SecurityTokenHandler securitytokenhandler) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.IdentityModel.Tokens.Saml2SecurityTokenHandler>(securitytokenhandler))
        {
        }
        #endregion

        #region implict conversions
        public static implicit operator Saml2SecurityTokenHandler(System.IdentityModel.Tokens.Saml2SecurityTokenHandler saml2SecurityTokenHandler)
        {
            if (saml2SecurityTokenHandler != null)
            {
                return new Saml2SecurityTokenHandler(saml2SecurityTokenHandler);
            }
            return null;
        }

        public static implicit operator System.IdentityModel.Tokens.Saml2SecurityTokenHandler(Saml2SecurityTokenHandler saml2SecurityTokenHandler)
        {
            if (saml2SecurityTokenHandler != null)
            {
                return saml2SecurityTokenHandler._Saml2SecurityTokenHandler;
            }
            return null;
        }

        public static implicit operator Saml2SecurityTokenHandler(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The unwrapped object is cast to the runtime handler type, so a ClrObject that
                // holds any other type throws InvalidCastException.
                return new Saml2SecurityTokenHandler((System.IdentityModel.Tokens.Saml2SecurityTokenHandler)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(Saml2SecurityTokenHandler saml2SecurityTokenHandler)
        {
            if (saml2SecurityTokenHandler != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(saml2SecurityTokenHandler._Saml2SecurityTokenHandler);
            }
            return null;
        }
        #endregion

        #region methods and properties
        [DispId(0)]
        public bool CanValidateToken
        {
            get { return this._Saml2SecurityTokenHandler.CanValidateToken; }
        }

        [DispId(1)]
        public Type TokenType
        {
            get { return this._Saml2SecurityTokenHandler.TokenType; }
        }

        [DispId(2)]
        public VallaRel.IdentityModel.Selectors.X509CertificateValidator CertificateValidator
        {
            get { return this._Saml2SecurityTokenHandler.CertificateValidator; }
            set { this._Saml2SecurityTokenHandler.CertificateValidator = (System.IdentityModel.Selectors.X509CertificateValidator)value; }
        }

        [DispId(3)]
        public VallaRel.IdentityModel.Selectors.SecurityTokenSerializer KeyInfoSerializer
        {
            get { return this._Saml2SecurityTokenHandler.KeyInfoSerializer; }
            set { this._Saml2SecurityTokenHandler.KeyInfoSerializer = (System.IdentityModel.Selectors.SecurityTokenSerializer)value; }
        }

        [DispId(4)]
        public bool CanWriteToken
        {
            get { return this._Saml2SecurityTokenHandler.CanWriteToken; }
        }

        /// <summary>
        /// Assigning a new wrapper replaces the runtime requirement object that the handler uses
        /// from then on.
        /// </summary>
        [DispId(5)]
        public SamlSecurityTokenRequirement SamlSecurityTokenRequirement
        {
            get { return this._Saml2SecurityTokenHandler.SamlSecurityTokenRequirement; }
            set { this._Saml2SecurityTokenHandler.SamlSecurityTokenRequirement = (System.IdentityModel.Tokens.SamlSecurityTokenRequirement)value; }
        }

        [DispId(6)]
        public SecurityTokenHandlerConfiguration Configuration
        {
            get { return this._Saml2SecurityTokenHandler.Configuration; }
            set { this._Saml2SecurityTokenHandler.Configuration = (System.IdentityModel.Tokens.SecurityTokenHandlerConfiguration)value; }
        }

        [DispId(7)]
        public SecurityTokenHandlerCollection ContainingCollection
        {
            get { return this._Saml2SecurityTokenHandler.ContainingCollection; }
        }

        [DispId(8)]
        public void LoadCustomConfiguration(VallaRel.Xml.XmlNodeList customConfigElements)
        {
            // The wrapper node list is cast to System.Xml.XmlNodeList, and the runtime handler
            // reads its settings from those configuration elements.
            this._Saml2SecurityTokenHandler.LoadCustomConfiguration((System.Xml.XmlNodeList)customConfigElements);
        }

        [DispId(9)]
        public SecurityKeyIdentifierClause CreateSecurityTokenReference(SecurityToken token, bool attached)
        {
            return this._Saml2SecurityTokenHandler.CreateSecurityTokenReference((System.IdentityModel.Tokens.SecurityToken)token, attached);
        }

        [DispId(10)]
        public SecurityToken CreateToken(SecurityTokenDescriptor tokenDescriptor)
        {
            // The descriptor wrapper is cast to the runtime descriptor, and the runtime handler
            // builds the token from it. The result comes back as the base SecurityToken wrapper;
            // pass it to the Saml2SecurityToken casting constructor to reach the SAML-specific
            // members.
            return this._Saml2SecurityTokenHandler.CreateToken((System.IdentityModel.Tokens.SecurityTokenDescriptor)tokenDescriptor);
        }

        [DispId(11)]
        public StringArray GetTokenTypeIdentifiers()
        {
            // The runtime string array of token type identifiers is converted to the StringArray
            // wrapper on return.
            return this._Saml2SecurityTokenHandler.GetTokenTypeIdentifiers();
        }

        [DispId(12)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ValidateToken(SecurityToken token)
        {
            // The runtime result, a read-only collection of claims identities, is wrapped as a
            // non-generic collection. Validation failures surface as exceptions from the runtime
            // handler rather than as an empty result.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._Saml2SecurityTokenHandler.ValidateToken((System.IdentityModel.Tokens.SecurityToken)token));
        }

        [DispId(13)]
        public void WriteToken(VallaRel.Xml.XmlWriter writer, SecurityToken token)
        {
            this._Saml2SecurityTokenHandler.WriteToken((System.Xml.XmlWriter)writer, (System.IdentityModel.Tokens.SecurityToken)token);
        }

        [DispId(14)]
        public bool CanReadToken(VallaRel.Xml.XmlReader reader)
        {
            // Reports whether the reader is positioned on a token this handler recognizes, so
            // callers can check before calling ReadToken on the same reader.
            return this._Saml2SecurityTokenHandler.CanReadToken((System.Xml.XmlReader)reader);
        }

        [DispId(15)]
        public bool CanReadKeyIdentifierClause(VallaRel.Xml.XmlReader reader)
        {
            return this._Saml2SecurityTokenHandler.CanReadKeyIdentifierClause((System.Xml.XmlReader)reader);
        }

        [DispId(16)]
        public bool CanWriteKeyIdentifierClause(SecurityKeyIdentifierClause securityKeyIdentifierClause)
        {
            return this._Saml2SecurityTokenHandler.CanWriteKeyIdentifierClause((System.IdentityModel.Tokens.SecurityKeyIdentifierClause)securityKeyIdentifierClause);
        }

        [DispId(17)]
        public SecurityKeyIdentifierClause ReadKeyIdentifierClause(VallaRel.Xml.XmlReader reader)
        {
            // The runtime clause becomes the base-class wrapper through the explicit cast. When it
            // is a SAML 2.0 clause, narrow it with the Saml2SecurityKeyIdentifierClause casting
            // constructor to reach its SAML members.
            return (SecurityKeyIdentifierClause)this._Saml2SecurityTokenHandler.ReadKeyIdentifierClause((System.Xml.XmlReader)reader);
        }

        [DispId(18)]
        public SecurityToken ReadToken(VallaRel.Xml.XmlReader reader)
        {
            // Follows the same pattern as ReadKeyIdentifierClause: the runtime token that comes
            // back is cast to the base SecurityToken wrapper.
            return (SecurityToken)this._Saml2SecurityTokenHandler.ReadToken((System.Xml.XmlReader)reader);
        }

        [DispId(19)]
        public void WriteKeyIdentifierClause(VallaRel.Xml.XmlWriter writer, SecurityKeyIdentifierClause securityKeyIdentifierClause)
        {
            this._Saml2SecurityTokenHandler.WriteKeyIdentifierClause((System.Xml.XmlWriter)writer, (System.IdentityModel.Tokens.SecurityKeyIdentifierClause)securityKeyIdentifierClause);
        }

        [DispId(20)]
        public bool CanReadToken(string tokenString)
        {
            return this._Saml2SecurityTokenHandler.CanReadToken(tokenString);
        }

        [DispId(21)]
        public SecurityToken ReadToken(VallaRel.Xml.XmlReader reader, VallaRel.IdentityModel.Selectors.SecurityTokenResolver tokenResolver)
        {
            // This overload also gives the runtime handler a token resolver, cast from its
            // wrapper, for resolving references made inside the token.
            return (SecurityToken)this._Saml2SecurityTokenHandler.ReadToken((System.Xml.XmlReader)reader, (System.IdentityModel.Selectors.SecurityTokenResolver)tokenResolver);
        }

        [DispId(22)]
        public SecurityToken ReadToken(string tokenString)
        {
            return (SecurityToken)this._Saml2SecurityTokenHandler.ReadToken(tokenString);
        }

        [DispId(23)]
        public string WriteToken(SecurityToken token)
        {
            // This overload serializes the token to a string instead of writing it to an
            // XmlWriter.
            return this._Saml2SecurityTokenHandler.WriteToken((System.IdentityModel.Tokens.SecurityToken)token);
        }

        [DispId(24)]
        public override string ToString()
        {
            return this._Saml2SecurityTokenHandler.ToString();
        }

        [DispId(25)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing two wrappers compares their runtime
            // handlers. This stays consistent with GetHashCode, which also delegates.
            return this._Saml2SecurityTokenHandler.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(26)]
        public bool Equals(ClrObject obj)
        {
            return this._Saml2SecurityTokenHandler.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(27)]
        public override int GetHashCode()
        {
            return this._Saml2SecurityTokenHandler.GetHashCode();
        }

        [DispId(28)]
        public SecurityTokenHandler AsSecurityTokenHandler()
        {
            // Wraps the handler under the base SecurityTokenHandler wrapper, which is the reverse
            // of the casting constructor above.
            return VallaRel.Common.ClrUtils.Wrap<SecurityTokenHandler>(this._Saml2SecurityTokenHandler);
        }

        [DispId(29)]
        public VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration AsICustomIdentityConfiguration()
        {
            // Wraps the handler under the custom identity configuration interface wrapper, the
            // interface that declares LoadCustomConfiguration.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration>(this._Saml2SecurityTokenHandler);
        }

        [DispId(30)]
        public new Type GetType()
        {
            return this._Saml2SecurityTokenHandler.GetType();
        }

        [DispId(31)]
        public new Type GetWrappedType()
        {
            // Returns the wrapper's own type through object.GetType, whereas GetType above is
            // hidden so that it returns the runtime handler's type.
            return base.GetType();
        }

        [DispId(32)]
        public new object Unwrap()
        {
            return this._Saml2SecurityTokenHandler;
        }

        [DispId(33)]
        public new IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._Saml2SecurityTokenHandler);
        }

        [DispId(34)]
        public new ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._Saml2SecurityTokenHandler);
        }
        #endregion
    }
}
