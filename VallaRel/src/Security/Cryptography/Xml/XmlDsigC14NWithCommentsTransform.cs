/*
 * Wraps one System.Security.Cryptography.Xml.XmlDsigC14NWithCommentsTransform, the
 * canonicalisation transform that keeps comments, behind this library's types and COM dispatch
 * ids. The single inner instance carries all state, and properties and methods forward to it,
 * converting between System and library types. The System class derives from XmlDsigC14NTransform,
 * so this wrapper can be built from, and viewed as, the library's XmlDsigC14NTransform wrapper;
 * its sibling wrappers offer AsTransform instead. Usage follows the other transforms: configure,
 * call LoadInput, then call GetOutput or GetDigestedOutput.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Xml;
using System;
using System.Runtime.InteropServices;
using WsSecurity = VallaRel.Security.Cryptography;
using WsCryptographyX509Certificates = VallaRel.Security.Cryptography.X509Certificates;
using WsCryptography = VallaRel.Security.Cryptography;
using WsCryptographyXml = VallaRel.Security.Cryptography.Xml;
using WsIdentityModelSelectors = VallaRel.IdentityModel.Selectors;
using WsIdentityModelServices = VallaRel.IdentityModel.Services;
using WsIdentityModelServicesTokens = VallaRel.IdentityModel.Services.Tokens;
using WsRuntimeSerialization = VallaRel.Runtime.Serialization;
using WsRuntimeSerializationFormatters = VallaRel.Runtime.Serialization;
using WsRuntimeSerializationFormattersBinary = VallaRel.Runtime.Serialization;
using WsSecurityCryptographyXml = VallaRel.Security.Cryptography.Xml;

namespace VallaRel.Security.Cryptography.Xml
{
    public class XmlDsigC14NWithCommentsTransform : IClrObject
    {
        /// <summary>
        /// The wrapper's only field. Every property and method reads and writes the inner transform
        /// through it, so settings live there.
        /// </summary>
        private System.Security.Cryptography.Xml.XmlDsigC14NWithCommentsTransform _XmlDsigC14NWithCommentsTransform;

        /// <summary>
        /// Stored without a null check, so a null argument makes later forwarding calls throw
        /// NullReferenceException.
        /// </summary>
        public XmlDsigC14NWithCommentsTransform(System.Security.Cryptography.Xml.XmlDsigC14NWithCommentsTransform xmlDsigC14NWithCommentsTransform)
        {
            _XmlDsigC14NWithCommentsTransform = xmlDsigC14NWithCommentsTransform;
        }

        /// <summary>
        /// Unlike the XmlDsigC14NTransform wrapper, there is no bool overload, because the inner
        /// transform always includes comments.
        /// </summary>
        public XmlDsigC14NWithCommentsTransform()
        {
            _XmlDsigC14NWithCommentsTransform = new System.Security.Cryptography.Xml.XmlDsigC14NWithCommentsTransform();
        }

        /// <summary>
        /// Takes the base-class wrapper and asks ClrUtils.UnWrap for the with-comments type. It
        /// therefore suits an XmlDsigC14NTransform wrapper whose inner object is a with-comments
        /// instance, and the result is stored like any constructor argument.
        /// </summary>
        public XmlDsigC14NWithCommentsTransform(XmlDsigC14NTransform xmldsigc14ntransform) : this(ClrUtils.UnWrap<System.Security.Cryptography.Xml.XmlDsigC14NWithCommentsTransform>(xmldsigc14ntransform))
        {
        }

        public static implicit operator XmlDsigC14NWithCommentsTransform(System.Security.Cryptography.Xml.XmlDsigC14NWithCommentsTransform xmlDsigC14NWithCommentsTransform)
        {
            return xmlDsigC14NWithCommentsTransform != null ? new XmlDsigC14NWithCommentsTransform(xmlDsigC14NWithCommentsTransform) : null;
        }

        public static implicit operator System.Security.Cryptography.Xml.XmlDsigC14NWithCommentsTransform(XmlDsigC14NWithCommentsTransform xmlDsigC14NWithCommentsTransform)
        {
            // Returns the stored inner instance itself, not a copy.
            return xmlDsigC14NWithCommentsTransform != null ? xmlDsigC14NWithCommentsTransform._XmlDsigC14NWithCommentsTransform : null;
        }
        public static implicit operator XmlDsigC14NWithCommentsTransform(ClrObject rObject)
        {
            // A non-null unwrapped object of another type makes the cast throw
            // InvalidCastException. A null result yields a wrapper holding null.
            return rObject != null ? new XmlDsigC14NWithCommentsTransform((System.Security.Cryptography.Xml.XmlDsigC14NWithCommentsTransform)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(XmlDsigC14NWithCommentsTransform xmlDsigC14NWithCommentsTransform)
        {
            return xmlDsigC14NWithCommentsTransform != null ? ClrUtils.AsClrObject(xmlDsigC14NWithCommentsTransform._XmlDsigC14NWithCommentsTransform) : null;
        }


        /// <summary>
        /// AsXmlDsigC14NTransform takes id 19, the slot that AsTransform holds in the C14N and
        /// base64 wrappers, so a cached id 19 names a different method depending on the class.
        /// </summary>
        [DispId(0)]
        public TypeArray InputTypes
        {
            get
            {
                return _XmlDsigC14NWithCommentsTransform.InputTypes;
            }
        }

        [DispId(1)]
        public TypeArray OutputTypes
        {
            get
            {
                return _XmlDsigC14NWithCommentsTransform.OutputTypes;
            }
        }

        /// <summary>
        /// Setting this changes only the URI string the inner transform reports and writes into
        /// GetXml. How it canonicalises is fixed by its class.
        /// </summary>
        [DispId(2)]
        public string Algorithm
        {
            get
            {
                return _XmlDsigC14NWithCommentsTransform.Algorithm;
            }

            set
            {
                _XmlDsigC14NWithCommentsTransform.Algorithm = value;
            }
        }

        [DispId(3)]
        public VallaRel.Xml.XmlResolver Resolver
        {
            set
            {
                _XmlDsigC14NWithCommentsTransform.Resolver = value;
            }
        }

        [DispId(4)]
        public VallaRel.Xml.XmlElement Context
        {
            get
            {
                return _XmlDsigC14NWithCommentsTransform.Context;
            }

            set
            {
                _XmlDsigC14NWithCommentsTransform.Context = value;
            }
        }

        [DispId(5)]
        public VallaRel.Collections.Hashtable PropagatedNamespaces
        {
            get
            {
                return _XmlDsigC14NWithCommentsTransform.PropagatedNamespaces;
            }
        }

        [DispId(6)]
        public void LoadInnerXml(VallaRel.Xml.XmlNodeList nodeList)
        {
            _XmlDsigC14NWithCommentsTransform.LoadInnerXml(nodeList);
        }

        [DispId(7)]
        public void LoadInput(object obj)
        {
            // The inner transform accepts a Stream, an XmlDocument or an XmlNodeList and rejects
            // other types with an ArgumentException.
            _XmlDsigC14NWithCommentsTransform.LoadInput(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public void LoadInput(ClrObject obj)
        {
            _XmlDsigC14NWithCommentsTransform.LoadInput(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public object GetOutput()
        {
            // Returns a Stream of the canonical bytes with comments included, so LoadInput must
            // have been called first.
            return _XmlDsigC14NWithCommentsTransform.GetOutput();
        }

        [DispId(10)]
        public ClrObject GetOutput_()
        {
            return ClrUtils.AsClrObject(_XmlDsigC14NWithCommentsTransform.GetOutput());
        }

        [DispId(11)]
        public object GetOutput(Type type)
        {
            return _XmlDsigC14NWithCommentsTransform.GetOutput(type);
        }

        [DispId(12)]
        public ClrObject GetOutput_(Type type)
        {
            return ClrUtils.AsClrObject(_XmlDsigC14NWithCommentsTransform.GetOutput(type));
        }

        /// <summary>
        /// Hashes the canonical output, comments included, so the digest differs from the plain
        /// C14N wrapper's whenever the input contains comments.
        /// </summary>
        [DispId(13)]
        public ByteArray GetDigestedOutput(HashAlgorithm hash)
        {
            return _XmlDsigC14NWithCommentsTransform.GetDigestedOutput(hash);
        }

        [DispId(14)]
        public VallaRel.Xml.XmlElement GetXml()
        {
            return _XmlDsigC14NWithCommentsTransform.GetXml();
        }

        [DispId(15)]
        public override string ToString()
        {
            return _XmlDsigC14NWithCommentsTransform.ToString();
        }

        [DispId(16)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument and leaves the comparison to the inner object, which keeps it
            // consistent with the forwarded GetHashCode.
            return _XmlDsigC14NWithCommentsTransform.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(17)]
        public bool Equals(ClrObject obj)
        {
            return _XmlDsigC14NWithCommentsTransform.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(18)]
        public override int GetHashCode()
        {
            return _XmlDsigC14NWithCommentsTransform.GetHashCode();
        }

        /// <summary>
        /// Wraps the same inner object under the base-class wrapper, which is valid because the
        /// System with-comments class derives from XmlDsigC14NTransform. Calls through either
        /// wrapper reach one instance.
        /// </summary>
        [DispId(19)]
        public XmlDsigC14NTransform AsXmlDsigC14NTransform()
        {
            return ClrUtils.Wrap<XmlDsigC14NTransform>(_XmlDsigC14NWithCommentsTransform);
        }

        [DispId(20)]
        public Type GetType()
        {

            return (Type)_XmlDsigC14NWithCommentsTransform.GetType();
        }

        [DispId(21)]
        public Type GetWrappedType()
        {
            // base.GetType() reaches object.GetType, so this reports the wrapper class rather than
            // the inner System type.
            return (Type)base.GetType();
        }

        [DispId(22)]
        public object Unwrap()
        {
            return _XmlDsigC14NWithCommentsTransform;
        }
        [DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlDsigC14NWithCommentsTransform);
        }
        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlDsigC14NWithCommentsTransform);
        }
    }
}
