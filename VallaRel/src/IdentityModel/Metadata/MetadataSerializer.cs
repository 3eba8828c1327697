/*
 * Wraps one System.IdentityModel.Metadata.MetadataSerializer so callers using the VallaRel wrapper
 * types can configure certificate checking and read or write federation metadata. Every member
 * forwards to the single framework object held in _MetadataSerializer. Settings made through the
 * properties therefore live on that framework object, and any other holder of it sees them.
 * Implicit conversions move between the wrapper, the framework type and ClrObject, mapping null to
 * null, and the read and write methods rely on such conversions for their arguments and results.
 * The DispId attributes give each member a fixed dispatch number.
 */
namespace VallaRel.IdentityModel.Metadata
{
    using VallaRel.Collections.Generic;
    using VallaRel.Common;
    using VallaRel.IdentityModel.Selectors;
    using VallaRel.IO;
    using VallaRel.Xml;
    using System;
    using System.Runtime.InteropServices;

    public class MetadataSerializer : IClrObject
    {
        /// <summary>
        /// The one framework object all members forward to. Only the constructors set it, and none
        /// of them checks for null, so a wrapper built around null throws NullReferenceException on
        /// its first member call.
        /// </summary>
        private System.IdentityModel.Metadata.MetadataSerializer _MetadataSerializer;
        public MetadataSerializer(System.IdentityModel.Metadata.MetadataSerializer metadataSerializer)
        {
            _MetadataSerializer = metadataSerializer;
        }

        public MetadataSerializer()
        {
            _MetadataSerializer = new System.IdentityModel.Metadata.MetadataSerializer();
        }

        public MetadataSerializer(SecurityTokenSerializer tokenSerializer)
        {
            _MetadataSerializer = new System.IdentityModel.Metadata.MetadataSerializer(tokenSerializer);
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so converting a missing
        /// serializer gives no object that fails only later.
        /// </summary>
        public static implicit operator MetadataSerializer(System.IdentityModel.Metadata.MetadataSerializer metadataSerializer)
        {
            return metadataSerializer != null ? new MetadataSerializer(metadataSerializer) : null;
        }

        public static implicit operator System.IdentityModel.Metadata.MetadataSerializer(MetadataSerializer metadataSerializer)
        {
            return metadataSerializer != null ? metadataSerializer._MetadataSerializer : null;
        }

        /// <summary>
        /// The unwrapped object is cast directly, so a ClrObject holding anything other than a
        /// framework MetadataSerializer throws InvalidCastException here.
        /// </summary>
        public static implicit operator MetadataSerializer(ClrObject rObject)
        {
            return rObject != null ? new MetadataSerializer((System.IdentityModel.Metadata.MetadataSerializer)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(MetadataSerializer metadataSerializer)
        {
            return metadataSerializer != null ? ClrUtils.AsClrObject(metadataSerializer._MetadataSerializer) : null;
        }

        [DispId(0)]
        public System.ServiceModel.Security.X509CertificateValidationMode CertificateValidationMode { get { return _MetadataSerializer.CertificateValidationMode; } set { _MetadataSerializer.CertificateValidationMode = value; } }
        [DispId(1)]
        public System.Security.Cryptography.X509Certificates.X509RevocationMode RevocationMode { get { return _MetadataSerializer.RevocationMode; } set { _MetadataSerializer.RevocationMode = value; } }
        [DispId(2)]
        public System.Security.Cryptography.X509Certificates.StoreLocation TrustedStoreLocation { get { return _MetadataSerializer.TrustedStoreLocation; } set { _MetadataSerializer.TrustedStoreLocation = value; } }
        [DispId(3)]
        public X509CertificateValidator CertificateValidator { get { return _MetadataSerializer.CertificateValidator; } set { _MetadataSerializer.CertificateValidator = value; } }
        /// <summary>
        /// The getter calls ClrUtils.Wrap on every access, and with no setter the issuer list
        /// cannot be replaced through this wrapper.
        /// </summary>
        [DispId(4)]
        public GenericList TrustedIssuers { get { return ClrUtils.Wrap<GenericList>(_MetadataSerializer.TrustedIssuers); } }
        [DispId(5)]
        public SecurityTokenSerializer SecurityTokenSerializer { get { return _MetadataSerializer.SecurityTokenSerializer; } }
        /// <summary>
        /// The framework serializer does all parsing with its current settings; the wrapper only
        /// converts the argument and the result.
        /// </summary>
        [DispId(6)]
        public MetadataBase ReadMetadata(Stream stream)
        {
            return _MetadataSerializer.ReadMetadata(stream);
        }

        [DispId(7)]
        public MetadataBase ReadMetadata(XmlReader reader)
        {
            return _MetadataSerializer.ReadMetadata(reader);
        }

        [DispId(8)]
        public MetadataBase ReadMetadata(XmlReader reader, SecurityTokenResolver tokenResolver)
        {
            return _MetadataSerializer.ReadMetadata(reader, tokenResolver);
        }

        [DispId(9)]
        public bool ReadWebServiceDescriptorElement(XmlReader reader, WebServiceDescriptor roleDescriptor)
        {
            return _MetadataSerializer.ReadWebServiceDescriptorElement(reader, roleDescriptor);
        }

        [DispId(10)]
        public void WriteMetadata(Stream stream, MetadataBase metadata)
        {
            _MetadataSerializer.WriteMetadata(stream, metadata);
        }

        [DispId(11)]
        public void WriteMetadata(XmlWriter writer, MetadataBase metadata)
        {
            _MetadataSerializer.WriteMetadata(writer, metadata);
        }

        [DispId(12)]
        public override string ToString()
        {
            return _MetadataSerializer.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so comparing against a wrapper uses the framework
        /// object's own Equals on the object inside it; GetHashCode also forwards, which keeps
        /// equal wrappers hashing alike.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            return _MetadataSerializer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _MetadataSerializer.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _MetadataSerializer.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped framework object's runtime type, while
        /// GetWrappedType below reports this wrapper's own type.
        /// </summary>
        [DispId(16)]
        public new VallaRel.Type GetType()
        {
            return _MetadataSerializer.GetType();
        }

        [DispId(17)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(18)]
        public object Unwrap()
        {
            return _MetadataSerializer;
        }

        [DispId(19)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_MetadataSerializer);
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_MetadataSerializer);
        }
    }
}
