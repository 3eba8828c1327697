/*
 * Wraps one System.Security.Cryptography.Xml.XmlDsigC14NTransform, which produces the canonical
 * XML form used for signing, so it can be driven through this library's types and through COM
 * dispatch. Apart from the constructors and conversion operators, every member forwards to the
 * single inner transform and converts arguments and results between library and System types. A
 * canonicalisation round runs in this order: construct, optionally set Context or Resolver, call
 * LoadInput, then read the canonical bytes with GetOutput or their hash with GetDigestedOutput.
 * The conversion operators map null to null and create a fresh wrapper each time they convert into
 * this type.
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
    public class XmlDsigC14NTransform : IClrObject
    {
        private System.Security.Cryptography.Xml.XmlDsigC14NTransform _XmlDsigC14NTransform;

        /// <summary>
        /// Stores the argument with no null check. A null leaves forwarding members throwing
        /// NullReferenceException.
        /// </summary>
        public XmlDsigC14NTransform(System.Security.Cryptography.Xml.XmlDsigC14NTransform xmlDsigC14NTransform)
        {
            _XmlDsigC14NTransform = xmlDsigC14NTransform;
        }

        public XmlDsigC14NTransform()
        {
            _XmlDsigC14NTransform = new System.Security.Cryptography.Xml.XmlDsigC14NTransform();
        }

        /// <summary>
        /// Passing true builds an inner transform that keeps XML comments in the canonical output.
        /// Passing false drops them, as the parameterless constructor does.
        /// </summary>
        public XmlDsigC14NTransform(bool includeComments)
        {
            _XmlDsigC14NTransform = new System.Security.Cryptography.Xml.XmlDsigC14NTransform(includeComments);
        }

        /// <summary>
        /// Chains to the first constructor with the object ClrUtils.UnWrap extracts as the concrete
        /// C14N type.
        /// </summary>
        public XmlDsigC14NTransform(Transform transform) : this(ClrUtils.UnWrap<System.Security.Cryptography.Xml.XmlDsigC14NTransform>(transform))
        {
        }

        public static implicit operator XmlDsigC14NTransform(System.Security.Cryptography.Xml.XmlDsigC14NTransform xmlDsigC14NTransform)
        {
            return xmlDsigC14NTransform != null ? new XmlDsigC14NTransform(xmlDsigC14NTransform) : null;
        }

        public static implicit operator System.Security.Cryptography.Xml.XmlDsigC14NTransform(XmlDsigC14NTransform xmlDsigC14NTransform)
        {
            return xmlDsigC14NTransform != null ? xmlDsigC14NTransform._XmlDsigC14NTransform : null;
        }
        public static implicit operator XmlDsigC14NTransform(ClrObject rObject)
        {
            // The direct cast throws InvalidCastException for a non-null object of another type. A
            // null unwrap result produces a wrapper holding null.
            return rObject != null ? new XmlDsigC14NTransform((System.Security.Cryptography.Xml.XmlDsigC14NTransform)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(XmlDsigC14NTransform xmlDsigC14NTransform)
        {
            return xmlDsigC14NTransform != null ? ClrUtils.AsClrObject(xmlDsigC14NTransform._XmlDsigC14NTransform) : null;
        }


        /// <summary>
        /// Ids follow declaration order within this class. Here GetDigestedOutput is 13 and GetXml
        /// is 14, the reverse of the base64 wrapper, so ids cannot be assumed to match across these
        /// classes.
        /// </summary>
        [DispId(0)]
        public TypeArray InputTypes
        {
            get
            {
                return _XmlDsigC14NTransform.InputTypes;
            }
        }

        [DispId(1)]
        public TypeArray OutputTypes
        {
            get
            {
                return _XmlDsigC14NTransform.OutputTypes;
            }
        }

        [DispId(2)]
        public string Algorithm
        {
            get
            {
                return _XmlDsigC14NTransform.Algorithm;
            }

            set
            {
                _XmlDsigC14NTransform.Algorithm = value;
            }
        }

        [DispId(3)]
        public VallaRel.Xml.XmlResolver Resolver
        {
            // There is no getter because the System Transform base class declares Resolver as
            // set-only.
            set
            {
                _XmlDsigC14NTransform.Resolver = value;
            }
        }

        [DispId(4)]
        public VallaRel.Xml.XmlElement Context
        {
            get
            {
                return _XmlDsigC14NTransform.Context;
            }

            set
            {
                _XmlDsigC14NTransform.Context = value;
            }
        }

        /// <summary>
        /// The getter converts the inner transform's table of namespace declarations, which are
        /// carried into canonicalisation, to the library's Hashtable type.
        /// </summary>
        [DispId(5)]
        public VallaRel.Collections.Hashtable PropagatedNamespaces
        {
            get
            {
                return _XmlDsigC14NTransform.PropagatedNamespaces;
            }
        }

        [DispId(6)]
        public void LoadInnerXml(VallaRel.Xml.XmlNodeList nodeList)
        {
            _XmlDsigC14NTransform.LoadInnerXml(nodeList);
        }

        [DispId(7)]
        public void LoadInput(object obj)
        {
            _XmlDsigC14NTransform.LoadInput(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public void LoadInput(ClrObject obj)
        {
            _XmlDsigC14NTransform.LoadInput(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public object GetOutput()
        {
            return _XmlDsigC14NTransform.GetOutput();
        }

        [DispId(10)]
        public ClrObject GetOutput_()
        {
            return ClrUtils.AsClrObject(_XmlDsigC14NTransform.GetOutput());
        }

        /// <summary>
        /// The inner transform supports only Stream as an output type and rejects other types with
        /// an ArgumentException.
        /// </summary>
        [DispId(11)]
        public object GetOutput(Type type)
        {
            return _XmlDsigC14NTransform.GetOutput(type);
        }

        [DispId(12)]
        public ClrObject GetOutput_(Type type)
        {
            return ClrUtils.AsClrObject(_XmlDsigC14NTransform.GetOutput(type));
        }

        /// <summary>
        /// Canonicalises the loaded input and hashes the result in one call. For example, a 256-bit
        /// hash algorithm yields a 32-byte ByteArray.
        /// </summary>
        [DispId(13)]
        public ByteArray GetDigestedOutput(HashAlgorithm hash)
        {
            return _XmlDsigC14NTransform.GetDigestedOutput(hash);
        }

        [DispId(14)]
        public VallaRel.Xml.XmlElement GetXml()
        {
            return _XmlDsigC14NTransform.GetXml();
        }

        [DispId(15)]
        public override string ToString()
        {
            return _XmlDsigC14NTransform.ToString();
        }

        [DispId(16)]
        public override bool Equals(object obj)
        {
            return _XmlDsigC14NTransform.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(17)]
        public bool Equals(ClrObject obj)
        {
            return _XmlDsigC14NTransform.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(18)]
        public override int GetHashCode()
        {
            return _XmlDsigC14NTransform.GetHashCode();
        }

        /// <summary>
        /// The result wraps this same inner instance, which is valid because XmlDsigC14NTransform
        /// derives from the System Transform class.
        /// </summary>
        [DispId(19)]
        public Transform AsTransform()
        {
            return ClrUtils.Wrap<Transform>(_XmlDsigC14NTransform);
        }

        /// <summary>
        /// Declared without the new modifier, so it hides object.GetType only when called through
        /// this class's static type. Through an object reference, the runtime wrapper type comes
        /// back instead.
        /// </summary>
        [DispId(20)]
        public Type GetType()
        {

            return (Type)_XmlDsigC14NTransform.GetType();
        }

        [DispId(21)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the stored instance itself, so any change made through it is visible through
        /// this wrapper.
        /// </summary>
        [DispId(22)]
        public object Unwrap()
        {
            return _XmlDsigC14NTransform;
        }
        [DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlDsigC14NTransform);
        }
        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlDsigC14NTransform);
        }
    }
}
