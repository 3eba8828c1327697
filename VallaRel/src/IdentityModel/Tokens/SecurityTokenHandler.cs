/*
 * Lets COM callers drive a framework security token handler. The wrapper holds one
 * System.IdentityModel.Tokens.SecurityTokenHandler and forwards reading, writing, creating and
 * validating tokens and key identifier clauses to it. Each argument is converted to its framework
 * type on the way in, and each result back to a wrapper type on the way out. The only constructor
 * takes an existing framework handler, so what every call does depends entirely on that handler.
 * Implicit conversions move the handler between the wrapper, the framework type and ClrObject with
 * null mapped to null, and BootstrapContext relies on them when it passes handlers across.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.IdentityModel.Configuration;
using VallaRel.IdentityModel.Selectors;
using VallaRel.Runtime.InteropServices;
using VallaRel.Xml;
using System;
using System.IdentityModel.Tokens;
using System.Runtime.InteropServices;
using System.Security.Claims;
namespace VallaRel.IdentityModel.Tokens
{
    public class SecurityTokenHandler : IClrObject
    {
        /// <summary>
        /// The framework handler all members forward to. Only the constructor assigns it, so the
        /// wrapper can't be pointed at another handler.
        /// </summary>
        System.IdentityModel.Tokens.SecurityTokenHandler _SecurityTokenHandler;

        /// <summary>
        /// Has no null check, so a wrapper around null throws NullReferenceException from every
        /// forwarding member. The implicit operators avoid this by returning null instead.
        /// </summary>
        public SecurityTokenHandler(System.IdentityModel.Tokens.SecurityTokenHandler securityTokenHandler)
        {
            this._SecurityTokenHandler = securityTokenHandler;
        }

        public static implicit operator SecurityTokenHandler(System.IdentityModel.Tokens.SecurityTokenHandler securityTokenHandler)
        {
            if (securityTokenHandler != null)
                return new SecurityTokenHandler(securityTokenHandler); 
            return null;
            
        }

        public static implicit operator System.IdentityModel.Tokens.SecurityTokenHandler(SecurityTokenHandler securityTokenHandler)
        {
            if (securityTokenHandler != null)
                return securityTokenHandler._SecurityTokenHandler; 
            return null;
            
        }

        public static implicit operator SecurityTokenHandler(ClrObject rObject)
        {
            if (rObject != null)
                return new SecurityTokenHandler((System.IdentityModel.Tokens.SecurityTokenHandler)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(SecurityTokenHandler securityTokenHandler)
        {
            if (securityTokenHandler != null)
                return ClrUtils.AsClrObject(securityTokenHandler._SecurityTokenHandler);
            return null;
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(0)]
        public bool CanValidateToken
        {
            // Capability flags are read from the held handler on each access. They tell whether
            // that handler supports ValidateToken and the WriteToken overloads below.
            get { return _SecurityTokenHandler.CanValidateToken; }
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(1)]
        public bool CanWriteToken
        {
            get { return _SecurityTokenHandler.CanWriteToken; }
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(2)]
        public VallaRel.IdentityModel.Tokens.SecurityTokenHandlerConfiguration Configuration
        {
            get { return (VallaRel.IdentityModel.Tokens.SecurityTokenHandlerConfiguration)_SecurityTokenHandler.Configuration; }
            // Converts the wrapper configuration to its framework type and stores it on the held
            // handler, replacing the configuration the handler uses from then on.
            set {  _SecurityTokenHandler.Configuration = (System.IdentityModel.Tokens.SecurityTokenHandlerConfiguration)(value); }
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(3)]
        public VallaRel.IdentityModel.Tokens.SecurityTokenHandlerCollection ContainingCollection
        {
            // Read-only here, because the framework sets it when the handler is placed in a
            // handler collection.
            get { return (VallaRel.IdentityModel.Tokens.SecurityTokenHandlerCollection)_SecurityTokenHandler.ContainingCollection; }
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(4)]
        public Type TokenType
        {
            get { return (Type)_SecurityTokenHandler.TokenType; }
        }


        /// <summary>
        /// Each overload has its own DispId because late-bound dispatch picks a member by ID, not
        /// by signature. This keeps the XmlReader and string forms of CanReadToken, ReadToken and
        /// WriteToken distinct to COM callers.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisible(true), DispId(5)]
        public bool CanReadToken(VallaRel.Xml.XmlReader reader)
        {
            return _SecurityTokenHandler.CanReadToken((System.Xml.XmlReader) reader);
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(6)]
        public bool CanReadToken(string tokenString)
        {
            return _SecurityTokenHandler.CanReadToken(tokenString);
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(7)]
        public VallaRel.IdentityModel.Tokens.SecurityToken ReadToken(VallaRel.Xml.XmlReader reader)
        {
            return (VallaRel.IdentityModel.Tokens.SecurityToken)_SecurityTokenHandler.ReadToken((System.Xml.XmlReader)reader);
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(8)]
        public VallaRel.IdentityModel.Tokens.SecurityToken ReadToken(VallaRel.Xml.XmlReader reader, VallaRel.IdentityModel.Selectors.SecurityTokenResolver tokenResolver)
        {
            // The resolver form lets the handler resolve key references inside the token through
            // the given SecurityTokenResolver; both arguments are converted to framework types
            // first.
            return (VallaRel.IdentityModel.Tokens.SecurityToken)_SecurityTokenHandler.ReadToken((System.Xml.XmlReader) reader, (System.IdentityModel.Selectors.SecurityTokenResolver)tokenResolver);
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(9)]
        public VallaRel.IdentityModel.Tokens.SecurityToken ReadToken(string tokenString)
        {
            return (VallaRel.IdentityModel.Tokens.SecurityToken)_SecurityTokenHandler.ReadToken(tokenString);
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(10)]
        public void WriteToken(VallaRel.Xml.XmlWriter writer, VallaRel.IdentityModel.Tokens.SecurityToken token)
        {
            _SecurityTokenHandler.WriteToken((System.Xml.XmlWriter) writer, (System.IdentityModel.Tokens.SecurityToken)token);
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(11)]
        public string WriteToken(VallaRel.IdentityModel.Tokens.SecurityToken token)
        {
            // Returns the token serialized as a string, whereas the XmlWriter overload above
            // writes into the supplied writer and returns nothing.
            return _SecurityTokenHandler.WriteToken((System.IdentityModel.Tokens.SecurityToken)token);
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(12)]
        public bool CanReadKeyIdentifierClause(VallaRel.Xml.XmlReader reader)
        {
            return _SecurityTokenHandler.CanReadKeyIdentifierClause((System.Xml.XmlReader) reader);
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(13)]
        public VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause ReadKeyIdentifierClause(VallaRel.Xml.XmlReader reader)
        {
            return (VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause)_SecurityTokenHandler.ReadKeyIdentifierClause((System.Xml.XmlReader)reader);
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(14)]
        public bool CanWriteKeyIdentifierClause(VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause securityKeyIdentifierClause)
        {
            return _SecurityTokenHandler.CanWriteKeyIdentifierClause((System.IdentityModel.Tokens.SecurityKeyIdentifierClause)securityKeyIdentifierClause);
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(15)]
        public void WriteKeyIdentifierClause(VallaRel.Xml.XmlWriter writer, VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause securityKeyIdentifierClause)
        {
            _SecurityTokenHandler.WriteKeyIdentifierClause((System.Xml.XmlWriter) writer, (System.IdentityModel.Tokens.SecurityKeyIdentifierClause)securityKeyIdentifierClause);
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(16)]
        public VallaRel.IdentityModel.Tokens.SecurityToken CreateToken(VallaRel.IdentityModel.Tokens.SecurityTokenDescriptor tokenDescriptor)
        {
            return (VallaRel.IdentityModel.Tokens.SecurityToken)_SecurityTokenHandler.CreateToken((System.IdentityModel.Tokens.SecurityTokenDescriptor)tokenDescriptor);
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(17)]
        public VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause CreateSecurityTokenReference(VallaRel.IdentityModel.Tokens.SecurityToken token, bool attached)
        {
            // attached is passed through unchanged and selects which kind of reference the
            // framework handler builds for the token.
            return (VallaRel.IdentityModel.Tokens.SecurityKeyIdentifierClause)_SecurityTokenHandler.CreateSecurityTokenReference((System.IdentityModel.Tokens.SecurityToken)token, attached);
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(18)]
        public StringArray GetTokenTypeIdentifiers()
        {
            // The framework returns a string array of token type identifiers, converted here to
            // the StringArray wrapper.
            return (StringArray)_SecurityTokenHandler.GetTokenTypeIdentifiers();
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(19)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ValidateToken(VallaRel.IdentityModel.Tokens.SecurityToken token)
        {
            // The framework result, a read-only collection of claims identities, goes through
            // ClrUtils.Wrap as a GenericReadOnlyCollection.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_SecurityTokenHandler.ValidateToken((System.IdentityModel.Tokens.SecurityToken) token));
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(20)]
        public void LoadCustomConfiguration(VallaRel.Xml.XmlNodeList nodelist)
        {
            // Converts the node list to its framework type and lets the handler read its custom
            // configuration elements from it.
            _SecurityTokenHandler.LoadCustomConfiguration((System.Xml.XmlNodeList) nodelist);
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(21)]
        public override string ToString()
        {
            return _SecurityTokenHandler.ToString();
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(22)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument before comparing, so the framework handler's own Equals on the
            // unwrapped value decides equality. This stays consistent with GetHashCode, which
            // forwards to the same object.
            return _SecurityTokenHandler.Equals(ClrUtils.UnwrapObject(obj));
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(23)]
        public bool Equals(ClrObject obj)
        {
            return _SecurityTokenHandler.Equals(ClrUtils.UnwrapObject(obj));
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(24)]
        public override int GetHashCode()
        {
            return _SecurityTokenHandler.GetHashCode();
        }


        [global::System.Runtime.InteropServices.ComVisible(true), DispId(25)]
        public VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration AsICustomIdentityConfiguration()
        {
            // Presents the same framework handler through the ICustomIdentityConfiguration view,
            // the interface that LoadCustomConfiguration belongs to.
            return ClrUtils.Wrap<VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration>(_SecurityTokenHandler);
        }

        [global::System.Runtime.InteropServices.ComVisible(true), DispId(26)]
        public Type GetType()
        {
            return (Type)_SecurityTokenHandler.GetType();
        }

        [global::System.Runtime.InteropServices.ComVisible(true), DispId(27)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType and names this wrapper's runtime type, while GetType
            // above names the held handler's type.
            return (Type)base.GetType();
        }

        [global::System.Runtime.InteropServices.ComVisible(true), DispId(28)]
        public object Unwrap()
        {
            return _SecurityTokenHandler;
        }

        [global::System.Runtime.InteropServices.ComVisible(true), DispId(29)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SecurityTokenHandler);
        }

        [global::System.Runtime.InteropServices.ComVisible(true), DispId(30)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SecurityTokenHandler);
        }
    }

}
