/*
 * Wraps a framework RsaProtectedConfigurationProvider, which encrypts and decrypts configuration
 * XML with RSA keys, in an IClrObject class whose members carry COM dispatch identifiers. Callers
 * create or receive a wrapper, call Initialize with the provider name and settings, and then use
 * Encrypt, Decrypt and the key-container methods. The read-only properties report the settings
 * that Initialize applied. Every member forwards to the single private field, and the implicit
 * operators map null to null in each direction.
 */
using Clr = System.Configuration;

using VallaRel.Common;
using System;
using System.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.Configuration
{
    public class RsaProtectedConfigurationProvider : IClrObject
    {
        private Clr.RsaProtectedConfigurationProvider _RsaProtectedConfigurationProvider;
        public RsaProtectedConfigurationProvider(Clr.RsaProtectedConfigurationProvider rsaProtectedConfigurationProvider)
        {
            _RsaProtectedConfigurationProvider = rsaProtectedConfigurationProvider;
        }
        /// <summary>
        /// Creates an unconfigured framework provider. Its key container, machine-container, OAEP
        /// and CSP settings come from a later Initialize call.
        /// </summary>
        public RsaProtectedConfigurationProvider()
        {
            _RsaProtectedConfigurationProvider = new Clr.RsaProtectedConfigurationProvider();
        }
        /// <summary>
        /// Narrows a wrapper of the base protected-configuration provider to the RSA provider
        /// through ClrUtils.UnWrap. The result is stored by the single-argument constructor.
        /// </summary>
        public RsaProtectedConfigurationProvider(
              ProtectedConfigurationProvider protectedconfigurationprovider
        ) : this(
            ClrUtils.UnWrap<Clr.RsaProtectedConfigurationProvider>(
                protectedconfigurationprovider
            )
        )
        {
        }
        public static implicit operator RsaProtectedConfigurationProvider(Clr.RsaProtectedConfigurationProvider rsaProtectedConfigurationProvider)
        {
            if (rsaProtectedConfigurationProvider != null)
            {
                return new RsaProtectedConfigurationProvider(rsaProtectedConfigurationProvider);
            }
            return null;
        }
        public static implicit operator Clr.RsaProtectedConfigurationProvider(RsaProtectedConfigurationProvider rsaProtectedConfigurationProvider)
        {
            if (rsaProtectedConfigurationProvider != null)
            {
                return rsaProtectedConfigurationProvider._RsaProtectedConfigurationProvider;
            }
            return null;
        }
        public static implicit operator RsaProtectedConfigurationProvider(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new RsaProtectedConfigurationProvider((Clr.RsaProtectedConfigurationProvider)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(RsaProtectedConfigurationProvider rsaProtectedConfigurationProvider)
        {
            if (rsaProtectedConfigurationProvider != null)
            {
                return ClrUtils.AsClrObject(rsaProtectedConfigurationProvider._RsaProtectedConfigurationProvider);
            }
            return null;
        }
        [DispId(0)]
        public string KeyContainerName
        {
            get
            {
                return (string)(_RsaProtectedConfigurationProvider.KeyContainerName);
            }
        }
        [DispId(1)]
        public string CspProviderName
        {
            get
            {
                return (string)(_RsaProtectedConfigurationProvider.CspProviderName);
            }
        }
        [DispId(2)]
        public bool UseMachineContainer
        {
            get
            {
                return (bool)(_RsaProtectedConfigurationProvider.UseMachineContainer);
            }
        }
        /// <summary>
        /// Reports whether RSA encryption uses OAEP padding. A section encrypted under one padding
        /// setting cannot be decrypted under the other, so Encrypt and Decrypt must see the same
        /// value.
        /// </summary>
        [DispId(3)]
        public bool UseOAEP
        {
            get
            {
                return (bool)(_RsaProtectedConfigurationProvider.UseOAEP);
            }
        }
        /// <summary>
        /// The framework returns the standard RSAParameters structure. The cast into the VallaRel
        /// type compiles only through a conversion that type supplies.
        /// </summary>
        [DispId(4)]
        public VallaRel.Security.Cryptography.RSAParameters RsaPublicKey
        {
            get
            {
                return (VallaRel.Security.Cryptography.RSAParameters)(_RsaProtectedConfigurationProvider.RsaPublicKey);
            }
        }
        [DispId(5)]
        public string Name
        {
            get
            {
                return (string)(_RsaProtectedConfigurationProvider.Name);
            }
        }
        [DispId(6)]
        public string Description
        {
            get
            {
                return (string)(_RsaProtectedConfigurationProvider.Description);
            }
        }
        /// <summary>
        /// The XmlNode wrappers are passed to and returned from the native call through casts.
        /// Those casts rely on conversions defined on VallaRel.Xml.XmlNode.
        /// </summary>
        [DispId(7)]
        public VallaRel.Xml.XmlNode Decrypt(VallaRel.Xml.XmlNode encryptedNode)
        {
            return (VallaRel.Xml.XmlNode)(_RsaProtectedConfigurationProvider.Decrypt(encryptedNode));
        }
        /// <summary>
        /// Uses the same XmlNode casts as Decrypt. A section round-trips only when Encrypt and
        /// Decrypt use the same key container and padding setting.
        /// </summary>
        [DispId(8)]
        public VallaRel.Xml.XmlNode Encrypt(VallaRel.Xml.XmlNode node)
        {
            return (VallaRel.Xml.XmlNode)(_RsaProtectedConfigurationProvider.Encrypt(node));
        }
        /// <summary>
        /// keySize is the RSA modulus size in bits. exportable decides whether ExportKey can later
        /// write the private parameters of this key.
        /// </summary>
        [DispId(9)]
        public void AddKey(int keySize, bool exportable)
        {
            _RsaProtectedConfigurationProvider.AddKey(keySize, exportable);
        }
        [DispId(10)]
        public void DeleteKey()
        {
            _RsaProtectedConfigurationProvider.DeleteKey();
        }
        /// <summary>
        /// Loads a key from the XML file into the provider's container. exportable has the same
        /// meaning as in AddKey.
        /// </summary>
        [DispId(11)]
        public void ImportKey(string xmlFileName, bool exportable)
        {
            _RsaProtectedConfigurationProvider.ImportKey(xmlFileName, exportable);
        }
        /// <summary>
        /// Writes the container's key to the XML file. When includePrivateParameters is false only
        /// the public part is written; when it is true the key must have been added or imported as
        /// exportable.
        /// </summary>
        [DispId(12)]
        public void ExportKey(string xmlFileName, bool includePrivateParameters)
        {
            _RsaProtectedConfigurationProvider.ExportKey(xmlFileName, includePrivateParameters);
        }
        /// <summary>
        /// configurationValues is passed where the framework expects its own NameValueCollection,
        /// so this compiles only through a conversion or base type on the VallaRel collection.
        /// Initialize comes from the provider base class, which rejects a second call on the same
        /// instance, so call it once and before the key and encryption methods.
        /// </summary>
        [DispId(13)]
        public void Initialize(string name, VallaRel.Collections.Specialized.NameValueCollection configurationValues)
        {
            _RsaProtectedConfigurationProvider.Initialize(name, configurationValues);
        }
        [DispId(14)]
        public override string ToString()
        {
            return (string)(_RsaProtectedConfigurationProvider.ToString());
        }
        [DispId(15)]
        public override bool Equals(object obj)
        {
            return (bool)(_RsaProtectedConfigurationProvider.Equals(ClrUtils.UnwrapObject(obj)));
        }
        [DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return (bool)(_RsaProtectedConfigurationProvider.Equals(ClrUtils.UnwrapObject(obj)));
        }
        [DispId(17)]
        public override int GetHashCode()
        {
            return (int)(_RsaProtectedConfigurationProvider.GetHashCode());
        }
        [DispId(18)]
        public ProtectedConfigurationProvider AsProtectedConfigurationProvider()
        {
            return ClrUtils.Wrap<ProtectedConfigurationProvider>(_RsaProtectedConfigurationProvider);
        }
        /// <summary>
        /// Declared with new, so only calls through this class's static type see the framework
        /// provider's type. GetWrappedType below instead returns the wrapper's own type from
        /// object.GetType.
        /// </summary>
        [DispId(19)]
        public new Type GetType()
        {
            return (Type)(_RsaProtectedConfigurationProvider.GetType());
        }
        [DispId(20)]
        public Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }
        [DispId(21)]
        public object Unwrap()
        {
            return _RsaProtectedConfigurationProvider;
        }
        [DispId(22)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RsaProtectedConfigurationProvider);
        }
        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RsaProtectedConfigurationProvider);
        }
    }
}
