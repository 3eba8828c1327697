/*
 * Wraps one System.IdentityModel.Tokens.SamlSecurityTokenHandler and forwards its token and
 * configuration members to it, so all token reading, writing, validation and configuration happen
 * in the platform handler. Values cross between VallaRel types and platform types through implicit
 * conversions, or through ClrUtils.Wrap where a result must be rewrapped as another VallaRel type.
 * Four implicit operators let the wrapper, the platform handler and a generic ClrObject convert
 * into one another, each mapping null to null. The wrapper holds no state beyond the inner
 * handler, so configuration set here is set on that handler.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.ServiceModel.Security;
using VallaRel.Xml;
using VallaRel.Common;
using VallaRel.IdentityModel.Claims;
using VallaRel.IdentityModel.Policy;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Configuration;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.IdentityModel.Tokens
{
    /// <summary>
    /// Each member carries its own DispId, so overloads such as the two CanReadToken and three
    /// ReadToken forms are separate numbered entries for callers that bind by dispatch id.
    /// </summary>
    public class SamlSecurityTokenHandler : IClrObject
    {
        /// <summary>
        /// The only state, which every forwarding member reads or writes through; the first
        /// constructor stores whatever it is given, and a null here makes each forwarding member
        /// throw NullReferenceException.
        /// </summary>
        private System.IdentityModel.Tokens.SamlSecurityTokenHandler _SamlSecurityTokenHandler;

        public SamlSecurityTokenHandler(System.IdentityModel.Tokens.SamlSecurityTokenHandler samlSecurityTokenHandler)
        {
            _SamlSecurityTokenHandler = samlSecurityTokenHandler;
        }

        public SamlSecurityTokenHandler()
        {
            _SamlSecurityTokenHandler = new System.IdentityModel.Tokens.SamlSecurityTokenHandler();
        }

        public SamlSecurityTokenHandler(SamlSecurityTokenRequirement samlSecurityTokenRequirement)
        {
            _SamlSecurityTokenHandler = new System.IdentityModel.Tokens.SamlSecurityTokenHandler(samlSecurityTokenRequirement);
        }

        /// <summary>
        /// Accepts the general SecurityTokenHandler wrapper, unwraps it with ClrUtils.UnWrap to the
        /// platform SAML handler and hands that to the wrapping constructor; AsSecurityTokenHandler
        /// goes the other way.
        /// </summary>
        public SamlSecurityTokenHandler(SecurityTokenHandler securitytokenhandler)
            : this(ClrUtils.UnWrap<System.IdentityModel.Tokens.SamlSecurityTokenHandler>(securitytokenhandler))
        {
        }

        /// <summary>
        /// Each conversion from a platform handler allocates a new wrapper, so wrapper identity is
        /// not preserved across conversions; compare with Equals, which works on the inner objects.
        /// </summary>
        public static implicit operator SamlSecurityTokenHandler(System.IdentityModel.Tokens.SamlSecurityTokenHandler samlSecurityTokenHandler)
        {
            if (samlSecurityTokenHandler == null) return null;
            return new SamlSecurityTokenHandler(samlSecurityTokenHandler);
        }

        /// <summary>
        /// Hands back the inner handler itself, not a copy, so changes made through either
        /// reference affect the same handler.
        /// </summary>
        public static implicit operator System.IdentityModel.Tokens.SamlSecurityTokenHandler(SamlSecurityTokenHandler samlSecurityTokenHandler)
        {
            if (samlSecurityTokenHandler == null) return null;
            return samlSecurityTokenHandler._SamlSecurityTokenHandler;
        }

        /// <summary>
        /// The value ClrUtils.UnwrapObject yields is cast to the platform handler, so a ClrObject
        /// holding an incompatible type throws InvalidCastException here.
        /// </summary>
        public static implicit operator SamlSecurityTokenHandler(ClrObject rObject)
        {
            if (rObject == null) return null;
            return new SamlSecurityTokenHandler((System.IdentityModel.Tokens.SamlSecurityTokenHandler)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(SamlSecurityTokenHandler samlSecurityTokenHandler)
        {
            if (samlSecurityTokenHandler == null) return null;
            return ClrUtils.AsClrObject(samlSecurityTokenHandler._SamlSecurityTokenHandler);
        }

        [DispId(0)]
        public bool CanValidateToken
        { 
            get { return _SamlSecurityTokenHandler.CanValidateToken; }
        }

        /// <summary>
        /// The setter writes straight into the inner handler; the VallaRel validator is converted
        /// to the platform validator on the way in and back on the way out.
        /// </summary>
        [DispId(1)]
        public VallaRel.IdentityModel.Selectors.X509CertificateValidator CertificateValidator
        { 
            get { return _SamlSecurityTokenHandler.CertificateValidator; }
            set { _SamlSecurityTokenHandler.CertificateValidator = value; }
        }

        [DispId(2)]
        public bool CanWriteToken
        { 
            get { return _SamlSecurityTokenHandler.CanWriteToken; }
        }

        [DispId(3)]
        public VallaRel.IdentityModel.Selectors.SecurityTokenSerializer KeyInfoSerializer
        { 
            get { return _SamlSecurityTokenHandler.KeyInfoSerializer; }
            set { _SamlSecurityTokenHandler.KeyInfoSerializer = value; }
        }

        [DispId(4)]
        public Type TokenType
        { 
            get { return _SamlSecurityTokenHandler.TokenType; }
        }

        /// <summary>
        /// Getter and setter both go to the inner handler, so a requirement replaced here is
        /// replaced for every holder of that handler.
        /// </summary>
        [DispId(5)]
        public SamlSecurityTokenRequirement SamlSecurityTokenRequirement
        { 
            get { return _SamlSecurityTokenHandler.SamlSecurityTokenRequirement; }
            set { _SamlSecurityTokenHandler.SamlSecurityTokenRequirement = value; }
        }

        [DispId(6)]
        public SecurityTokenHandlerConfiguration Configuration
        { 
            get { return _SamlSecurityTokenHandler.Configuration; }
            set { _SamlSecurityTokenHandler.Configuration = value; }
        }

        [DispId(7)]
        public SecurityTokenHandlerCollection ContainingCollection
        { 
            get { return _SamlSecurityTokenHandler.ContainingCollection; }
        }

        [DispId(8)]
        public void LoadCustomConfiguration(VallaRel.Xml.XmlNodeList customConfigElements)
        {
            _SamlSecurityTokenHandler.LoadCustomConfiguration(customConfigElements);
        }

        [DispId(9)]
        public SecurityToken CreateToken(SecurityTokenDescriptor tokenDescriptor)
        {
            return _SamlSecurityTokenHandler.CreateToken(tokenDescriptor);
        }

        [DispId(10)]
        public SecurityKeyIdentifierClause CreateSecurityTokenReference(SecurityToken token, bool attached)
        {
            return _SamlSecurityTokenHandler.CreateSecurityTokenReference(token, attached);
        }

        /// <summary>
        /// The platform result is rewrapped with ClrUtils.Wrap as a GenericReadOnlyCollection
        /// rather than through an implicit conversion.
        /// </summary>
        [DispId(11)]
        public GenericReadOnlyCollection ValidateToken(SecurityToken token)
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(_SamlSecurityTokenHandler.ValidateToken(token));
        }

        [DispId(12)]
        public bool CanReadToken(VallaRel.Xml.XmlReader reader)
        {
            return _SamlSecurityTokenHandler.CanReadToken(reader);
        }

        /// <summary>
        /// Reads with no token resolver; the DispId 17 overload takes one explicitly.
        /// </summary>
        [DispId(13)]
        public SecurityToken ReadToken(VallaRel.Xml.XmlReader reader)
        {
            return _SamlSecurityTokenHandler.ReadToken(reader);
        }

        [DispId(14)]
        public void WriteToken(VallaRel.Xml.XmlWriter writer, SecurityToken token)
        {
            _SamlSecurityTokenHandler.WriteToken(writer, token);
        }

        /// <summary>
        /// The platform string array reaches the caller as a StringArray through an implicit
        /// conversion.
        /// </summary>
        [DispId(15)]
        public StringArray GetTokenTypeIdentifiers()
        {
            return _SamlSecurityTokenHandler.GetTokenTypeIdentifiers();
        }

        [DispId(16)]
        public bool CanReadToken(string tokenString)
        {
            return _SamlSecurityTokenHandler.CanReadToken(tokenString);
        }

        [DispId(17)]
        public SecurityToken ReadToken(VallaRel.Xml.XmlReader reader, VallaRel.IdentityModel.Selectors.SecurityTokenResolver tokenResolver)
        {
            return _SamlSecurityTokenHandler.ReadToken(reader, tokenResolver);
        }

        [DispId(18)]
        public SecurityToken ReadToken(string tokenString)
        {
            return _SamlSecurityTokenHandler.ReadToken(tokenString);
        }

        [DispId(19)]
        public string WriteToken(SecurityToken token)
        {
            return _SamlSecurityTokenHandler.WriteToken(token);
        }

        [DispId(20)]
        public bool CanReadKeyIdentifierClause(VallaRel.Xml.XmlReader reader)
        {
            return _SamlSecurityTokenHandler.CanReadKeyIdentifierClause(reader);
        }

        [DispId(21)]
        public SecurityKeyIdentifierClause ReadKeyIdentifierClause(VallaRel.Xml.XmlReader reader)
        {
            return _SamlSecurityTokenHandler.ReadKeyIdentifierClause(reader);
        }

        [DispId(22)]
        public bool CanWriteKeyIdentifierClause(SecurityKeyIdentifierClause securityKeyIdentifierClause)
        {
            return _SamlSecurityTokenHandler.CanWriteKeyIdentifierClause(securityKeyIdentifierClause);
        }

        [DispId(23)]
        public void WriteKeyIdentifierClause(VallaRel.Xml.XmlWriter writer, SecurityKeyIdentifierClause securityKeyIdentifierClause)
        {
            _SamlSecurityTokenHandler.WriteKeyIdentifierClause(writer, securityKeyIdentifierClause);
        }

        [DispId(24)]
        public override string ToString()
        {
            return _SamlSecurityTokenHandler.ToString();
        }

        /// <summary>
        /// Unwraps the argument with ClrUtils.UnwrapObject and lets the inner handler's Equals
        /// decide; GetHashCode also comes from the inner handler, so both agree on the wrapped
        /// object rather than on the wrapper.
        /// </summary>
        [DispId(25)]
        public override bool Equals(object obj)
        {
            return _SamlSecurityTokenHandler.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(26)]
        public bool Equals(ClrObject obj)
        {
            return _SamlSecurityTokenHandler.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(27)]
        public override int GetHashCode()
        {
            return _SamlSecurityTokenHandler.GetHashCode();
        }

        [DispId(28)]
        public SecurityTokenHandler AsSecurityTokenHandler()
        {
            return ClrUtils.Wrap<SecurityTokenHandler>(_SamlSecurityTokenHandler);
        }

        /// <summary>
        /// C# allows no user-defined conversion to an interface type, so the inner handler is
        /// wrapped through ClrUtils.Wrap to reach the interface.
        /// </summary>
        [DispId(29)]
        public VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration AsICustomIdentityConfiguration()
        {
            return ClrUtils.Wrap<VallaRel.IdentityModel.Configuration.ICustomIdentityConfiguration>(_SamlSecurityTokenHandler);
        }

        /// <summary>
        /// Hides object.GetType and returns the inner handler's runtime type.
        /// </summary>
        [DispId(30)]
        public Type GetType()
        {
            return _SamlSecurityTokenHandler.GetType();
        }

        /// <summary>
        /// Returns the wrapper class's own runtime type through base.GetType, while GetType above
        /// reports the inner handler's type.
        /// </summary>
        [DispId(31)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(32)]
        public object Unwrap()
        {
            return _SamlSecurityTokenHandler;
        }

        /// <summary>
        /// Pointer and ClrObject views are both computed by ClrUtils from the inner handler, not
        /// from the wrapper.
        /// </summary>
        [DispId(33)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SamlSecurityTokenHandler);
        }

        [DispId(34)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SamlSecurityTokenHandler);
        }
    }
}
