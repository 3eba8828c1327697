/*
 * Exposes one System.Security.Cryptography.Xml.XmlDsigBase64Transform, the XML-signature transform
 * that decodes base64 content, through this library's wrapper types and through COM dispatch. Each
 * member forwards to the one inner instance and converts values on the way, for example Type[] to
 * TypeArray and byte[] to ByteArray. Callers set up the transform, feed it through a LoadInput
 * overload, then read the decoded data with GetOutput or hash it with GetDigestedOutput. Implicit
 * operators convert both ways between wrapper, System object and ClrObject, returning null for
 * null.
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
    public class XmlDsigBase64Transform : IClrObject
    {
        /// <summary>
        /// The wrapper adds no other fields, so the inner object's state is the whole state of this
        /// wrapper.
        /// </summary>
        private System.Security.Cryptography.Xml.XmlDsigBase64Transform _XmlDsigBase64Transform;


        /// <summary>
        /// There is no null check. A null argument yields a wrapper that throws
        /// NullReferenceException as soon as a forwarding member touches the inner transform.
        /// </summary>
        public XmlDsigBase64Transform(System.Security.Cryptography.Xml.XmlDsigBase64Transform xmlDsigBase64Transform)
        {
            _XmlDsigBase64Transform = xmlDsigBase64Transform;
        }

        public XmlDsigBase64Transform()
        {
            _XmlDsigBase64Transform = new System.Security.Cryptography.Xml.XmlDsigBase64Transform();
        }

        public XmlDsigBase64Transform(Transform transform) : this(ClrUtils.UnWrap<System.Security.Cryptography.Xml.XmlDsigBase64Transform>(transform))
        {
        }

        public static implicit operator XmlDsigBase64Transform(System.Security.Cryptography.Xml.XmlDsigBase64Transform xmlDsigBase64Transform)
        {
            return xmlDsigBase64Transform != null ? new XmlDsigBase64Transform(xmlDsigBase64Transform) : null;
        }

        public static implicit operator System.Security.Cryptography.Xml.XmlDsigBase64Transform(XmlDsigBase64Transform xmlDsigBase64Transform)
        {
            // Returns the very inner instance rather than a copy, so changes made through the
            // returned System object also show up through this wrapper.
            return xmlDsigBase64Transform != null ? xmlDsigBase64Transform._XmlDsigBase64Transform : null;
        }
        public static implicit operator XmlDsigBase64Transform(ClrObject rObject)
        {
            // If UnwrapObject yields null, the cast passes and the new wrapper holds null. A
            // non-null object of another type makes the cast throw InvalidCastException.
            return rObject != null ? new XmlDsigBase64Transform((System.Security.Cryptography.Xml.XmlDsigBase64Transform)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(XmlDsigBase64Transform xmlDsigBase64Transform)
        {
            return xmlDsigBase64Transform != null ? ClrUtils.AsClrObject(xmlDsigBase64Transform._XmlDsigBase64Transform) : null;
        }


        /// <summary>
        /// Dispatch ids start at 0 here and run in declaration order, so members with the same name
        /// get different ids in the sibling wrappers. For example, GetXml is 13 here but 15 in the
        /// decryption wrapper.
        /// </summary>
        [DispId(0)]
        public TypeArray InputTypes
        {
            get
            {
                return _XmlDsigBase64Transform.InputTypes;
            }
        }

        [DispId(1)]
        public TypeArray OutputTypes
        {
            get
            {
                return _XmlDsigBase64Transform.OutputTypes;
            }
        }

        [DispId(2)]
        public string Algorithm
        {
            get
            {
                return _XmlDsigBase64Transform.Algorithm;
            }

            set
            {
                _XmlDsigBase64Transform.Algorithm = value;
            }
        }

        /// <summary>
        /// Write-only because the System Transform base class declares Resolver with a setter
        /// alone.
        /// </summary>
        [DispId(3)]
        public VallaRel.Xml.XmlResolver Resolver
        {
            set
            {
                _XmlDsigBase64Transform.Resolver = value;
            }
        }

        [DispId(4)]
        public VallaRel.Xml.XmlElement Context
        {
            get
            {
                return _XmlDsigBase64Transform.Context;
            }

            set
            {
                _XmlDsigBase64Transform.Context = value;
            }
        }

        [DispId(5)]
        public VallaRel.Collections.Hashtable PropagatedNamespaces
        {
            get
            {
                return _XmlDsigBase64Transform.PropagatedNamespaces;
            }
        }

        [DispId(6)]
        public void LoadInnerXml(VallaRel.Xml.XmlNodeList nodeList)
        {
            _XmlDsigBase64Transform.LoadInnerXml(nodeList);
        }

        /// <summary>
        /// The inner transform accepts a Stream, an XmlNodeList or an XmlDocument. The argument
        /// passes through ClrUtils.UnwrapObject before it reaches the inner transform.
        /// </summary>
        [DispId(7)]
        public void LoadInput(object obj)
        {
            _XmlDsigBase64Transform.LoadInput(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public void LoadInput(ClrObject obj)
        {
            _XmlDsigBase64Transform.LoadInput(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public object GetOutput()
        {
            return _XmlDsigBase64Transform.GetOutput();
        }

        [DispId(10)]
        public ClrObject GetOutput_()
        {
            return ClrUtils.AsClrObject(_XmlDsigBase64Transform.GetOutput());
        }

        /// <summary>
        /// The inner transform produces only a Stream, so it rejects a request for any other type
        /// with an ArgumentException.
        /// </summary>
        [DispId(11)]
        public object GetOutput(Type type)
        {
            return _XmlDsigBase64Transform.GetOutput(type);
        }

        [DispId(12)]
        public ClrObject GetOutput_(Type type)
        {
            return ClrUtils.AsClrObject(_XmlDsigBase64Transform.GetOutput(type));
        }

        [DispId(13)]
        public VallaRel.Xml.XmlElement GetXml()
        {
            return _XmlDsigBase64Transform.GetXml();
        }

        /// <summary>
        /// Hashes the transform's output with the given algorithm, so input must already be loaded.
        /// The byte[] digest reaches the caller as a ByteArray.
        /// </summary>
        [DispId(14)]
        public ByteArray GetDigestedOutput(HashAlgorithm hash)
        {
            return _XmlDsigBase64Transform.GetDigestedOutput(hash);
        }

        [DispId(15)]
        public override string ToString()
        {
            return _XmlDsigBase64Transform.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first and the comparison is left to the inner object, matching
        /// GetHashCode, which also forwards.
        /// </summary>
        [DispId(16)]
        public override bool Equals(object obj)
        {
            return _XmlDsigBase64Transform.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(17)]
        public bool Equals(ClrObject obj)
        {
            return _XmlDsigBase64Transform.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(18)]
        public override int GetHashCode()
        {
            return _XmlDsigBase64Transform.GetHashCode();
        }

        /// <summary>
        /// Wraps the same inner object under the Transform wrapper type. This works because every
        /// System transform derives from Transform, and no new transform is created.
        /// </summary>
        [DispId(19)]
        public Transform AsTransform()
        {
            return ClrUtils.Wrap<Transform>(_XmlDsigBase64Transform);
        }

        [DispId(20)]
        public Type GetType()
        {

            return (Type)_XmlDsigBase64Transform.GetType();
        }

        /// <summary>
        /// Reports the wrapper class itself, not the inner System type that GetType returns.
        /// </summary>
        [DispId(21)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(22)]
        public object Unwrap()
        {
            return _XmlDsigBase64Transform;
        }
        [DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlDsigBase64Transform);
        }
        [DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlDsigBase64Transform);
        }
    }
}
