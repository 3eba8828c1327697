/*
 * Exposes the framework EncryptedXml class's namespace and algorithm identifier URIs, and its
 * static element-replacement and key-wrapping helpers, to late-bound COM callers through an
 * ordinary instance. Each property copies its framework constant when the helper is constructed.
 * Each method casts this library's wrapper arguments to their framework types, calls the matching
 * static EncryptedXml method, and casts any byte[] result back to ByteArray. The helper keeps no
 * other state, so its calls can be made in any order.
 */
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using VallaRel.Common;
using VallaRel.Xml;

namespace VallaRel.Security.Cryptography.Xml
{
    /// <summary>
    /// AutoDispatch gives the class a dispatch-only interface, so callers bind members at run time
    /// by name or by the DispId numbers below; renumbering a DispId changes what a caller that
    /// binds by id reaches.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class EncryptedXmlHelper
    {        
        /// <summary>
        /// Every property reads its framework constant once per instance, so all instances report
        /// the same URIs.
        /// </summary>
        [DispId(0)]
        public string XmlEncNamespaceUrl { get; } = System.Security.Cryptography.Xml.EncryptedXml.XmlEncNamespaceUrl;

        [DispId(1)]
        public string XmlEncElementUrl { get; } = System.Security.Cryptography.Xml.EncryptedXml.XmlEncElementUrl;

        [DispId(2)]
        public string XmlEncElementContentUrl { get; } = System.Security.Cryptography.Xml.EncryptedXml.XmlEncElementContentUrl;

        [DispId(3)]
        public string XmlEncEncryptedKeyUrl { get; } = System.Security.Cryptography.Xml.EncryptedXml.XmlEncEncryptedKeyUrl;

        [DispId(4)]
        public string XmlEncDESUrl { get; } = System.Security.Cryptography.Xml.EncryptedXml.XmlEncDESUrl;

        [DispId(5)]
        public string XmlEncTripleDESUrl { get; } = System.Security.Cryptography.Xml.EncryptedXml.XmlEncTripleDESUrl;

        [DispId(6)]
        public string XmlEncAES128Url { get; } = System.Security.Cryptography.Xml.EncryptedXml.XmlEncAES128Url;

        [DispId(7)]
        public string XmlEncAES256Url { get; } = System.Security.Cryptography.Xml.EncryptedXml.XmlEncAES256Url;

        [DispId(8)]
        public string XmlEncAES192Url { get; } = System.Security.Cryptography.Xml.EncryptedXml.XmlEncAES192Url;

        [DispId(9)]
        public string XmlEncRSA15Url { get; } = System.Security.Cryptography.Xml.EncryptedXml.XmlEncRSA15Url;

        [DispId(10)]
        public string XmlEncRSAOAEPUrl { get; } = System.Security.Cryptography.Xml.EncryptedXml.XmlEncRSAOAEPUrl;

        [DispId(11)]
        public string XmlEncTripleDESKeyWrapUrl { get; } = System.Security.Cryptography.Xml.EncryptedXml.XmlEncTripleDESKeyWrapUrl;

        [DispId(12)]
        public string XmlEncAES128KeyWrapUrl { get; } = System.Security.Cryptography.Xml.EncryptedXml.XmlEncAES128KeyWrapUrl;

        [DispId(13)]
        public string XmlEncAES256KeyWrapUrl { get; } = System.Security.Cryptography.Xml.EncryptedXml.XmlEncAES256KeyWrapUrl;

        [DispId(14)]
        public string XmlEncAES192KeyWrapUrl { get; } = System.Security.Cryptography.Xml.EncryptedXml.XmlEncAES192KeyWrapUrl;

        [DispId(15)]
        public string XmlEncSHA256Url { get; } = System.Security.Cryptography.Xml.EncryptedXml.XmlEncSHA256Url;

        [DispId(16)]
        public string XmlEncSHA512Url { get; } = System.Security.Cryptography.Xml.EncryptedXml.XmlEncSHA512Url;

        /// <summary>
        /// With content true only the element's children are replaced by the encrypted data; with
        /// false the whole element is replaced.
        /// </summary>
        [DispId(17)]
        public void ReplaceElement(XmlElement inputElement, EncryptedData encryptedData, bool content)
        {
            System.Security.Cryptography.Xml.EncryptedXml.ReplaceElement((System.Xml.XmlElement)inputElement, (System.Security.Cryptography.Xml.EncryptedData)encryptedData, content);
        }
        /// <summary>
        /// Wraps the key data under the symmetric algorithm's key; DecryptKey with the same
        /// symmetric key reverses it.
        /// </summary>
        [DispId(18)]
        public ByteArray EncryptKey(ByteArray keyData, SymmetricAlgorithm symmetricAlgorithm)
        {
            return (ByteArray)System.Security.Cryptography.Xml.EncryptedXml.EncryptKey((byte[])keyData, (System.Security.Cryptography.SymmetricAlgorithm)symmetricAlgorithm);
        }
        /// <summary>
        /// useOAEP picks OAEP padding when true and PKCS#1 v1.5 padding when false; the matching
        /// DecryptKey call needs the corresponding private key and the same flag.
        /// </summary>
        [DispId(19)]
        public ByteArray EncryptKey(ByteArray keyData, RSA rsa, bool useOAEP)
        {
            return (ByteArray)System.Security.Cryptography.Xml.EncryptedXml.EncryptKey((byte[])keyData, (System.Security.Cryptography.RSA)rsa, useOAEP);
        }
        [DispId(20)]
        public ByteArray DecryptKey(ByteArray keyData, SymmetricAlgorithm symmetricAlgorithm)
        {
            return (ByteArray)System.Security.Cryptography.Xml.EncryptedXml.DecryptKey((byte[])keyData, (System.Security.Cryptography.SymmetricAlgorithm)symmetricAlgorithm);
        }
        [DispId(21)]
        public ByteArray DecryptKey(ByteArray keyData, RSA rsa, bool useOAEP)
        {
            return (ByteArray)System.Security.Cryptography.Xml.EncryptedXml.DecryptKey((byte[])keyData, (System.Security.Cryptography.RSA)rsa, useOAEP);
        }
    }
}
