using System;
using System.IdentityModel;
using System.IdentityModel.Claims;
using System.IdentityModel.Configuration;
using System.IdentityModel.Metadata;
using System.IdentityModel.Policy;
using System.IdentityModel.Tokens;
using System.ComponentModel.Design;
using System.Diagnostics.Contracts;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.ServiceModel;

using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Xml;

using VallaRel.ComponentModel;
using VallaRel.Diagnostics;
using VallaRel.IdentityModel.Selectors;
using VallaRel.Reflection;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization.Json;
using VallaRel.Text;
using VallaRel.Threading;

using VallaRel.Security;
using VallaRel.Security.Cryptography;

namespace VallaRel.IdentityModel.Tokens
{
    //
    // Summary:
    //     Responsible for serializing and deserializing SAML tokens.
    public class SamlSerializer : IClrObject
    {
        #region F I E L D S

        /// <summary>
        /// The wrapped System.IdentityModel serializer that receives every call.
        /// </summary>
        private System.IdentityModel.Tokens.SamlSerializer _instance;
        #endregion // F I E L D S


        /// <summary>
        /// Wraps an existing serializer without a null check; a null fails on first use.
        /// </summary>
        public SamlSerializer(System.IdentityModel.Tokens.SamlSerializer samlSerializer)
        {
            _instance = samlSerializer;
        }

        public SamlSerializer()
        {
            // Creates its own serializer, so this wrapper is the only one holding the instance.
            _instance = new System.IdentityModel.Tokens.SamlSerializer();
        }

        #region C A S T S

        ///////////////////
        // OPERATOR CASTS
        ///////////////////

        public static implicit operator SamlSerializer(System.IdentityModel.Tokens.SamlSerializer samlSerializer)
        {
            return (samlSerializer != null) ? new SamlSerializer(samlSerializer) : null;
        }

        public static implicit operator System.IdentityModel.Tokens.SamlSerializer(SamlSerializer samlSerializer)
        {
            return (samlSerializer != null) ? samlSerializer._instance : null;
        }

        public static implicit operator SamlSerializer(ClrObject rObject)
        {
            // The direct cast throws InvalidCastException when the ClrObject holds some other
            // type.
            return (rObject != null) ? new SamlSerializer((System.IdentityModel.Tokens.SamlSerializer)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(SamlSerializer samlSerializer)
        {
            return (samlSerializer != null) ? ClrUtils.AsClrObject(samlSerializer._instance) : null;
        }

        #endregion // C A S T S

        #region M E M B E R S

        //
        // Summary:
        //     Populates an instance of System.Xml.IXmlDictionary with the strings used when
        //     serializing SAML elements.
        //
        // Parameters:
        //   dictionary:
        //     The System.Xml.IXmlDictionary to be populated.
        [DispId(0)]
        public void PopulateDictionary(IXmlDictionary dictionary)
        {
            // The script-side dictionary is unwrapped first, because the underlying method needs
            // the framework IXmlDictionary.
            _instance.PopulateDictionary(ClrUtils.UnWrap<System.Xml.IXmlDictionary>(dictionary));
        }

        //
        // Summary:
        //     Deserializes a System.IdentityModel.Tokens.SamlSecurityToken from an System.Xml.XmlReader.
        //
        // Parameters:
        //   reader:
        //     A System.Xml.XmlReader positioned at an element wrapping the SAML XML.
        //
        //   keyInfoSerializer:
        //     A System.IdentityModel.Selectors.SecurityTokenSerializer used to deserialize the
        //     security token.
        //
        //   outOfBandTokenResolver:
        //     An optional out of band System.IdentityModel.Selectors.SecurityTokenResolver used
        //     to resolve external SAML tokens.
        //
        // Returns:
        //     The System.IdentityModel.Tokens.SamlSecurityToken read from the XML.
        [DispId(1)]
        public SamlSecurityToken ReadToken(XmlReader reader, SecurityTokenSerializer keyInfoSerializer, SecurityTokenResolver outOfBandTokenResolver)
        {
            // Reader, serializer and resolver are passed on unchanged; the conversion to framework
            // types is left to their own implicit casts.
            return _instance.ReadToken(reader, keyInfoSerializer, outOfBandTokenResolver);
        }

        //
        // Summary:
        //     Serializes a security token using the specified System.Xml.XmlWriter.
        //
        // Parameters:
        //   token:
        //     The System.IdentityModel.Tokens.SamlSecurityToken to serialize.
        //
        //   writer:
        //     A System.Xml.XmlWriter to which the token can be written.
        //
        //   keyInfoSerializer:
        //     The System.IdentityModel.Selectors.SecurityTokenSerializer used to serialize
        //     the token.
        [DispId(2)]
        public void WriteToken(SamlSecurityToken token, XmlWriter writer, SecurityTokenSerializer keyInfoSerializer)
        {
            _instance.WriteToken(token, writer, keyInfoSerializer);
        }

        //
        // Summary:
        //     Loads a System.IdentityModel.Tokens.SamlAssertion from an System.Xml.XmlReader.
        //
        // Parameters:
        //   reader:
        //     A System.Xml.XmlReader positioned at an element representing the SAML assertion.
        //
        //   keyInfoSerializer:
        //     A System.IdentityModel.Selectors.SecurityTokenSerializer used to deserialize the
        //     security token.
        //
        //   outOfBandTokenResolver:
        //     An optional out of band System.IdentityModel.Selectors.SecurityTokenResolver used
        //     to resolve external SAML tokens.
        //
        // Returns:
        //     The System.IdentityModel.Tokens.SamlAssertion read from the XML.
        [DispId(3)]
        public SamlAssertion LoadAssertion(XmlDictionaryReader reader, SecurityTokenSerializer keyInfoSerializer, SecurityTokenResolver outOfBandTokenResolver)
        {
            // The Load methods take XmlDictionaryReader, unlike ReadToken, because the underlying
            // methods need that type.
            return _instance.LoadAssertion(reader, keyInfoSerializer, outOfBandTokenResolver);
        }

        //
        // Summary:
        //     Loads a System.IdentityModel.Tokens.SamlCondition from an System.Xml.XmlReader.
        //
        // Parameters:
        //   reader:
        //     A System.Xml.XmlReader positioned at an element representing the SAML condition.
        //
        //   keyInfoSerializer:
        //     A System.IdentityModel.Selectors.SecurityTokenSerializer used to deserialize the
        //     SAML key identifier.
        //
        //   outOfBandTokenResolver:
        //     An optional out of band System.IdentityModel.Selectors.SecurityTokenResolver used
        //     to resolve external SAML tokens.
        //
        // Returns:
        //     The condition read from the XML.
        [DispId(4)]
        public SamlCondition LoadCondition(XmlDictionaryReader reader, SecurityTokenSerializer keyInfoSerializer, SecurityTokenResolver outOfBandTokenResolver)
        {
            return _instance.LoadCondition(reader, keyInfoSerializer, outOfBandTokenResolver);
        }

        //
        // Summary:
        //     Loads a System.IdentityModel.Tokens.SamlConditions from an System.Xml.XmlReader.
        //
        // Parameters:
        //   reader:
        //     A System.Xml.XmlReader positioned at an element representing the SAML conditions.
        //
        //   keyInfoSerializer:
        //     A System.IdentityModel.Selectors.SecurityTokenSerializer used to deserialize the
        //     SAML key identifier.
        //
        //   outOfBandTokenResolver:
        //     An optional out of band System.IdentityModel.Selectors.SecurityTokenResolver used
        //     to resolve external SAML tokens.
        //
        // Returns:
        //     The conditions read from the XML.
        [DispId(5)]
        public SamlConditions LoadConditions(XmlDictionaryReader reader, SecurityTokenSerializer keyInfoSerializer, SecurityTokenResolver outOfBandTokenResolver)
        {
            return _instance.LoadConditions(reader, keyInfoSerializer, outOfBandTokenResolver);
        }

        //
        // Summary:
        //     Loads a System.IdentityModel.Tokens.SamlAdvice from an System.Xml.XmlReader.
        //
        // Parameters:
        //   reader:
        //     A System.Xml.XmlReader positioned at an element representing the SAML advice.
        //
        //   keyInfoSerializer:
        //     A System.IdentityModel.Selectors.SecurityTokenSerializer used to deserialize the
        //     SAML key identifier.
        //
        //   outOfBandTokenResolver:
        //     An optional out of band System.IdentityModel.Selectors.SecurityTokenResolver used
        //     to resolve external SAML tokens.
        //
        // Returns:
        //     The advice read from the XML.
        [DispId(6)]
        public SamlAdvice LoadAdvice(XmlDictionaryReader reader, SecurityTokenSerializer keyInfoSerializer, SecurityTokenResolver outOfBandTokenResolver)
        {
            return _instance.LoadAdvice(reader, keyInfoSerializer, outOfBandTokenResolver);
        }


        //
        // Summary:
        //     Loads a System.IdentityModel.Tokens.SamlStatement from an System.Xml.XmlReader.
        //
        // Parameters:
        //   reader:
        //     A System.Xml.XmlReader positioned at an element representing the SAML statement.
        //
        //   keyInfoSerializer:
        //     A System.IdentityModel.Selectors.SecurityTokenSerializer used to deserialize the
        //     SAML key identifier.
        //
        //   outOfBandTokenResolver:
        //     An optional out of band System.IdentityModel.Selectors.SecurityTokenResolver used
        //     to resolve external SAML tokens.
        //
        // Returns:
        //     The statement read from the XML.
        [DispId(7)]
        public SamlStatement LoadStatement(XmlDictionaryReader reader, SecurityTokenSerializer keyInfoSerializer, SecurityTokenResolver outOfBandTokenResolver)
        {
            return _instance.LoadStatement(reader, keyInfoSerializer, outOfBandTokenResolver);
        }

        //
        // Summary:
        //     Loads a System.IdentityModel.Tokens.SamlAttribute from an System.Xml.XmlReader.
        //
        // Parameters:
        //   reader:
        //     A System.Xml.XmlReader positioned at an element representing the SAML attribute.
        //
        //   keyInfoSerializer:
        //     A System.IdentityModel.Selectors.SecurityTokenSerializer used to deserialize the
        //     SAML key identifier.
        //
        //   outOfBandTokenResolver:
        //     An optional out of band System.IdentityModel.Selectors.SecurityTokenResolver used
        //     to resolve external SAML tokens.
        //
        // Returns:
        //     The attribute read from the XML.
        [DispId(8)]
        public SamlAttribute LoadAttribute(XmlDictionaryReader reader, SecurityTokenSerializer keyInfoSerializer, SecurityTokenResolver outOfBandTokenResolver)
        {
            return _instance.LoadAttribute(reader, keyInfoSerializer, outOfBandTokenResolver);
        }


        [DispId(9)]
        public override string ToString()
        {
            return _instance.ToString();
        }

        [DispId(10)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so a wrapper and its raw serializer compare equal.
            return _instance.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _instance.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return _instance.GetHashCode();
        }

        [DispId(13)]
        public new Type GetType()
        {
            // Gives the type of the wrapped serializer; GetWrappedType gives this wrapper class
            // instead.
            return _instance.GetType();
        }
        #endregion // M E M B E R S

        #region I C L R O B J E C T

        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return _instance;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_instance);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_instance);
        }

        #endregion // I C L R O B J E C T
    }
}
