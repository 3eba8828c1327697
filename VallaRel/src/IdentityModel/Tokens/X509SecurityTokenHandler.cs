/*
 * Lets COM callers drive a System.IdentityModel X509SecurityTokenHandler, which reads, writes,
 * creates and validates X.509 certificate tokens, by forwarding every member to one held handler.
 * A wrapper can hold a handler passed in as is, a handler built with the library defaults, a
 * handler built from a mapToWindows flag and/or an X509CertificateValidator, or a handler
 * recovered from a SecurityTokenHandler wrapper. Settings written through the properties land on
 * the wrapped handler, so they affect later reads, validations and writes, whether these are made
 * through this wrapper or directly on the library object. Wrapper arguments such as XmlReader,
 * XmlWriter and SecurityToken reach the library through their conversions, and library results are
 * converted back to wrapper types.
 */
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.IdentityModel.Configuration;
using VallaRel.IdentityModel.Selectors;
using VallaRel.Xml;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Tokens
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6dda4650-16bf-4f6b-9d97-542ac21db82d")]
    public class X509SecurityTokenHandler : IClrObject
    {
        #region Private Fields

        /// <summary>
        /// Only the constructors assign this field, so every property change below goes to the same
        /// library handler for the life of the wrapper.
        /// </summary>
        private System.IdentityModel.Tokens.X509SecurityTokenHandler _X509SecurityTokenHandler;

        #endregion

        #region Public Constructors

        public X509SecurityTokenHandler(System.IdentityModel.Tokens.X509SecurityTokenHandler x509SecurityTokenHandler)
        {
            _X509SecurityTokenHandler = x509SecurityTokenHandler;
        }

        public X509SecurityTokenHandler()
        {
            // Leaves MapToWindows and the certificate validator at the library's own defaults.
            _X509SecurityTokenHandler = new System.IdentityModel.Tokens.X509SecurityTokenHandler();
        }

        public X509SecurityTokenHandler(X509CertificateValidator certificateValidator)
        {
            _X509SecurityTokenHandler = new System.IdentityModel.Tokens.X509SecurityTokenHandler(certificateValidator);
        }

        public X509SecurityTokenHandler(bool mapToWindows)
        {
            // mapToWindows is passed through to the library handler and can be read or changed
            // later through MapToWindows.
            _X509SecurityTokenHandler = new System.IdentityModel.Tokens.X509SecurityTokenHandler(mapToWindows);
        }

        public X509SecurityTokenHandler(bool mapToWindows, X509CertificateValidator certificateValidator)
        {
            // Sets both options at construction; either one can still be replaced later through
            // its property.
            _X509SecurityTokenHandler = new System.IdentityModel.Tokens.X509SecurityTokenHandler(mapToWindows, certificateValidator);
        }

        /// <summary>
        /// Recovers the library handler held by a SecurityTokenHandler wrapper with
        /// ClrUtils.UnWrap, then chains to the constructor that stores it.
        /// </summary>
        public X509SecurityTokenHandler(SecurityTokenHandler securitytokenhandler) : this(ClrUtils.UnWrap<System.IdentityModel.Tokens.X509SecurityTokenHandler>(securitytokenhandler)) { }

        #endregion

        #region Public Cast Operators

        public static implicit operator X509SecurityTokenHandler(System.IdentityModel.Tokens.X509SecurityTokenHandler x509SecurityTokenHandler)
        {
            if (x509SecurityTokenHandler == null)
            {
                return null;
            }
            return new X509SecurityTokenHandler(x509SecurityTokenHandler);
        }

        public static implicit operator System.IdentityModel.Tokens.X509SecurityTokenHandler(X509SecurityTokenHandler x509SecurityTokenHandler)
        {
            if (x509SecurityTokenHandler == null)
            {
                return null;
            }
            // Returns the held handler itself, so settings made through the wrapper and through
            // the library object are the same settings.
            return x509SecurityTokenHandler._X509SecurityTokenHandler;
        }

        public static implicit operator X509SecurityTokenHandler(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }
            // The cast throws when the object inside the ClrObject is not an
            // X509SecurityTokenHandler.
            return new X509SecurityTokenHandler((System.IdentityModel.Tokens.X509SecurityTokenHandler)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(X509SecurityTokenHandler x509SecurityTokenHandler)
        {
            if (x509SecurityTokenHandler == null)
            {
                return null;
            }
            return ClrUtils.AsClrObject(x509SecurityTokenHandler._X509SecurityTokenHandler);
        }

        #endregion

        #region Public Properties

        [DispId(0)]
        public bool MapToWindows
        {
            get => _X509SecurityTokenHandler.MapToWindows;
            // The setter writes straight to the wrapped handler, so the change applies to every
            // later call that uses it.
            set => _X509SecurityTokenHandler.MapToWindows = value;
        }

        [DispId(1)]
        public X509CertificateValidator CertificateValidator
        {
            get => (X509CertificateValidator)_X509SecurityTokenHandler.CertificateValidator;
            // The getter converts the library validator to the wrapper type, and the setter hands
            // a wrapper validator to the library through its conversion.
            set => _X509SecurityTokenHandler.CertificateValidator = value;
        }

        [DispId(2)]
        public X509NTAuthChainTrustValidator X509NTAuthChainTrustValidator
        {
            get => (X509NTAuthChainTrustValidator)_X509SecurityTokenHandler.X509NTAuthChainTrustValidator;
            // Follows the same conversion pattern as CertificateValidator, reading and writing the
            // library handler's X509NTAuthChainTrustValidator.
            set => _X509SecurityTokenHandler.X509NTAuthChainTrustValidator = value;
        }

        [DispId(3)]
        public bool WriteXmlDSigDefinedClauseTypes
        {
            get => _X509SecurityTokenHandler.WriteXmlDSigDefinedClauseTypes;
            // The flag lives on the library handler and is consulted there when key identifier
            // clauses are written.
            set => _X509SecurityTokenHandler.WriteXmlDSigDefinedClauseTypes = value;
        }

        [DispId(4)]
        public bool CanValidateToken
        {
            get { return _X509SecurityTokenHandler.CanValidateToken; }
        }

        [DispId(5)]
        public bool CanWriteToken
        {
            get { return _X509SecurityTokenHandler.CanWriteToken; }
        }

        [DispId(6)]
        public Type TokenType
        {
            // Returns the library's token type, which is converted to this project's Type on the
            // way out.
            get { return _X509SecurityTokenHandler.TokenType; }
        }

        [DispId(7)]
        public SecurityTokenHandlerConfiguration Configuration
        {
            get => (SecurityTokenHandlerConfiguration)_X509SecurityTokenHandler.Configuration;
            // Writing this property replaces the configuration object held by the wrapped handler,
            // so the new object's settings apply to later calls.
            set => _X509SecurityTokenHandler.Configuration = value;
        }

        [DispId(8)]
        public SecurityTokenHandlerCollection ContainingCollection
        {
            // The property is read-only here, so the containing collection cannot be set through
            // this wrapper.
            get { return (SecurityTokenHandlerCollection)_X509SecurityTokenHandler.ContainingCollection; }
        }

        #endregion

        #region Public Methods

        [DispId(9)]
        public void LoadCustomConfiguration(XmlNodeList customConfigElements)
        {
            // The XmlNodeList wrapper is converted to the library node list before the library
            // parses it.
            _X509SecurityTokenHandler.LoadCustomConfiguration(customConfigElements);
        }

        [DispId(10)]
        public bool CanReadKeyIdentifierClause(XmlReader reader)
        {
            return _X509SecurityTokenHandler.CanReadKeyIdentifierClause(reader);
        }

        [DispId(11)]
        public bool CanReadToken(XmlReader reader)
        {
            return _X509SecurityTokenHandler.CanReadToken(reader);
        }

        [DispId(12)]
        public bool CanWriteKeyIdentifierClause(SecurityKeyIdentifierClause securityKeyIdentifierClause)
        {
            return _X509SecurityTokenHandler.CanWriteKeyIdentifierClause(securityKeyIdentifierClause);
        }

        [DispId(13)]
        public SecurityKeyIdentifierClause ReadKeyIdentifierClause(XmlReader reader)
        {
            // The library clause is converted to the SecurityKeyIdentifierClause wrapper type
            // before it is returned.
            return (SecurityKeyIdentifierClause)_X509SecurityTokenHandler.ReadKeyIdentifierClause(reader);
        }

        [DispId(14)]
        public SecurityToken ReadToken(XmlReader reader)
        {
            // The reader wrapper is converted for the library call, and the token that comes back
            // is wrapped as a SecurityToken.
            return (SecurityToken)_X509SecurityTokenHandler.ReadToken(reader);
        }

        [DispId(15)]
        public StringArray GetTokenTypeIdentifiers()
        {
            // The library's string array is converted to the StringArray wrapper.
            return (StringArray)_X509SecurityTokenHandler.GetTokenTypeIdentifiers();
        }

        [DispId(16)]
        public GenericReadOnlyCollection ValidateToken(SecurityToken token)
        {
            // The library returns a read-only collection of claims identities, which ClrUtils.Wrap
            // exposes as a GenericReadOnlyCollection.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(_X509SecurityTokenHandler.ValidateToken(token));
        }

        [DispId(17)]
        public void WriteKeyIdentifierClause(XmlWriter writer, SecurityKeyIdentifierClause securityKeyIdentifierClause)
        {
            _X509SecurityTokenHandler.WriteKeyIdentifierClause(writer, securityKeyIdentifierClause);
        }

        [DispId(18)]
        public void WriteToken(XmlWriter writer, SecurityToken token)
        {
            // Writes the token to the wrapper writer through its conversion; the overload with
            // DispId 22 returns a string instead.
            _X509SecurityTokenHandler.WriteToken(writer, token);
        }

        [DispId(19)]
        public bool CanReadToken(string tokenString)
        {
            // CanReadToken, ReadToken and WriteToken each have overloads with separate DispIds, so
            // late-bound callers pick an overload by its number rather than by its name.
            return _X509SecurityTokenHandler.CanReadToken(tokenString);
        }

        [DispId(20)]
        public SecurityToken ReadToken(XmlReader reader, SecurityTokenResolver tokenResolver)
        {
            // The resolver is passed to the library so that key references inside the token being
            // read can be resolved.
            return (SecurityToken)_X509SecurityTokenHandler.ReadToken(reader, tokenResolver);
        }

        [DispId(21)]
        public SecurityToken ReadToken(string tokenString)
        {
            return (SecurityToken)_X509SecurityTokenHandler.ReadToken(tokenString);
        }

        [DispId(22)]
        public string WriteToken(SecurityToken token)
        {
            return _X509SecurityTokenHandler.WriteToken(token);
        }

        [DispId(23)]
        public SecurityToken CreateToken(SecurityTokenDescriptor tokenDescriptor)
        {
            // The descriptor wrapper is converted for the library call, and the created token is
            // wrapped as a SecurityToken.
            return (SecurityToken)_X509SecurityTokenHandler.CreateToken(tokenDescriptor);
        }

        [DispId(24)]
        public SecurityKeyIdentifierClause CreateSecurityTokenReference(SecurityToken token, bool attached)
        {
            // attached is passed through unchanged, and the library uses it to choose the kind of
            // token reference it creates.
            return (SecurityKeyIdentifierClause)_X509SecurityTokenHandler.CreateSecurityTokenReference(token, attached);
        }

        [DispId(25)]
        public override string ToString()
        {
            return _X509SecurityTokenHandler.ToString();
        }

        [DispId(26)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so a comparison with another wrapper compares the two
            // underlying handlers.
            return _X509SecurityTokenHandler.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(27)]
        public bool Equals(ClrObject obj)
        {
            return _X509SecurityTokenHandler.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(28)]
        public override int GetHashCode()
        {
            // Delegates to the wrapped handler so the hash stays consistent with both Equals
            // methods.
            return _X509SecurityTokenHandler.GetHashCode();
        }

        [DispId(29)]
        public SecurityTokenHandler AsSecurityTokenHandler()
        {
            // Gives a SecurityTokenHandler view of the same handler; the constructor that takes a
            // SecurityTokenHandler goes the other way.
            return ClrUtils.Wrap<SecurityTokenHandler>(_X509SecurityTokenHandler);
        }

        [DispId(30)]
        public ICustomIdentityConfiguration AsICustomIdentityConfiguration()
        {
            // Gives an ICustomIdentityConfiguration view of the same handler, which exposes
            // LoadCustomConfiguration through that interface.
            return ClrUtils.Wrap<ICustomIdentityConfiguration>(_X509SecurityTokenHandler);
        }

        [DispId(31)]
        public Type GetType()
        {
            // Returns the runtime type of the wrapped handler, while GetWrappedType returns the
            // type of this wrapper.
            return _X509SecurityTokenHandler.GetType();
        }

        [DispId(32)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(33)]
        public object Unwrap()
        {
            // Returns the library handler itself, so changes made on it show through this wrapper.
            return _X509SecurityTokenHandler;
        }

        [DispId(34)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_X509SecurityTokenHandler);
        }

        [DispId(35)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_X509SecurityTokenHandler);
        }

        #endregion
    }
}
