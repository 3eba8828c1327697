/*
 * Wraps a System.IdentityModel.Tokens.GenericXmlSecurityKeyIdentifierClause for late-bound
 * callers. The clause is built from a reference XML element and can also carry a derivation nonce
 * and length. Constructors either adopt an existing framework clause or build one from VallaRel
 * XML and byte-array values converted to their framework types. All members then forward to that
 * single held clause. Implicit conversions link the wrapper, the framework type and ClrObject, and
 * each returns null for null input.
 */
using System.IdentityModel.Tokens;
using VallaRel.Common;
using VallaRel.Xml;
using System.Runtime.InteropServices;
using System;

namespace VallaRel.IdentityModel.Tokens
{
    public class GenericXmlSecurityKeyIdentifierClause : IClrObject
    {
        private System.IdentityModel.Tokens.GenericXmlSecurityKeyIdentifierClause _GenericXmlSecurityKeyIdentifierClause;

        public GenericXmlSecurityKeyIdentifierClause(System.IdentityModel.Tokens.GenericXmlSecurityKeyIdentifierClause genericXmlSecurityKeyIdentifierClause)
        {
            _GenericXmlSecurityKeyIdentifierClause = genericXmlSecurityKeyIdentifierClause;
        }
        /// <summary>
        /// Explicitly converts the VallaRel XmlElement to System.Xml.XmlElement before the
        /// framework constructor receives it.
        /// </summary>
        public GenericXmlSecurityKeyIdentifierClause(VallaRel.Xml.XmlElement referenceXml)
        {
            _GenericXmlSecurityKeyIdentifierClause = new System.IdentityModel.Tokens.GenericXmlSecurityKeyIdentifierClause((System.Xml.XmlElement)referenceXml);
        }
        /// <summary>
        /// Converts derivationNonce to byte[] and passes derivationLength unchanged. These values
        /// are read back later through GetDerivationNonce and DerivationLength.
        /// </summary>
        public GenericXmlSecurityKeyIdentifierClause(VallaRel.Xml.XmlElement referenceXml, ByteArray derivationNonce, int derivationLength)
        {
            _GenericXmlSecurityKeyIdentifierClause = new System.IdentityModel.Tokens.GenericXmlSecurityKeyIdentifierClause((System.Xml.XmlElement)referenceXml, (byte[])derivationNonce, derivationLength);
        }
        /// <summary>
        /// Takes the framework clause out of a base SecurityKeyIdentifierClause wrapper through
        /// UnWrap and reuses it, so no new clause is built.
        /// </summary>
        public GenericXmlSecurityKeyIdentifierClause(SecurityKeyIdentifierClause securitykeyidentifierclause) : this(securitykeyidentifierclause.UnWrap<System.IdentityModel.Tokens.GenericXmlSecurityKeyIdentifierClause>())
        {
        }

        public static implicit operator GenericXmlSecurityKeyIdentifierClause(System.IdentityModel.Tokens.GenericXmlSecurityKeyIdentifierClause genericXmlSecurityKeyIdentifierClause)
        {
            if (genericXmlSecurityKeyIdentifierClause == null)
            {
                return null;
            }

            return new GenericXmlSecurityKeyIdentifierClause(genericXmlSecurityKeyIdentifierClause);
        }

        /// <summary>
        /// Returns the held clause itself, so an Id set through the wrapper shows on the result.
        /// </summary>
        public static implicit operator System.IdentityModel.Tokens.GenericXmlSecurityKeyIdentifierClause(GenericXmlSecurityKeyIdentifierClause genericXmlSecurityKeyIdentifierClause)
        {
            if (genericXmlSecurityKeyIdentifierClause == null)
            {
                return null;
            }

            return genericXmlSecurityKeyIdentifierClause._GenericXmlSecurityKeyIdentifierClause;
        }

        /// <summary>
        /// The object behind the ClrObject must be this framework clause type for the cast to
        /// succeed. A null ClrObject yields null.
        /// </summary>
        public static implicit operator GenericXmlSecurityKeyIdentifierClause(ClrObject rObject)
        {
            if (rObject == null)
            {
                return null;
            }

            return new GenericXmlSecurityKeyIdentifierClause((System.IdentityModel.Tokens.GenericXmlSecurityKeyIdentifierClause)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(GenericXmlSecurityKeyIdentifierClause genericXmlSecurityKeyIdentifierClause)
        {
            if (genericXmlSecurityKeyIdentifierClause == null)
            {
                return null;
            }

            return genericXmlSecurityKeyIdentifierClause._GenericXmlSecurityKeyIdentifierClause.AsClrObject();
        }

        [DispId(0)]
        public Xml.XmlElement ReferenceXml { get { return _GenericXmlSecurityKeyIdentifierClause.ReferenceXml; } }

        [DispId(1)]
        public bool CanCreateKey { get { return _GenericXmlSecurityKeyIdentifierClause.CanCreateKey; } }

        [DispId(2)]
        public string ClauseType { get { return _GenericXmlSecurityKeyIdentifierClause.ClauseType; } }

        /// <summary>
        /// Id is the only writable property. Its setter changes the held framework clause, so every
        /// wrapper over that clause sees the new value.
        /// </summary>
        [DispId(3)]
        public string Id { get { return _GenericXmlSecurityKeyIdentifierClause.Id; } set { _GenericXmlSecurityKeyIdentifierClause.Id = value; } }

        [DispId(4)]
        public int DerivationLength { get { return _GenericXmlSecurityKeyIdentifierClause.DerivationLength; } }

        /// <summary>
        /// Converts the argument to the framework clause type, and the framework's Matches then
        /// decides the comparison.
        /// </summary>
        [DispId(5)]
        public bool Matches(SecurityKeyIdentifierClause keyIdentifierClause)
        {
            return _GenericXmlSecurityKeyIdentifierClause.Matches(keyIdentifierClause);
        }

        /// <summary>
        /// Forwards to the framework clause and returns its key converted to the VallaRel
        /// SecurityKey. CanCreateKey reports whether the held clause can build one.
        /// </summary>
        [DispId(6)]
        public SecurityKey CreateKey()
        {
            return _GenericXmlSecurityKeyIdentifierClause.CreateKey();
        }

        /// <summary>
        /// Returns the framework nonce array converted to ByteArray.
        /// </summary>
        [DispId(7)]
        public ByteArray GetDerivationNonce()
        {
            return _GenericXmlSecurityKeyIdentifierClause.GetDerivationNonce();
        }

        [DispId(8)]
        public override string ToString()
        {
            return _GenericXmlSecurityKeyIdentifierClause.ToString();
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so a wrapper and its own framework clause compare equal
            // under the framework's Equals.
            return _GenericXmlSecurityKeyIdentifierClause.Equals(obj.UnwrapObject());
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _GenericXmlSecurityKeyIdentifierClause.Equals(obj.UnwrapObject());
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            return _GenericXmlSecurityKeyIdentifierClause.GetHashCode();
        }

        /// <summary>
        /// Returns the same clause typed as the base SecurityKeyIdentifierClause wrapper.
        /// </summary>
        [DispId(12)]
        public SecurityKeyIdentifierClause AsSecurityKeyIdentifierClause()
        {
            return _GenericXmlSecurityKeyIdentifierClause.Wrap<SecurityKeyIdentifierClause>();
        }

        /// <summary>
        /// Returns the held clause's runtime type. GetWrappedType below uses base.GetType to get
        /// the wrapper's own type.
        /// </summary>
        [DispId(13)]
        public Type GetType()
        {
            return _GenericXmlSecurityKeyIdentifierClause.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return _GenericXmlSecurityKeyIdentifierClause;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return _GenericXmlSecurityKeyIdentifierClause.AsPointer();
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return _GenericXmlSecurityKeyIdentifierClause.AsClrObject();
        }
    }
}
