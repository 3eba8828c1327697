/*
 * Wraps a WCF WSSecurityTokenSerializer in an IClrObject so it can be reached through dispatch
 * ids, and forwards every property and method to the one instance held in
 * _WSSecurityTokenSerializer. Constructors either adopt an existing WCF serializer or build a new
 * one from the given security version, trust and conversation versions, SAML serializer, state
 * encoder, known types and key-derivation limits. After construction those settings can only be
 * read. Implicit conversions move values between the wrapper, the WCF type and ClrObject, and null
 * maps to null in each direction. Token, key identifier and clause reading and writing pass
 * straight through, so their behaviour and exceptions are those of the WCF serializer.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Tokens;
using VallaRel.Xml;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;
using WcfAuth = System.ServiceModel.Security;

namespace VallaRel.ServiceModel.Security
{
	public class WSSecurityTokenSerializer : IClrObject
    {
        /// <summary>
        /// The single WCF serializer that every member reads from or forwards to; it is assigned
        /// only in constructors and never replaced.
        /// </summary>
        private WcfAuth.WSSecurityTokenSerializer _WSSecurityTokenSerializer;

        #region Constructors

        /// <summary>
        /// Adopts the given instance as is, with no null check; every member dereferences the
        /// field, so a null here surfaces as a NullReferenceException on first use.
        /// </summary>
        public WSSecurityTokenSerializer(WcfAuth.WSSecurityTokenSerializer wSSecurityTokenSerializer)
        {
            _WSSecurityTokenSerializer = wSSecurityTokenSerializer;
        }

        /// <summary>
        /// Builds a fresh WCF serializer with its default settings, which the read-only properties
        /// then report.
        /// </summary>
        public WSSecurityTokenSerializer()
        {
            _WSSecurityTokenSerializer = new WcfAuth.WSSecurityTokenSerializer();
        }

        public WSSecurityTokenSerializer(bool emitBspRequiredAttributes)
        {
            _WSSecurityTokenSerializer = new WcfAuth.WSSecurityTokenSerializer(emitBspRequiredAttributes);
        }

        public WSSecurityTokenSerializer(SecurityVersion securityVersion)
        {
            _WSSecurityTokenSerializer = new WcfAuth.WSSecurityTokenSerializer(securityVersion);
        }

        public WSSecurityTokenSerializer(SecurityVersion securityVersion, bool emitBspRequiredAttributes)
        {
            _WSSecurityTokenSerializer = new WcfAuth.WSSecurityTokenSerializer(securityVersion, emitBspRequiredAttributes);
        }

        public WSSecurityTokenSerializer(SecurityVersion securityVersion, bool emitBspRequiredAttributes, SamlSerializer samlSerializer)
        {
            _WSSecurityTokenSerializer = new WcfAuth.WSSecurityTokenSerializer(securityVersion, emitBspRequiredAttributes, samlSerializer);
        }

        /// <summary>
        /// knownTypes arrives as a wrapper, so it is unwrapped and cast to
        /// IEnumerable&lt;System.Type&gt; before being handed on; the cast throws if the unwrapped
        /// object is of another type.
        /// </summary>
        public WSSecurityTokenSerializer(SecurityVersion securityVersion, bool emitBspRequiredAttributes, SamlSerializer samlSerializer, SecurityStateEncoder securityStateEncoder, GenericIEnumerable knownTypes)
        {
            _WSSecurityTokenSerializer = new WcfAuth.WSSecurityTokenSerializer(securityVersion, emitBspRequiredAttributes, samlSerializer, securityStateEncoder, (IEnumerable<System.Type>)ClrUtils.UnwrapObject(knownTypes));
        }

        public WSSecurityTokenSerializer(SecurityVersion securityVersion, TrustVersion trustVersion, SecureConversationVersion secureConversationVersion, bool emitBspRequiredAttributes, SamlSerializer samlSerializer, SecurityStateEncoder securityStateEncoder, GenericIEnumerable knownTypes)
        {
            _WSSecurityTokenSerializer = new WcfAuth.WSSecurityTokenSerializer(securityVersion, trustVersion, secureConversationVersion, emitBspRequiredAttributes, samlSerializer, securityStateEncoder, (IEnumerable<System.Type>)ClrUtils.UnwrapObject(knownTypes));
        }

        /// <summary>
        /// The three int limits are passed through unchanged and are later read back by the
        /// MaximumKeyDerivation properties; the overloads without them leave the WCF defaults in
        /// place.
        /// </summary>
        public WSSecurityTokenSerializer(SecurityVersion securityVersion, bool emitBspRequiredAttributes, SamlSerializer samlSerializer, SecurityStateEncoder securityStateEncoder, GenericIEnumerable knownTypes, int maximumKeyDerivationOffset, int maximumKeyDerivationLabelLength, int maximumKeyDerivationNonceLength)
        {
            _WSSecurityTokenSerializer = new WcfAuth.WSSecurityTokenSerializer(securityVersion, emitBspRequiredAttributes, samlSerializer, securityStateEncoder, (IEnumerable<System.Type>)ClrUtils.UnwrapObject(knownTypes), maximumKeyDerivationOffset, maximumKeyDerivationLabelLength, maximumKeyDerivationNonceLength);
        }

        public WSSecurityTokenSerializer(SecurityVersion securityVersion, TrustVersion trustVersion, SecureConversationVersion secureConversationVersion, bool emitBspRequiredAttributes, SamlSerializer samlSerializer, SecurityStateEncoder securityStateEncoder, GenericIEnumerable knownTypes, int maximumKeyDerivationOffset, int maximumKeyDerivationLabelLength, int maximumKeyDerivationNonceLength)
        {
            _WSSecurityTokenSerializer = new WcfAuth.WSSecurityTokenSerializer(securityVersion, trustVersion, secureConversationVersion, emitBspRequiredAttributes, samlSerializer, securityStateEncoder, (IEnumerable<System.Type>)ClrUtils.UnwrapObject(knownTypes), maximumKeyDerivationOffset, maximumKeyDerivationLabelLength, maximumKeyDerivationNonceLength);
        }

        /// <summary>
        /// Unwraps a base-type serializer wrapper to the WCF WSSecurityTokenSerializer and chains
        /// to the adopting constructor, so the same no-null-check rule applies.
        /// </summary>
        public WSSecurityTokenSerializer(SecurityTokenSerializer securitytokenserializer
            )
            : this((securitytokenserializer).UnWrap<WcfAuth.WSSecurityTokenSerializer>()) { }

        #endregion Constructors

        #region Conversion Operators

        /// <summary>
        /// Each conversion allocates a new wrapper, so converting the same WCF object twice gives
        /// two distinct wrapper references.
        /// </summary>
        public static implicit operator WSSecurityTokenSerializer(WcfAuth.WSSecurityTokenSerializer wSSecurityTokenSerializer)
        {
            return wSSecurityTokenSerializer == null ? null : new WSSecurityTokenSerializer(wSSecurityTokenSerializer);
        }

        /// <summary>
        /// Hands out the held field itself rather than a new object.
        /// </summary>
        public static implicit operator WcfAuth.WSSecurityTokenSerializer(WSSecurityTokenSerializer wSSecurityTokenSerializer)
        {
            return wSSecurityTokenSerializer == null ? null : wSSecurityTokenSerializer._WSSecurityTokenSerializer;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts it to the WCF serializer type; the cast throws
        /// InvalidCastException when the unwrapped object is of another type.
        /// </summary>
        public static implicit operator WSSecurityTokenSerializer(ClrObject rObject)
        { return rObject == null ? null : new WSSecurityTokenSerializer((WcfAuth.WSSecurityTokenSerializer)ClrUtils.UnwrapObject(rObject)); }

        public static implicit operator ClrObject(WSSecurityTokenSerializer wSSecurityTokenSerializer)
        {
            return wSSecurityTokenSerializer == null ? null : wSSecurityTokenSerializer._WSSecurityTokenSerializer.AsClrObject();
        }

        #endregion Conversion Operators

        #region Properties

        /// <summary>
        /// DispId values run from 0 to 28 across this class with no gaps or repeats; a new member
        /// needs an unused id so that dispatch calls still reach the intended member.
        /// </summary>
        [DispId(0)]
        public bool EmitBspRequiredAttributes
        {
            // Read-only, because the value is fixed when the WCF serializer is constructed, either
            // from the emitBspRequiredAttributes argument or from its default.
            get { return _WSSecurityTokenSerializer.EmitBspRequiredAttributes; }
        }

        [DispId(1)]
        public SecurityVersion SecurityVersion
        {
            get { return _WSSecurityTokenSerializer.SecurityVersion; }
        }

        [DispId(2)]
        public int MaximumKeyDerivationOffset
        {
            get { return _WSSecurityTokenSerializer.MaximumKeyDerivationOffset; }
        }

        [DispId(3)]
        public int MaximumKeyDerivationLabelLength
        {
            get { return _WSSecurityTokenSerializer.MaximumKeyDerivationLabelLength; }
        }

        [DispId(4)]
        public int MaximumKeyDerivationNonceLength
        {
            get { return _WSSecurityTokenSerializer.MaximumKeyDerivationNonceLength; }
        }

        #endregion Properties

        #region Methods

        #region WSSecurityTokenSerializer

        /// <summary>
        /// The WCF method's out parameter has the System.IdentityModel clause type, so a local of
        /// that type receives the value. That local is then assigned to the wrapper-typed out
        /// parameter, which converts it. The returned bool is the WCF result unchanged.
        /// </summary>
        [DispId(5)]
        public bool TryCreateKeyIdentifierClauseFromTokenXml(XmlElement element, SecurityTokenReferenceStyle tokenReferenceStyle, out SecurityKeyIdentifierClause securityKeyIdentifierClause)
        {
            securityKeyIdentifierClause = ClrUtils.GetDefault<SecurityKeyIdentifierClause>();
            var _securityKeyIdentifierClause = ClrUtils.GetDefault<System.IdentityModel.Tokens.SecurityKeyIdentifierClause>();
            var result = _WSSecurityTokenSerializer.TryCreateKeyIdentifierClauseFromTokenXml(element, tokenReferenceStyle, out _securityKeyIdentifierClause);
            securityKeyIdentifierClause = _securityKeyIdentifierClause;
            return result;
        }

        [DispId(6)]
        public SecurityKeyIdentifierClause CreateKeyIdentifierClauseFromTokenXml(XmlElement element, SecurityTokenReferenceStyle tokenReferenceStyle)
        {
            return _WSSecurityTokenSerializer.CreateKeyIdentifierClauseFromTokenXml(element, tokenReferenceStyle);
        }

        #endregion WSSecurityTokenSerializer

        #region SecurityTokenSerializer

        /// <summary>
        /// Wrapper reader, writer and token arguments are passed where the WCF serializer expects
        /// its own types, so each of these calls relies on the conversions those wrapper types
        /// supply.
        /// </summary>
        [DispId(7)]
        public bool CanReadToken(VallaRel.Xml.XmlReader reader)
        { return _WSSecurityTokenSerializer.CanReadToken(reader); }

        [DispId(8)]
        public bool CanWriteToken(SecurityToken token)
        { return _WSSecurityTokenSerializer.CanWriteToken(token); }

        [DispId(9)]
        public bool CanReadKeyIdentifier(VallaRel.Xml.XmlReader reader)
        { return _WSSecurityTokenSerializer.CanReadKeyIdentifier(reader); }

        [DispId(10)]
        public bool CanWriteKeyIdentifier(SecurityKeyIdentifier keyIdentifier)
        { return _WSSecurityTokenSerializer.CanWriteKeyIdentifier(keyIdentifier); }

        [DispId(11)]
        public bool CanReadKeyIdentifierClause(VallaRel.Xml.XmlReader reader)
        { return _WSSecurityTokenSerializer.CanReadKeyIdentifierClause(reader); }

        [DispId(12)]
        public bool CanWriteKeyIdentifierClause(SecurityKeyIdentifierClause keyIdentifierClause)
        { return _WSSecurityTokenSerializer.CanWriteKeyIdentifierClause(keyIdentifierClause); }

        /// <summary>
        /// tokenResolver is forwarded as given; the WCF serializer uses it to resolve references
        /// met while reading.
        /// </summary>
        [DispId(13)]
        public SecurityToken ReadToken(VallaRel.Xml.XmlReader reader, SecurityTokenResolver tokenResolver)
        { return _WSSecurityTokenSerializer.ReadToken(reader, tokenResolver); }

        [DispId(14)]
        public void WriteToken(VallaRel.Xml.XmlWriter writer, SecurityToken token)
        { _WSSecurityTokenSerializer.WriteToken(writer, token); }

        [DispId(15)]
        public SecurityKeyIdentifier ReadKeyIdentifier(VallaRel.Xml.XmlReader reader)
        { return _WSSecurityTokenSerializer.ReadKeyIdentifier(reader); }

        [DispId(16)]
        public void WriteKeyIdentifier(VallaRel.Xml.XmlWriter writer, SecurityKeyIdentifier keyIdentifier)
        { _WSSecurityTokenSerializer.WriteKeyIdentifier(writer, keyIdentifier); }

        [DispId(17)]
        public SecurityKeyIdentifierClause ReadKeyIdentifierClause(VallaRel.Xml.XmlReader reader)
        { return _WSSecurityTokenSerializer.ReadKeyIdentifierClause(reader); }

        [DispId(18)]
        public void WriteKeyIdentifierClause(VallaRel.Xml.XmlWriter writer, SecurityKeyIdentifierClause keyIdentifierClause)
        { _WSSecurityTokenSerializer.WriteKeyIdentifierClause(writer, keyIdentifierClause); }

        /// <summary>
        /// ToString, Equals and GetHashCode all delegate to the held instance, so a wrapper prints,
        /// compares and hashes as the WCF object it holds.
        /// </summary>
        [DispId(19)]
        public override string ToString()
        {
            return _WSSecurityTokenSerializer.ToString();
        }

        /// <summary>
        /// The result comes from the held instance's Equals against ClrUtils.UnwrapObject(obj), not
        /// from wrapper identity. GetHashCode likewise comes from the held instance, which keeps
        /// the two consistent.
        /// </summary>
        [DispId(20)]
        public override bool Equals(object obj)
        {
            return _WSSecurityTokenSerializer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(21)]
        public bool Equals(ClrObject obj)
        {
            return _WSSecurityTokenSerializer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(22)]
        public override int GetHashCode()
        {
            return _WSSecurityTokenSerializer.GetHashCode();
        }

        /// <summary>
        /// Presents the same held serializer through the base SecurityTokenSerializer wrapper, for
        /// callers that take that type, such as the constructor above.
        /// </summary>
        [DispId(23)]
        public SecurityTokenSerializer AsSecurityTokenSerializer()
        {
            return _WSSecurityTokenSerializer.Wrap<SecurityTokenSerializer>();
        }

        #endregion SecurityTokenSerializer


        #region ClrObject

        /// <summary>
        /// new only hides object.GetType: a call made through this wrapper type reports the held
        /// WCF object's type, while a call through object or an interface still gets the wrapper's
        /// own type.
        /// </summary>
        [DispId(24)]
        public new Type GetType()
        {
            return _WSSecurityTokenSerializer.GetType();
        }

        [DispId(25)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held field itself, the same reference that the WCF conversion operator hands
        /// out.
        /// </summary>
        [DispId(26)]
        public object Unwrap()
        {
            return _WSSecurityTokenSerializer;
        }

        [DispId(27)]
        public IntPtr AsPointer()
        {
            return _WSSecurityTokenSerializer.AsPointer();
        }

        [DispId(28)]
        public ClrObject AsClrObject()
        {
            return _WSSecurityTokenSerializer.AsClrObject();
        }

        #endregion ClrObject

        #endregion Methods
    }
}
