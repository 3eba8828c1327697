using System;
using System.Runtime.InteropServices;
using ComSystem = System;
using System.Xml;
using System.Xml.Schema;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Security.Permissions;
using comSystem = System;
using ComDiagnostics = System.Diagnostics;
using ComTextMessage = System.Messaging;
using ComReflection = System.Reflection;
using ComRuntimeInteropServices = System.Runtime.InteropServices;
using ComRuntimeSerialization = System.Runtime.Serialization;
using ComSecurity = System.Security;
using ComSecurityCertificates = System.Security.Cryptography.X509Certificates;
using ComSystemDrawing = System.Drawing;
using ComTextRegularExpressions = System.Text.RegularExpressions;
using ComThreading = System.Threading;
using ComIdentityModelSelectors = System.IdentityModel.Selectors;
using ComIdentityModel = System.IdentityModel.Protocols.WSTrust;
using ComIdentityModelConfig = System.IdentityModel.Configuration;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.IdentityModel.Tokens;
using VallaRel.Common;
using ComCompilerServices = System.Runtime.CompilerServices;
using ComIdentityModelTokens = System.IdentityModel.Tokens;
using VallaRel.Collections.ObjectModel;
using System.IdentityModel.Selectors;

namespace VallaRel.IdentityModel.Tokens
{
    /// <summary>
    ///     Represents a handler for user name security tokens.
    /// </summary>
    /// <remarks>
    ///     The class exposes the members of the wrapped security token handler.
    /// </remarks>
    public class UserNameSecurityTokenHandler : IClrObject
    {
        /// <summary>
        /// The single wrapped framework handler. Every member forwards to it.
        /// </summary>
        private System.IdentityModel.Tokens.UserNameSecurityTokenHandler _UserNameSecurityTokenHandler;
        /// <summary>
        /// Wraps an existing handler unchecked. A null argument defers the failure to the first
        /// member call.
        /// </summary>
        public UserNameSecurityTokenHandler(System.IdentityModel.Tokens.UserNameSecurityTokenHandler userNameSecurityTokenHandler)
        {
            _UserNameSecurityTokenHandler = userNameSecurityTokenHandler;
        }

        /// <summary>
        /// Unwraps a general SecurityTokenHandler wrapper as the framework user name handler. This
        /// only succeeds when the underlying handler is of that type.
        /// </summary>
        public UserNameSecurityTokenHandler(SecurityTokenHandler securitytokenhandler)
            : this(ClrUtils.UnWrap<System.IdentityModel.Tokens.UserNameSecurityTokenHandler>(securitytokenhandler))
        { }

        #region Conversions

        /// <summary>
        /// Null maps to null. Each conversion creates a new wrapper over the same handler, so
        /// settings such as RetainPassword are shared.
        /// </summary>
        public static implicit operator UserNameSecurityTokenHandler(ComIdentityModelTokens.UserNameSecurityTokenHandler userNameSecurityTokenHandler)
        {
            return userNameSecurityTokenHandler != null ? new UserNameSecurityTokenHandler(userNameSecurityTokenHandler) : null;
        }
        /// <summary>
        /// Returns the held handler itself, so changes made through the caller's reference reach
        /// this wrapper too.
        /// </summary>
        public static implicit operator ComIdentityModelTokens.UserNameSecurityTokenHandler(UserNameSecurityTokenHandler userNameSecurityTokenHandler)
        {
            return userNameSecurityTokenHandler != null ? userNameSecurityTokenHandler._UserNameSecurityTokenHandler : null;
        }
        /// <summary>
        /// The (ClrObject) cast selects ClrObject's null comparison. The explicit cast throws
        /// InvalidCastException if the object is not a framework UserNameSecurityTokenHandler.
        /// </summary>
        public static implicit operator UserNameSecurityTokenHandler(ClrObject rObject)
        {
            return rObject != (ClrObject)null ? new UserNameSecurityTokenHandler((ComIdentityModelTokens.UserNameSecurityTokenHandler)ClrUtils.UnwrapObject(rObject)) : null;
        }
        /// <summary>
        /// Null stays null. Otherwise the framework handler is exposed as a ClrObject.
        /// </summary>
        public static implicit operator ClrObject(UserNameSecurityTokenHandler userNameSecurityTokenHandler)
        {
            return userNameSecurityTokenHandler != null ? ClrUtils.AsClrObject(userNameSecurityTokenHandler._UserNameSecurityTokenHandler) : null;
        }

        #endregion //Conversions

        #region Instance Properties

        /// <summary>
        /// Gets or Sets a flag that indicates if security tokens that are created should contain the password or not.
        /// </summary>
        /// <returns>The flag that indicates if a token will contain a password or 'None'.</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Boolean RetainPassword
        {
            get
            {
                return _UserNameSecurityTokenHandler.RetainPassword;
            }

            set
            {
                // Writes straight into the wrapped handler, so the setting applies to every
                // wrapper sharing that handler.
                _UserNameSecurityTokenHandler.RetainPassword = value;
            }
        }
       
        /// <summary>
        /// Gets a value indicating whether this SecurityTokenHandler can write SecurityTokens.
        /// </summary>
        /// <returns>True, if this SecurityTokenHandler can write UserNameSecurityTokens.</returns>
        [System.Runtime.InteropServices.DispId(1)]
        public Boolean CanWriteToken
        {
            get
            {
                return _UserNameSecurityTokenHandler.CanWriteToken;
            }
        }
        
        /// <summary>
        /// Gets the type of token that this handler processes.
        /// </summary>
        /// <returns>The type of the token.</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public Type TokenType
        {
            get
            {
                return _UserNameSecurityTokenHandler.TokenType;
            }
        }
       
        /// <summary>
        /// Gets a boolean indicating whether tokens of this type can be validated.
        /// </summary>
        /// <returns>true as all UserName tokens can be validated.</returns>
        [System.Runtime.InteropServices.DispId(3)]
        public Boolean CanValidateToken
        {
            get
            {
                return _UserNameSecurityTokenHandler.CanValidateToken;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="SecurityTokenHandlerConfiguration">SecurityTokenHandlerConfiguration</see> that is used to process security tokens.
        /// </summary>
        /// <returns>The current configuration.</returns>
        [System.Runtime.InteropServices.DispId(4)]
        public SecurityTokenHandlerConfiguration Configuration
        {
            get
            {
                // The framework configuration is converted to the wrapper type on return.
                return _UserNameSecurityTokenHandler.Configuration;
            }

            set
            {
                // The wrapper configuration is converted back to the framework type and stored on
                // the wrapped handler.
                _UserNameSecurityTokenHandler.Configuration = value;
            }
        }

        /// <summary>
        /// Gets the SecurityTokenHandlerCollection that this belongs to (if any).
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public SecurityTokenHandlerCollection ContainingCollection
        {
            get
            {
                // Returns the framework collection the handler belongs to, converted on return. It
                // may be null when the handler belongs to none.
                return _UserNameSecurityTokenHandler.ContainingCollection;
            }
        }
        #endregion

        #region Instance Methods

        /// <summary>
        /// Determines if the token type can be handled by this instance.
        /// </summary>
        /// <param name="reader">An XmlReader with the element tag.</param>
        /// <returns>True if this SecurityTokenHandler can process tokens of the specified type.</returns>
        [System.Runtime.InteropServices.DispId(6)]
        public Boolean CanReadToken(VallaRel.Xml.XmlReader reader)
        {
            // The wrapper reader converts to the framework XmlReader, so the framework method
            // reads the same underlying reader and may move its position.
            return _UserNameSecurityTokenHandler.CanReadToken(reader);
        }

        /// <summary>
        /// Gets the token type identifiers supported by this instance.
        /// </summary>
        /// <returns>
        /// The token type identifiers supported by this instance.
        /// </returns>
        [System.Runtime.InteropServices.DispId(7)]
        public StringArray GetTokenTypeIdentifiers()
        {
            // The framework string array is converted to StringArray on return.
            return _UserNameSecurityTokenHandler.GetTokenTypeIdentifiers();
        }

        /// <summary>
        /// Conversion of a XML element <see cref="SecurityToken"/>.
        /// </summary>
        /// <remarks>It is expected that the reader is positioned at (e.g. points to) the root element of the token. The element that identify the token.</remarks>
        /// <param name="reader">a <see cref="VallaRel.Xml.XmlReader"/>.</param>
        /// <returns>a <see cref="SecurityToken"/>.</returns>
        [System.Runtime.InteropServices.DispId(8)]
        public SecurityToken ReadToken(VallaRel.Xml.XmlReader reader)
        {
            // The reader is expected to be positioned on the token's root element. Reading
            // advances the same underlying reader the caller holds.
            return _UserNameSecurityTokenHandler.ReadToken(reader);
        }

        /// <summary>
        /// Writes the token in its serialized form.
        /// </summary>
        /// <param name="writer">The XmlWriter in which to write the token.</param>
        /// <param name="token">The token to be serialized.</param>
        [System.Runtime.InteropServices.DispId(9)]
        public void WriteToken(VallaRel.Xml.XmlWriter writer, SecurityToken token)
        {
            // Writes into the caller's underlying writer through the implicit conversion. The
            // wrapper token is converted to the framework token.
            _UserNameSecurityTokenHandler.WriteToken(writer, token);
        }

        /// <summary>
        /// Indicates whether this instance can process the token represented by the XML string.
        /// </summary>
        /// <param name="tokenString">The XML string.</param>
        /// <returns>True if this SecurityTokenHandler can process tokens of the specified type.</returns>
        [System.Runtime.InteropServices.DispId(10)]
        public Boolean CanReadToken(System.String tokenString)
        {
            return _UserNameSecurityTokenHandler.CanReadToken(tokenString);
        }

        /// <summary>
        /// Reads the XML and returns a Security Token.
        /// </summary>
        /// <param name="reader">An XmlReader that is positioned at a Token Element.</param>
        /// <param name="tokenResolver">A tokenResolver if references to other token values need resolving.</param>
        /// <returns>A Security Token.</returns>
        [System.Runtime.InteropServices.DispId(11)]
        public SecurityToken ReadToken(VallaRel.Xml.XmlReader reader, VallaRel.IdentityModel.Selectors.SecurityTokenResolver tokenResolver)
        {
            // The resolver wrapper is converted to the framework SecurityTokenResolver before the
            // call.
            return _UserNameSecurityTokenHandler.ReadToken(reader, tokenResolver);
        }

        /// <summary>
        /// Converts a string into an instance of a SecurityToken
        /// </summary>
        /// <param name="tokenString">String containing the token.</param>
        /// <returns>A SecurityToken.</returns>
        [System.Runtime.InteropServices.DispId(12)]
        public SecurityToken ReadToken(System.String tokenString)
        {
            // String overload. Parsing rules and failures come from the wrapped handler.
            return _UserNameSecurityTokenHandler.ReadToken(tokenString);
        }

        /// <summary>
        /// Serializes a SecurityToken into its string form.
        /// </summary>
        /// <param name="token">The token to be serialized.</param>
        /// <returns>token in its serialized form.</returns>
        [System.Runtime.InteropServices.DispId(13)]
        public System.String WriteToken(SecurityToken token)
        {
            // Returns the serialized form produced by the wrapped handler.
            return _UserNameSecurityTokenHandler.WriteToken(token);
        }

        /// <summary>
        /// Indicates whether this instance can process a SecurityKeyIdentifierClause that represents a reference of the SupportedTokenTypes from their serialized form.
        /// </summary>
        /// <param name="reader">An XmlReader positioned at an element representing a SecurityKeyIdentifierClause</param>
        /// <returns>true if this SecurityTokenHandler can process the SecurityKeyIdentifierClause.</returns>
        [System.Runtime.InteropServices.DispId(14)]
        public Boolean CanReadKeyIdentifierClause(VallaRel.Xml.XmlReader reader)
        {
            return _UserNameSecurityTokenHandler.CanReadKeyIdentifierClause(reader);
        }

        /// <summary>
        /// Conversion of an XML element into a <see cref="SecurityKeyIdentifierClause"/>.
        /// </summary>
        /// <param name="reader">XmlReader that is positioned on the key identifier clause element.</param>
        /// <returns>A SecurityKeyIdentifierClause.</returns>
        [System.Runtime.InteropServices.DispId(15)]
        public SecurityKeyIdentifierClause ReadKeyIdentifierClause(VallaRel.Xml.XmlReader reader)
        {
            return _UserNameSecurityTokenHandler.ReadKeyIdentifierClause(reader);
        }

        /// <summary>
        /// Indicates whether this instance can write a SecurityKeyIdentifierClause.
        /// </summary>
        /// <param name="securityKeyIdentifierClause">The SecurityKeyIdentifierClause to be serialized.</param>
        /// <returns>true if this SecurityTokenHandler can serialize the SecurityKeyIdentifierClause.</returns>
        [System.Runtime.InteropServices.DispId(16)]
        public Boolean CanWriteKeyIdentifierClause(SecurityKeyIdentifierClause securityKeyIdentifierClause)
        {
            return _UserNameSecurityTokenHandler.CanWriteKeyIdentifierClause(securityKeyIdentifierClause);
        }

        /// <summary>
        /// Conversion of a <see cref="SecurityKeyIdentifierClause"/> into a XML element.
        /// </summary>
        /// <param name="writer">an XmlWriter.</param>
        /// <param name="securityKeyIdentifierClause">SecurityKeyIdentifierClause to be cast into a XML element.</param>
        [System.Runtime.InteropServices.DispId(17)]
        public void WriteKeyIdentifierClause(VallaRel.Xml.XmlWriter writer, SecurityKeyIdentifierClause securityKeyIdentifierClause)
        {
            _UserNameSecurityTokenHandler.WriteKeyIdentifierClause(writer, securityKeyIdentifierClause);
        }

        /// <summary>
        /// Gets a token instance given token descriptor.
        /// </summary>
        /// <param name="tokenDescriptor">token descriptor for the requested token.</param>
        /// <returns>An instance of the token.</returns>
        /// <exception cref="ArgumentNullException">If 'tokenDescriptor' is null.</exception>
        [System.Runtime.InteropServices.DispId(18)]
        public SecurityToken CreateToken(SecurityTokenDescriptor tokenDescriptor)
        {
            // The wrapper descriptor converts to the framework SecurityTokenDescriptor. A null
            // descriptor is rejected by the framework with ArgumentNullException.
            return _UserNameSecurityTokenHandler.CreateToken(tokenDescriptor);
        }

        /// <summary>
        /// Creates an URI reference from a token.
        /// </summary>
        /// <param name="token">A SecurityToken.</param>
        /// <param name="attached">The method call is invoked for "Attached" ('true') or "Unattached" ('false') reference.</param>
        /// <returns>An instance of SecurityKeyIdentifierClause.</returns>
        [System.Runtime.InteropServices.DispId(19)]
        public SecurityKeyIdentifierClause CreateSecurityTokenReference(SecurityToken token, Boolean attached)
        {
            // The attached flag is forwarded unchanged and picks an attached (true) or unattached
            // (false) reference.
            return _UserNameSecurityTokenHandler.CreateSecurityTokenReference(token, attached);
        }

        /// <summary>
        /// Validates a UserNameSecurityToken according to the UserNameToken profile.
        /// </summary>
        /// <param name="token">The InlineUsernameToken that is to be validated.</param>
        /// <returns>A collection of ClaimsIdentities that represents the clientIdentity.</returns>
        [System.Runtime.InteropServices.DispId(20)]
        public GenericReadOnlyCollection ValidateToken(SecurityToken token)
        {
            // The framework returns a read-only collection of claims identities. It is wrapped as
            // GenericReadOnlyCollection for interop callers. Validation failures surface as the
            // framework's exceptions.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(_UserNameSecurityTokenHandler.ValidateToken(token));
        }

        /// <summary>
        /// This function is called the first time an instance of this class is created from a config element.
        /// </summary>
        /// <remarks>
        /// This function only needs to be implemented if a custom configuration, with custom XML elements
        /// is supported for the class implementing this interface.
        /// </remarks>
        /// <param name="nodelist">Xml nodes containing the declaration for this instance.</param>
        [System.Runtime.InteropServices.DispId(21)]
        public void LoadCustomConfiguration(VallaRel.Xml.XmlNodeList nodelist)
        {
            // The wrapper node list converts to the framework XmlNodeList before the call.
            _UserNameSecurityTokenHandler.LoadCustomConfiguration(nodelist);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public override string ToString()
        {
            return _UserNameSecurityTokenHandler.ToString();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so equality is decided by the framework handler
            // against the underlying object.
            return _UserNameSecurityTokenHandler.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(24)]
        public bool Equals(ClrObject obj)
        {
            return _UserNameSecurityTokenHandler.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(25)]
        public override int GetHashCode()
        {
            // Kept consistent with the delegated Equals.
            return _UserNameSecurityTokenHandler.GetHashCode();
        }
        #endregion

        #region Explicit Conversions

        /// <summary>
        /// Returns this instance as a SecurityTokenHandler
        /// </summary>
        /// <returns>A SecurityTokenHandler</returns>
        [System.Runtime.InteropServices.DispId(26)]
        public SecurityTokenHandler AsSecurityTokenHandler()
        {
            // Rewraps the same handler as a general SecurityTokenHandler wrapper. No new handler
            // is created.
            return VallaRel.Common.ClrUtils.Wrap<SecurityTokenHandler>(_UserNameSecurityTokenHandler);
        }

        /// <summary>
        /// Returns this instance as a VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration
        /// </summary>
        /// <returns>A VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration</returns>
        [System.Runtime.InteropServices.DispId(27)]
        public VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration AsICustomIdentityConfiguration()
        {
            // Rewraps the same handler under the configuration interface wrapper.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration>(_UserNameSecurityTokenHandler);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped handler's type.
            return _UserNameSecurityTokenHandler.GetType();
        }

        [System.Runtime.InteropServices.DispId(29)]
        public Type GetWrappedType()
        {
            // Reports this wrapper's own type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(30)]
        public object Unwrap()
        {
            return _UserNameSecurityTokenHandler;
        }

        [System.Runtime.InteropServices.DispId(31)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_UserNameSecurityTokenHandler);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_UserNameSecurityTokenHandler);
        }

        #endregion //Explicit Conversions
    }
}
