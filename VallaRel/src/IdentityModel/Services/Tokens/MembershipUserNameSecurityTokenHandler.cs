/*
 * Wraps a System.IdentityModel.Services MembershipUserNameSecurityTokenHandler so the VallaRel
 * ClrObject layer and late-bound COM callers can configure it and run its token operations. The
 * single private field holds the framework handler, and every property and method forwards to it.
 * Arguments and results are converted between VallaRel wrapper types and framework types, either
 * by implicit conversion or by ClrUtils.Wrap. A handler can be created new, created around a
 * System.Web.Security membership provider, adopted from an existing framework instance, or
 * recovered from a UserNameSecurityTokenHandler wrapper. The As methods expose the same inner
 * object through its base-class or interface wrappers.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Generic;
using VallaRel.IdentityModel.Configuration;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Xml;
using VallaRel.Web.Security;
using SWA = System.Web.Security;

namespace VallaRel.IdentityModel.Services.Tokens
{
    public class MembershipUserNameSecurityTokenHandler : IClrObject
    {
        /// <summary>
        /// The framework handler that all members act on; it is set only in constructors, so
        /// settings changed through this wrapper stay on that instance.
        /// </summary>
        private System.IdentityModel.Services.Tokens.MembershipUserNameSecurityTokenHandler _MembershipUserNameSecurityTokenHandler;
        /// <summary>
        /// Adopts an existing handler as is; members dereference it without a check, so a null
        /// argument only fails when a member is first used.
        /// </summary>
        public MembershipUserNameSecurityTokenHandler(System.IdentityModel.Services.Tokens.MembershipUserNameSecurityTokenHandler membershipUserNameSecurityTokenHandler)
        {
            _MembershipUserNameSecurityTokenHandler = membershipUserNameSecurityTokenHandler;
        }
        /// <summary>
        /// Builds a framework handler with its parameterless constructor; the provider can be set
        /// later through MembershipProvider.
        /// </summary>
        public MembershipUserNameSecurityTokenHandler()
        {
            _MembershipUserNameSecurityTokenHandler = new System.IdentityModel.Services.Tokens.MembershipUserNameSecurityTokenHandler();
        }
        /// <summary>
        /// The explicit cast turns the VallaRel provider wrapper into the System.Web.Security
        /// provider that the framework constructor requires.
        /// </summary>
        public MembershipUserNameSecurityTokenHandler(MembershipProvider provider)
        {
            _MembershipUserNameSecurityTokenHandler = new System.IdentityModel.Services.Tokens.MembershipUserNameSecurityTokenHandler((SWA.MembershipProvider)provider);
        }
        /// <summary>
        /// Asks ClrUtils.UnWrap for the derived membership handler type, so the argument is
        /// expected to wrap such a handler and not a plain user-name handler;
        /// AsUserNameSecurityTokenHandler is the reverse step.
        /// </summary>
        public MembershipUserNameSecurityTokenHandler(UserNameSecurityTokenHandler usernamesecuritytokenhandler) : this(ClrUtils.UnWrap<System.IdentityModel.Services.Tokens.MembershipUserNameSecurityTokenHandler>(usernamesecuritytokenhandler)) { }
        public static implicit operator MembershipUserNameSecurityTokenHandler(System.IdentityModel.Services.Tokens.MembershipUserNameSecurityTokenHandler membershipUserNameSecurityTokenHandler)
        {
            // Null converts to null in each operator, which keeps a missing handler distinct from
            // a wrapper around nothing.
            if (!ReferenceEquals(membershipUserNameSecurityTokenHandler, null))
                return new MembershipUserNameSecurityTokenHandler(membershipUserNameSecurityTokenHandler);
            else
                return null;
        }
        public static implicit operator System.IdentityModel.Services.Tokens.MembershipUserNameSecurityTokenHandler(MembershipUserNameSecurityTokenHandler membershipUserNameSecurityTokenHandler)
        {
            if (!ReferenceEquals(membershipUserNameSecurityTokenHandler, null))
                return membershipUserNameSecurityTokenHandler._MembershipUserNameSecurityTokenHandler;
            else
                return null;
        }
        public static implicit operator MembershipUserNameSecurityTokenHandler(ClrObject rObject)
        {
            // The == check follows any equality operator ClrObject defines; the cast after
            // unwrapping throws InvalidCastException if the object is some other type.
            if (!(rObject == null))
                return new MembershipUserNameSecurityTokenHandler((System.IdentityModel.Services.Tokens.MembershipUserNameSecurityTokenHandler)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(MembershipUserNameSecurityTokenHandler membershipUserNameSecurityTokenHandler)
        {
            if (!ReferenceEquals(membershipUserNameSecurityTokenHandler, null))
                return ClrUtils.AsClrObject(membershipUserNameSecurityTokenHandler._MembershipUserNameSecurityTokenHandler);
            else
                return null;
        }

        /// <summary>
        /// Gets a value that indicates whether the security token handler can validate a security token.
        /// </summary>
        /// <returns>true if the handler can validate a security token; otherwise, false.</returns>
        [DispId(0)]
        public bool CanValidateToken { get { return _MembershipUserNameSecurityTokenHandler.CanValidateToken; } }
        /// <summary>
        /// Gets or sets the member provider for the security token.
        /// </summary>
        /// <returns>
        /// The security token membership provider.
        /// </returns>
        [DispId(1)]
        public MembershipProvider MembershipProvider { get { return _MembershipUserNameSecurityTokenHandler.MembershipProvider; } set { _MembershipUserNameSecurityTokenHandler.MembershipProvider = value; } }
        /// <summary>
        /// Gets or sets a value that indicates whether the security token password is retained in the token authentication session.
        /// </summary>
        /// <returns>
        /// true if the security token password is retained in the token authentication session; otherwise false.
        /// </returns>
        [DispId(2)]
        public bool RetainPassword { get { return _MembershipUserNameSecurityTokenHandler.RetainPassword; } set { _MembershipUserNameSecurityTokenHandler.RetainPassword = value; } }

        /// <summary>
        /// The read-only properties here pass the framework values straight through, with no setter
        /// to change them from this side.
        /// </summary>
        [DispId(3)]
        public bool CanWriteToken { get { return _MembershipUserNameSecurityTokenHandler.CanWriteToken; } }
        [DispId(4)]
        public Type TokenType { get { return _MembershipUserNameSecurityTokenHandler.TokenType; } }
        /// <summary>
        /// Both the getter and the setter rely on implicit conversions between the VallaRel and
        /// framework configuration types.
        /// </summary>
        [DispId(5)]
        public SecurityTokenHandlerConfiguration Configuration { get { return _MembershipUserNameSecurityTokenHandler.Configuration; } set { _MembershipUserNameSecurityTokenHandler.Configuration = value; } }
        #region ContainingCollection
        /// <summary>
        /// Gets the security token handler collection for the security token handler.
        /// </summary>
        [DispId(6)]
        public SecurityTokenHandlerCollection ContainingCollection { get { return _MembershipUserNameSecurityTokenHandler.ContainingCollection; } }
        #endregion
        /// <summary>
        /// Loads custom configuration from XML.
        /// </summary>
        /// <param name="customConfigElements">XML element to be loaded.</param>
        /// <remarks>The security token handler that loads this XML element is responsible for validating the XML element. 
        /// If the XML element is not valid, the security token handler should throw an exception.</remarks>
        [DispId(7)]
        public void LoadCustomConfiguration(XmlNodeList customConfigElements) { _MembershipUserNameSecurityTokenHandler.LoadCustomConfiguration(customConfigElements); }
        /// <summary>
        /// Validates the security token.
        /// </summary>
        /// <param name="token">The security token to validate.</param>
        /// <returns>
        /// A read-only collection of the identities contained in the token.
        /// </returns>
        [DispId(8)]
        public GenericReadOnlyCollection ValidateToken(SecurityToken token)
        {
            // The framework returns a read-only collection of identities, and ClrUtils.Wrap
            // exposes it as the untyped GenericReadOnlyCollection wrapper.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(_MembershipUserNameSecurityTokenHandler.ValidateToken(token));
        }
        /// <summary>
        /// This overload and the string overload below carry separate dispatch ids, so late-bound
        /// callers pick an overload by id and not by argument type; the same holds for ReadToken
        /// and WriteToken.
        /// </summary>
        [DispId(9)]
        public bool CanReadToken(XmlReader reader) { return _MembershipUserNameSecurityTokenHandler.CanReadToken(reader); }
        /// <summary>
        /// The framework string array is converted implicitly to the StringArray wrapper.
        /// </summary>
        [DispId(10)]
        public StringArray GetTokenTypeIdentifiers() { return _MembershipUserNameSecurityTokenHandler.GetTokenTypeIdentifiers(); }
        [DispId(11)]
        public SecurityToken ReadToken(XmlReader reader)
        {
            return _MembershipUserNameSecurityTokenHandler.ReadToken(reader);
        }
        /// <summary>
        /// Writes the token into the supplied writer, while the overload with dispatch id 16
        /// returns the serialized token as a string.
        /// </summary>
        [DispId(12)]
        public void WriteToken(XmlWriter writer, SecurityToken token)
        {
            _MembershipUserNameSecurityTokenHandler.WriteToken(writer, token);
        }
        [DispId(13)]
        public bool CanReadToken(string tokenString) { return _MembershipUserNameSecurityTokenHandler.CanReadToken(tokenString); }
        [DispId(14)]
        public SecurityToken ReadToken(XmlReader reader, SecurityTokenResolver tokenResolver)
        {
            return _MembershipUserNameSecurityTokenHandler.ReadToken(reader, tokenResolver);
        }
        [DispId(15)]
        public SecurityToken ReadToken(string tokenString)
        {
            return _MembershipUserNameSecurityTokenHandler.ReadToken(tokenString);
        }
        [DispId(16)]
        public string WriteToken(SecurityToken token) { return _MembershipUserNameSecurityTokenHandler.WriteToken(token); }
        [DispId(17)]
        public bool CanReadKeyIdentifierClause(XmlReader reader) { return _MembershipUserNameSecurityTokenHandler.CanReadKeyIdentifierClause(reader); }
        [DispId(18)]
        public SecurityKeyIdentifierClause ReadKeyIdentifierClause(XmlReader reader)
        {
            return _MembershipUserNameSecurityTokenHandler.ReadKeyIdentifierClause(reader);
        }
        [DispId(19)]
        public bool CanWriteKeyIdentifierClause(SecurityKeyIdentifierClause securityKeyIdentifierClause) { return _MembershipUserNameSecurityTokenHandler.CanWriteKeyIdentifierClause(securityKeyIdentifierClause); }
        [DispId(20)]
        public void WriteKeyIdentifierClause(XmlWriter writer, SecurityKeyIdentifierClause securityKeyIdentifierClause)
        {
            _MembershipUserNameSecurityTokenHandler.WriteKeyIdentifierClause(writer, securityKeyIdentifierClause);
        }
        /// <summary>
        /// Creates a security token that is based on the security token descriptor.
        /// </summary>
        /// <param name="tokenDescriptor">The security token descriptor.</param>
        /// <returns>A security token that is created.</returns>
        [DispId(21)]
        public SecurityToken CreateToken(SecurityTokenDescriptor tokenDescriptor) { return _MembershipUserNameSecurityTokenHandler.CreateToken(tokenDescriptor); }
        /// <summary>
        /// The attached flag is forwarded unchanged, and the returned clause converts implicitly to
        /// the VallaRel wrapper.
        /// </summary>
        [DispId(22)]
        public SecurityKeyIdentifierClause CreateSecurityTokenReference(SecurityToken token, bool attached) { return _MembershipUserNameSecurityTokenHandler.CreateSecurityTokenReference(token, attached); }
        [DispId(23)]
        public override string ToString() { return _MembershipUserNameSecurityTokenHandler.ToString(); }
        /// <summary>
        /// Unwraps the argument before comparing, so another wrapper around the same handler is
        /// compared as that inner object.
        /// </summary>
        [DispId(24)]
        public override bool Equals(object obj) { return _MembershipUserNameSecurityTokenHandler.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(25)]
        public bool Equals(ClrObject obj) { return _MembershipUserNameSecurityTokenHandler.Equals(ClrUtils.UnwrapObject(obj)); }
        /// <summary>
        /// Delegates to the inner handler, so wrappers around one handler share a hash code, in
        /// line with Equals above.
        /// </summary>
        [DispId(26)]
        public override int GetHashCode() { return _MembershipUserNameSecurityTokenHandler.GetHashCode(); }

        #region Wrap
        /// <summary>
        /// Presents the same inner handler through its base-class wrapper via ClrUtils.Wrap; the
        /// UserNameSecurityTokenHandler constructor above converts back.
        /// </summary>
        [DispId(27)]
        public UserNameSecurityTokenHandler AsUserNameSecurityTokenHandler()
        {
            return ClrUtils.Wrap<UserNameSecurityTokenHandler>(_MembershipUserNameSecurityTokenHandler);
        }
        /// <summary>
        /// Exposes the same inner handler through the ICustomIdentityConfiguration interface
        /// wrapper.
        /// </summary>
        [DispId(28)]
        public ICustomIdentityConfiguration AsICustomIdentityConfiguration()
        {
            return ClrUtils.Wrap<ICustomIdentityConfiguration>(_MembershipUserNameSecurityTokenHandler);
        }
        /// <summary>
        /// Reports the inner framework handler's type, while GetWrappedType uses base.GetType() and
        /// so reports this wrapper class.
        /// </summary>
        [DispId(29)]
        public Type GetType() { return _MembershipUserNameSecurityTokenHandler.GetType(); }
        [DispId(30)]
        public Type GetWrappedType() { return base.GetType(); }
        [DispId(31)]
        public object Unwrap() { return _MembershipUserNameSecurityTokenHandler; }
        /// <summary>
        /// Unwrap, AsPointer and AsClrObject all work on the inner handler, not on this wrapper.
        /// </summary>
        [DispId(32)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_MembershipUserNameSecurityTokenHandler); }
        [DispId(33)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_MembershipUserNameSecurityTokenHandler); }
        #endregion
    }
}
