/*
 * Exposes the static XML-signature URI constants of the framework SignedXml as instance
 * properties, so a caller holding a SignedXmlHelper can read them without static access. Each
 * getter returns the framework string unchanged, and the class keeps no state. The values are
 * meant for SignedInfo's CanonicalizationMethod and SignatureMethod, a Reference's digest method,
 * and transform chains.
 */
namespace VallaRel.Security.Cryptography.Xml {
    using System.Runtime.InteropServices;
    public class SignedXmlHelper {
        
        [DispId(0)]
        public string XmlDsigNamespaceUrl {
            get {
                // The namespace URI of XML Signature elements, used when searching a document for
                // the Signature element to pass to LoadXml.
                return System.Security.Cryptography.Xml.SignedXml.XmlDsigNamespaceUrl;
            }
        }
        
        [DispId(1)]
        public string XmlDsigMinimalCanonicalizationUrl {
            get {
                // The canonicalization URIs here and below are values
                // SignedInfo.CanonicalizationMethod takes. The WithComments variants keep comments
                // in the canonical form.
                return System.Security.Cryptography.Xml.SignedXml.XmlDsigMinimalCanonicalizationUrl;
            }
        }
        
        [DispId(2)]
        public string XmlDsigCanonicalizationUrl {
            get {
                return System.Security.Cryptography.Xml.SignedXml.XmlDsigCanonicalizationUrl;
            }
        }
        
        [DispId(3)]
        public string XmlDsigCanonicalizationWithCommentsUrl {
            get {
                return System.Security.Cryptography.Xml.SignedXml.XmlDsigCanonicalizationWithCommentsUrl;
            }
        }
        
        [DispId(4)]
        public string XmlDsigSHA1Url {
            get {
                // Digest algorithm URI for references.
                return System.Security.Cryptography.Xml.SignedXml.XmlDsigSHA1Url;
            }
        }
        
        [DispId(5)]
        public string XmlDsigDSAUrl {
            get {
                // The DSA, RSA-SHA1 and HMAC-SHA1 URIs name signature methods. They go into
                // SignedInfo.SignatureMethod and must match the kind of key used.
                return System.Security.Cryptography.Xml.SignedXml.XmlDsigDSAUrl;
            }
        }
        
        [DispId(6)]
        public string XmlDsigRSASHA1Url {
            get {
                return System.Security.Cryptography.Xml.SignedXml.XmlDsigRSASHA1Url;
            }
        }
        
        [DispId(7)]
        public string XmlDsigHMACSHA1Url {
            get {
                return System.Security.Cryptography.Xml.SignedXml.XmlDsigHMACSHA1Url;
            }
        }
        
        [DispId(8)]
        public string XmlDsigC14NTransformUrl {
            get {
                // The C14N transform URIs can appear in a reference's transform chain as well as
                // naming the canonicalization method.
                return System.Security.Cryptography.Xml.SignedXml.XmlDsigC14NTransformUrl;
            }
        }
        
        [DispId(9)]
        public string XmlDsigC14NWithCommentsTransformUrl {
            get {
                return System.Security.Cryptography.Xml.SignedXml.XmlDsigC14NWithCommentsTransformUrl;
            }
        }
        
        [DispId(10)]
        public string XmlDsigExcC14NTransformUrl {
            get {
                return System.Security.Cryptography.Xml.SignedXml.XmlDsigExcC14NTransformUrl;
            }
        }
        
        [DispId(11)]
        public string XmlDsigExcC14NWithCommentsTransformUrl {
            get {
                return System.Security.Cryptography.Xml.SignedXml.XmlDsigExcC14NWithCommentsTransformUrl;
            }
        }
        
        [DispId(12)]
        public string XmlDsigBase64TransformUrl {
            get {
                // The Base64, XPath and XSLT URIs name transforms applied to referenced content
                // before it is digested.
                return System.Security.Cryptography.Xml.SignedXml.XmlDsigBase64TransformUrl;
            }
        }
        
        [DispId(13)]
        public string XmlDsigXPathTransformUrl {
            get {
                return System.Security.Cryptography.Xml.SignedXml.XmlDsigXPathTransformUrl;
            }
        }
        
        [DispId(14)]
        public string XmlDsigXsltTransformUrl {
            get {
                return System.Security.Cryptography.Xml.SignedXml.XmlDsigXsltTransformUrl;
            }
        }
        
        [DispId(15)]
        public string XmlDsigEnvelopedSignatureTransformUrl {
            get {
                // The enveloped-signature transform removes the Signature element from the content
                // it signs. It is needed when the signature sits inside the signed document.
                return System.Security.Cryptography.Xml.SignedXml.XmlDsigEnvelopedSignatureTransformUrl;
            }
        }
        
        [DispId(16)]
        public string XmlDecryptionTransformUrl {
            get {
                return System.Security.Cryptography.Xml.SignedXml.XmlDecryptionTransformUrl;
            }
        }
        
        [DispId(17)]
        public string XmlLicenseTransformUrl {
            get {
                return System.Security.Cryptography.Xml.SignedXml.XmlLicenseTransformUrl;
            }
        }
    }
}
