/*
 * Exposes the .NET Framework Kerberos token handler to COM through a wrapper that holds one
 * Framework handler and forwards each property and method to it. Arguments arrive as VallaRel
 * wrapper types, such as XML readers and writers, tokens, key clauses, descriptors and resolvers,
 * and convert implicitly to Framework types on the way in. Results convert back the same way, or
 * through ClrUtils.Wrap for the collection result. Four implicit operators move between this
 * wrapper, the Framework handler and ClrObject, each mapping null to null. The As... methods
 * return other wrapper views of the same handler rather than new handlers.
 */
using System;
using System.Runtime.InteropServices;


using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using SecurityResolver = VallaRel.IdentityModel.Selectors;
using Config = VallaRel.IdentityModel.Configuration;
using RXml = VallaRel.Xml;

namespace VallaRel.IdentityModel.Tokens
{
    using IdentityModel = global::System.IdentityModel;

    [Guid("6F58E897-40CD-477A-89CE-87A0351747AC")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class KerberosSecurityTokenHandler : IClrObject
    {
        /// <summary>
        /// The single Framework handler behind this wrapper. It is assigned only in the
        /// constructors, so every call reaches the same handler and the same configuration.
        /// </summary>
        private IdentityModel.Tokens.KerberosSecurityTokenHandler _KerberosSecurityTokenHandler = null;

        /// <summary>
        /// Stores the given handler without a null check; the implicit operator from the Framework
        /// type is the path that maps null to null.
        /// </summary>
        public KerberosSecurityTokenHandler(IdentityModel.Tokens.KerberosSecurityTokenHandler kerberosSecurityTokenHandler)
        {
            _KerberosSecurityTokenHandler = kerberosSecurityTokenHandler;
        }

        /// <summary>
        /// Creates a new Framework Kerberos handler with its default settings.
        /// </summary>
        public KerberosSecurityTokenHandler()
        {
            _KerberosSecurityTokenHandler = new IdentityModel.Tokens.KerberosSecurityTokenHandler();
        }

        /// <summary>
        /// Unwraps a handler held through the base SecurityTokenHandler wrapper to the Kerberos
        /// type via ClrUtils.UnWrap, then chains to the wrapping constructor.
        /// </summary>
        public KerberosSecurityTokenHandler(SecurityTokenHandler securitytokenhandler)
            : this(ClrUtils.UnWrap<IdentityModel.Tokens.KerberosSecurityTokenHandler>(securitytokenhandler))
        {
        }

        /// <summary>
        /// Lets a Framework handler be used wherever this wrapper is expected. A null handler gives
        /// null instead of an empty wrapper.
        /// </summary>
        public static implicit operator KerberosSecurityTokenHandler(IdentityModel.Tokens.KerberosSecurityTokenHandler kerberosSecurityTokenHandler)
        {
            if (kerberosSecurityTokenHandler != null)
                return new KerberosSecurityTokenHandler(kerberosSecurityTokenHandler);
            return null;
        }

        /// <summary>
        /// Returns the held handler itself, so a change made through the returned reference also
        /// shows through this wrapper.
        /// </summary>
        public static implicit operator IdentityModel.Tokens.KerberosSecurityTokenHandler(KerberosSecurityTokenHandler kerberosSecurityTokenHandler)
        {
            if (kerberosSecurityTokenHandler != null)
                return kerberosSecurityTokenHandler._KerberosSecurityTokenHandler;
            return null;
        }

        /// <summary>
        /// The object from ClrUtils.UnwrapObject is cast to the Kerberos handler type. Any other
        /// type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator KerberosSecurityTokenHandler(ClrObject rObject)
        {
            if (rObject != null)
                return new KerberosSecurityTokenHandler((IdentityModel.Tokens.KerberosSecurityTokenHandler)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        /// <summary>
        /// A new ClrObject is built on every conversion, because this class keeps no cached one.
        /// </summary>
        public static implicit operator ClrObject(KerberosSecurityTokenHandler kerberosSecurityTokenHandler)
        {
            if (kerberosSecurityTokenHandler != null)
                return ClrUtils.AsClrObject(kerberosSecurityTokenHandler._KerberosSecurityTokenHandler);
            return null;
        }

        [ClrDispId(ClrDispIdValues.PROPERTY, 0, "CanValidateToken", typeof(bool))]
        public
        bool CanValidateToken
        {
            get
            {
                return _KerberosSecurityTokenHandler.CanValidateToken;
            }
        }

        [ClrDispId(ClrDispIdValues.PROPERTY, 1, "TokenType", typeof(Type))]
        public
        Type TokenType
        {
            get
            {
                // Returns the Framework token Type unchanged; no wrapper conversion is involved.
                return _KerberosSecurityTokenHandler.TokenType;
            }
        }

        [ClrDispId(ClrDispIdValues.PROPERTY, 2, "CanWriteToken", typeof(bool))]
        public
        bool CanWriteToken
        {
            get
            {
                return _KerberosSecurityTokenHandler.CanWriteToken;
            }
        }

        [ClrDispId(ClrDispIdValues.PROPERTY, 3, "Configuration", typeof(SecurityTokenHandlerConfiguration))]
        public
        SecurityTokenHandlerConfiguration Configuration
        {
            get
            {
                // Both the getter and the setter rely on implicit conversions between the VallaRel
                // configuration wrapper and the Framework configuration type. The configuration
                // itself lives on the Framework handler, and this wrapper keeps no copy.
                return _KerberosSecurityTokenHandler.Configuration;
            }
            set
            {
                _KerberosSecurityTokenHandler.Configuration = value;
            }
        }

        [ClrDispId(ClrDispIdValues.PROPERTY, 4, "ContainingCollection", typeof(SecurityTokenHandlerCollection))]
        public
        SecurityTokenHandlerCollection ContainingCollection
        {
            get
            {
                // This wrapper has no setter for the property. The Framework collection converts
                // implicitly to the collection wrapper on return.
                return _KerberosSecurityTokenHandler.ContainingCollection;
            }
        }

        [ClrDispId(ClrDispIdValues.METHOD, 5, "GetTokenTypeIdentifiers", typeof(StringArray), (int[])null)]
        public
        StringArray GetTokenTypeIdentifiers()
        {
            // The Framework string array converts implicitly to StringArray.
            return _KerberosSecurityTokenHandler.GetTokenTypeIdentifiers();
        }

        [ClrDispId(ClrDispIdValues.METHOD, 6, "ValidateToken", typeof(GenericReadOnlyCollection), new int[] { TypeIndex.SecurityToken })]
        public
        GenericReadOnlyCollection ValidateToken(SecurityToken token)
        {
            // The Framework handler returns a typed read-only collection of identities, and
            // ClrUtils.Wrap turns it into the untyped GenericReadOnlyCollection declared as the
            // return type.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(_KerberosSecurityTokenHandler.ValidateToken(token));
        }

        [ClrDispId(ClrDispIdValues.METHOD, 7, "CanReadToken", typeof(bool), new int[] { TypeIndex.XmlReader })]
        public
        new bool CanReadToken(RXml.XmlReader reader)
        {
            // The VallaRel XmlReader wrapper converts implicitly to the Framework XmlReader before
            // the check runs.
            return _KerberosSecurityTokenHandler.CanReadToken(reader);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 8, "CanReadToken", typeof(bool), new int[] { TypeIndex.String })]
        public
        new bool CanReadToken(string tokenString)
        {
            // This overload checks a token given as a string instead of one positioned in an XML
            // reader.
            return _KerberosSecurityTokenHandler.CanReadToken(tokenString);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 9, "ReadToken", typeof(SecurityToken), new int[] { TypeIndex.XmlReader })]
        public
        new SecurityToken ReadToken(RXml.XmlReader reader)
        {
            // The Framework token returned converts to the general SecurityToken wrapper, so
            // callers get the base wrapper, not a Kerberos-specific one.
            return _KerberosSecurityTokenHandler.ReadToken(reader);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 10, "ReadToken", typeof(SecurityToken), new int[] { TypeIndex.XmlReader, TypeIndex.SecurityTokenResolver })]
        public
        new SecurityToken ReadToken(RXml.XmlReader reader, SecurityResolver.SecurityTokenResolver tokenResolver)
        {
            // The resolver wrapper from the Selectors namespace converts implicitly to the
            // Framework resolver, which is used while the token is read.
            return _KerberosSecurityTokenHandler.ReadToken(reader, tokenResolver);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 11, "ReadToken", typeof(SecurityToken), new int[] { TypeIndex.String })]
        public
        new SecurityToken ReadToken(string tokenString)
        {
            // Reads the token from its string form; the result converts to the general
            // SecurityToken wrapper.
            return _KerberosSecurityTokenHandler.ReadToken(tokenString);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 12, "WriteToken", typeof(void), new int[] { TypeIndex.XmlWriter, TypeIndex.SecurityToken })]
        public
        new void WriteToken(RXml.XmlWriter writer, SecurityToken token)
        {
            // Writes through the Framework writer after both arguments convert to Framework types,
            // and returns nothing.
            _KerberosSecurityTokenHandler.WriteToken(writer, token);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 13, "WriteToken", typeof(string), new int[] { TypeIndex.SecurityToken })]
        public
        new string WriteToken(SecurityToken token)
        {
            // This string overload returns the serialized token instead of writing it to a writer.
            return _KerberosSecurityTokenHandler.WriteToken(token);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 14, "CanReadKeyIdentifierClause", typeof(bool), new int[] { TypeIndex.XmlReader })]
        public
        new bool CanReadKeyIdentifierClause(RXml.XmlReader reader)
        {
            // Reports whether the reader is positioned on a key identifier clause that this
            // handler can read.
            return _KerberosSecurityTokenHandler.CanReadKeyIdentifierClause(reader);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 15, "ReadKeyIdentifierClause", typeof(SecurityKeyIdentifierClause), new int[] { TypeIndex.XmlReader })]
        public
        new SecurityKeyIdentifierClause ReadKeyIdentifierClause(RXml.XmlReader reader)
        {
            // The clause that is read comes back as the general SecurityKeyIdentifierClause
            // wrapper.
            return _KerberosSecurityTokenHandler.ReadKeyIdentifierClause(reader);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 16, "CanWriteKeyIdentifierClause", typeof(bool), new int[] { TypeIndex.SecurityKeyIdentifierClause })]
        public
        new bool CanWriteKeyIdentifierClause(SecurityKeyIdentifierClause securityKeyIdentifierClause)
        {
            // The wrapper clause converts implicitly to the Framework clause before the Framework
            // handler checks it.
            return _KerberosSecurityTokenHandler.CanWriteKeyIdentifierClause(securityKeyIdentifierClause);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 17, "WriteKeyIdentifierClause", typeof(void), new int[] { TypeIndex.XmlWriter, TypeIndex.SecurityKeyIdentifierClause })]
        public
        new void WriteKeyIdentifierClause(RXml.XmlWriter writer, SecurityKeyIdentifierClause securityKeyIdentifierClause)
        {
            // Both arguments convert to Framework types, and the Framework handler writes the
            // clause to the writer.
            _KerberosSecurityTokenHandler.WriteKeyIdentifierClause(writer, securityKeyIdentifierClause);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 18, "CreateToken", typeof(SecurityToken), new int[] { TypeIndex.SecurityTokenDescriptor })]
        public
        new SecurityToken CreateToken(SecurityTokenDescriptor tokenDescriptor)
        {
            // The descriptor wrapper converts to the Framework descriptor, and the created token
            // comes back as the general SecurityToken wrapper.
            return _KerberosSecurityTokenHandler.CreateToken(tokenDescriptor);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 19, "CreateSecurityTokenReference", typeof(SecurityKeyIdentifierClause), new int[] { TypeIndex.SecurityToken, TypeIndex.Bool })]
        public
        new SecurityKeyIdentifierClause CreateSecurityTokenReference(SecurityToken token, bool attached)
        {
            // attached is passed straight through, and the Framework handler decides from it which
            // kind of reference to build.
            return _KerberosSecurityTokenHandler.CreateSecurityTokenReference(token, attached);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 20, "LoadCustomConfiguration", typeof(void), new int[] { TypeIndex.XmlNodeList })]
        public
        new void LoadCustomConfiguration(RXml.XmlNodeList nodelist)
        {
            // The XmlNodeList wrapper converts implicitly to the Framework node list, from which
            // the handler reads its custom settings.
            _KerberosSecurityTokenHandler.LoadCustomConfiguration(nodelist);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 21, "ToString", typeof(string), (int[])null)]
        public
        override string ToString()
        {
            return _KerberosSecurityTokenHandler.ToString();
        }

        [ClrDispId(ClrDispIdValues.METHOD, 22, "Equals", typeof(bool), new int[] { TypeIndex.Object })]
        public
        override bool Equals(Object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so the wrapped handler's
            // Equals compares itself with what that call returns.
            return _KerberosSecurityTokenHandler.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ClrDispId(ClrDispIdValues.METHOD, 23, "Equals", typeof(bool), new int[] { TypeIndex.RClrObject })]
        public
        bool Equals(ClrObject obj)
        {
            return _KerberosSecurityTokenHandler.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ClrDispId(ClrDispIdValues.METHOD, 24, "GetHashCode", typeof(int), (int[])null)]
        public
        override int GetHashCode()
        {
            // Forwarded so the hash code follows the wrapped handler, in step with the forwarding
            // Equals.
            return _KerberosSecurityTokenHandler.GetHashCode();
        }

        [ClrDispId(ClrDispIdValues.METHOD, 25, "AsSecurityTokenHandler", typeof(SecurityTokenHandler), (int[])null)]
        public
        SecurityTokenHandler AsSecurityTokenHandler()
        {
            // Returns the same handler viewed through the base SecurityTokenHandler wrapper, for
            // APIs that take the base type.
            return ClrUtils.Wrap<SecurityTokenHandler>(_KerberosSecurityTokenHandler);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 26, "AsICustomIdentityConfiguration", typeof(Config.ICustomIdentityConfiguration), (int[])null)]
        public
        Config.ICustomIdentityConfiguration AsICustomIdentityConfiguration()
        {
            // Returns the same handler viewed through the ICustomIdentityConfiguration wrapper,
            // the interface that declares LoadCustomConfiguration.
            return ClrUtils.Wrap<Config.ICustomIdentityConfiguration>(_KerberosSecurityTokenHandler);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 27, "GetType", typeof(Type), (int[])null)]
        public
        new Type GetType()
        {
            // Hides object.GetType and reports the wrapped Framework handler's type.
            return _KerberosSecurityTokenHandler.GetType();
        }

        [ClrDispId(ClrDispIdValues.METHOD, 28, "GetWrappedType", typeof(Type), (int[])null)]
        public
        Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this instance, so this returns the wrapper
            // class's own type.
            return base.GetType();
        }

        [ClrDispId(ClrDispIdValues.METHOD, 29, "Unwrap", typeof(void), (int[])null)]
        public
        object Unwrap()
        {
            // Gives back the Framework handler itself, for code that needs the unwrapped object.
            return _KerberosSecurityTokenHandler;
        }

        [ClrDispId(ClrDispIdValues.METHOD, 30, "AsPointer", typeof(IntPtr), (int[])null)]
        public
        IntPtr AsPointer()
        {
            // ClrUtils.AsPointer is given the wrapped Framework handler, not this wrapper.
            return ClrUtils.AsPointer(_KerberosSecurityTokenHandler);
        }

        [ClrDispId(ClrDispIdValues.METHOD, 31, "AsClrObject", typeof(ClrObject), (int[])null)]
        public
        ClrObject AsClrObject()
        {
            // Builds a fresh ClrObject on every call.
            return ClrUtils.AsClrObject(_KerberosSecurityTokenHandler);
        }
    }
}
