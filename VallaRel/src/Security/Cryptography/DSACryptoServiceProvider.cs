/*
 * Exposes a platform DSA provider to COM-style late-bound callers through a wrapper that holds one
 * System.Security.Cryptography.DSACryptoServiceProvider and forwards its members to it.
 * Constructors either adopt an existing instance or build a new one from the same arguments. The
 * four implicit operators move between the wrapper, the platform object and ClrObject, mapping
 * null to null. ByteArray, KeySizesArray and the other types of this library cross to and from
 * their platform counterparts through conversions the compiler applies at each call. The As...
 * methods rewrap the same inner instance under its base class and interfaces.
 */
namespace VallaRel.Security.Cryptography
{
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class DSACryptoServiceProvider : IClrObject
    {
        /// <summary>
        /// The single inner instance. Every instance member except GetWrappedType reads it, and
        /// nothing reassigns it after construction, so a wrapper built around null throws
        /// NullReferenceException at its first forwarded call.
        /// </summary>
        private System.Security.Cryptography.DSACryptoServiceProvider _DSACryptoServiceProvider;

        /// <summary>
        /// Adopts the given instance without copying or checking it, so the caller and this wrapper
        /// then work on one key object.
        /// </summary>
        public DSACryptoServiceProvider(System.Security.Cryptography.DSACryptoServiceProvider dSACryptoServiceProvider)
        {
            _DSACryptoServiceProvider = dSACryptoServiceProvider;
        }

        public DSACryptoServiceProvider()
        {
            _DSACryptoServiceProvider = new System.Security.Cryptography.DSACryptoServiceProvider();
        }

        /// <summary>
        /// The platform accepts DSA key sizes from 512 to 1024 bits in steps of 64. So 1024 works,
        /// while 1000 fails with CryptographicException.
        /// </summary>
        public DSACryptoServiceProvider(int dwKeySize)
        {
            _DSACryptoServiceProvider = new System.Security.Cryptography.DSACryptoServiceProvider(dwKeySize);
        }

        /// <summary>
        /// The container name and flags in parameters decide which stored key the provider opens or
        /// creates.
        /// </summary>
        public DSACryptoServiceProvider(CspParameters parameters)
        {
            _DSACryptoServiceProvider = new System.Security.Cryptography.DSACryptoServiceProvider(parameters);
        }

        public DSACryptoServiceProvider(int dwKeySize, CspParameters parameters)
        {
            _DSACryptoServiceProvider = new System.Security.Cryptography.DSACryptoServiceProvider(dwKeySize, parameters);
        }

        /// <summary>
        /// Chains to the adopting constructor with the platform provider that ClrUtils.UnWrap
        /// extracts from dsa.
        /// </summary>
        public DSACryptoServiceProvider(
            DSA dsa
            ) :
            this(ClrUtils.UnWrap<System.Security.Cryptography.DSACryptoServiceProvider>(dsa))
        {
        }

        public static implicit operator DSACryptoServiceProvider(System.Security.Cryptography.DSACryptoServiceProvider dSACryptoServiceProvider)
        {
            // Null maps to null, so converting an absent value never builds a wrapper around null.
            return dSACryptoServiceProvider == null ? null : new DSACryptoServiceProvider(dSACryptoServiceProvider);
        }

        public static implicit operator System.Security.Cryptography.DSACryptoServiceProvider(DSACryptoServiceProvider dSACryptoServiceProvider)
        {
            // Hands back the inner instance itself, so work done through either reference uses the
            // same key.
            return dSACryptoServiceProvider == null ? null : dSACryptoServiceProvider._DSACryptoServiceProvider;
        }

        public static implicit operator DSACryptoServiceProvider(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is some other type. A
            // null result passes the cast and yields a wrapper around null.
            return rObject == null ? null : new DSACryptoServiceProvider((System.Security.Cryptography.DSACryptoServiceProvider)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DSACryptoServiceProvider dSACryptoServiceProvider)
        {
            return dSACryptoServiceProvider == null ? null : ClrUtils.AsClrObject(dSACryptoServiceProvider._DSACryptoServiceProvider);
        }

        /// <summary>
        /// DispId values fix the dispatch identifiers that late-bound callers bind to. Renumbering
        /// or reusing one changes which member an existing caller reaches.
        /// </summary>
        [DispId(0)]
        public bool PublicOnly
        {
            // True once only a public key is loaded. In that state, exporting with
            // includePrivateParameters true and creating signatures throw CryptographicException
            // on the platform.
            get
            {
                return _DSACryptoServiceProvider.PublicOnly;
            }
        }

        [DispId(1)]
        public CspKeyContainerInfo CspKeyContainerInfo
        {
            get
            {
                return _DSACryptoServiceProvider.CspKeyContainerInfo;
            }
        }

        [DispId(2)]
        public int KeySize
        {
            get
            {
                return _DSACryptoServiceProvider.KeySize;
            }
        }

        [DispId(3)]
        public string KeyExchangeAlgorithm
        {
            get
            {
                return _DSACryptoServiceProvider.KeyExchangeAlgorithm;
            }
        }

        [DispId(4)]
        public string SignatureAlgorithm
        {
            get
            {
                return _DSACryptoServiceProvider.SignatureAlgorithm;
            }
        }

        [DispId(5)]
        public bool PersistKeyInCsp
        {
            get
            {
                return _DSACryptoServiceProvider.PersistKeyInCsp;
            }

            // When this is false and the provider uses a named container, the platform deletes
            // that key from the container when the provider is disposed or cleared.
            set
            {
                _DSACryptoServiceProvider.PersistKeyInCsp = value;
            }
        }

        [DispId(6)]
        public KeySizesArray LegalKeySizes
        {
            get
            {
                return _DSACryptoServiceProvider.LegalKeySizes;
            }
        }

        /// <summary>
        /// Passing true also exports the private value. The platform struct is converted to this
        /// library's DSAParameters on return.
        /// </summary>
        [DispId(7)]
        public DSAParameters ExportParameters(bool includePrivateParameters)
        {
            return _DSACryptoServiceProvider.ExportParameters(includePrivateParameters);
        }

        [DispId(8)]
        public ByteArray ExportCspBlob(bool includePrivateParameters)
        {
            return _DSACryptoServiceProvider.ExportCspBlob(includePrivateParameters);
        }

        [DispId(9)]
        public void ImportParameters(DSAParameters parameters)
        {
            _DSACryptoServiceProvider.ImportParameters(parameters);
        }

        [DispId(10)]
        public void ImportCspBlob(
            ByteArray keyBlob
            )
        {
            _DSACryptoServiceProvider.ImportCspBlob(keyBlob);
        }

        /// <summary>
        /// All three SignData overloads hash their input with SHA-1 on the platform before signing.
        /// The stream version reads from the stream's current position.
        /// </summary>
        [DispId(11)]
        public ByteArray SignData(
            VallaRel.IO.Stream inputStream
            )
        {
            return _DSACryptoServiceProvider.SignData(inputStream);
        }

        [DispId(12)]
        public ByteArray SignData(
            ByteArray buffer
            )
        {
            return _DSACryptoServiceProvider.SignData(buffer);
        }

        /// <summary>
        /// Signs only the slice that starts at offset and is count bytes long. For example, offset
        /// 4 and count 10 cover bytes 4 through 13, and a range past the end throws.
        /// </summary>
        [DispId(13)]
        public ByteArray SignData(
            ByteArray buffer,
            int offset,
            int count
            )
        {
            return _DSACryptoServiceProvider.SignData(buffer, offset, count);
        }

        /// <summary>
        /// Hashes rgbData with SHA-1 and checks the result against rgbSignature. A mismatch returns
        /// false rather than throwing.
        /// </summary>
        [DispId(14)]
        public bool VerifyData(
            ByteArray rgbData,
            ByteArray rgbSignature
            )
        {
            return _DSACryptoServiceProvider.VerifyData(rgbData, rgbSignature);
        }

        /// <summary>
        /// Expects an already computed 20-byte SHA-1 hash, not the raw data.
        /// </summary>
        [DispId(15)]
        public ByteArray CreateSignature(
            ByteArray rgbHash
            )
        {
            return _DSACryptoServiceProvider.CreateSignature(rgbHash);
        }

        [DispId(16)]
        public bool VerifySignature(
            ByteArray rgbHash,
            ByteArray rgbSignature
            )
        {
            return _DSACryptoServiceProvider.VerifySignature(rgbHash, rgbSignature);
        }

        /// <summary>
        /// str names the hash algorithm by OID. The platform provider accepts only SHA-1 here, and
        /// rgbHash must be that digest.
        /// </summary>
        [DispId(17)]
        public ByteArray SignHash(
            ByteArray rgbHash,
            string str
            )
        {
            return _DSACryptoServiceProvider.SignHash(rgbHash, str);
        }

        [DispId(18)]
        public bool VerifyHash(
            ByteArray rgbHash,
            string str,
            ByteArray rgbSignature
            )
        {
            return _DSACryptoServiceProvider.VerifyHash(rgbHash, str, rgbSignature);
        }

        /// <summary>
        /// Replaces the current key with the one the XML describes. Output from ToXmlString(true)
        /// round-trips through it.
        /// </summary>
        [DispId(19)]
        public void FromXmlString(
            string xmlString
            )
        {
            _DSACryptoServiceProvider.FromXmlString(xmlString);
        }

        [DispId(20)]
        public string ToXmlString(bool includePrivateParameters)
        {
            return _DSACryptoServiceProvider.ToXmlString(includePrivateParameters);
        }

        /// <summary>
        /// Dispose and Clear both release the inner provider, yet the field keeps referring to it,
        /// so later key operations through this wrapper reach a disposed object.
        /// </summary>
        [DispId(21)]
        public void Dispose()
        {
            _DSACryptoServiceProvider.Dispose();
        }

        [DispId(22)]
        public void Clear()
        {
            _DSACryptoServiceProvider.Clear();
        }

        [DispId(23)]
        public override string ToString()
        {
            return _DSACryptoServiceProvider.ToString();
        }

        /// <summary>
        /// Compares the inner instance with what ClrUtils.UnwrapObject returns for obj. Equality
        /// and GetHashCode therefore both follow the inner object rather than the wrapper.
        /// </summary>
        [DispId(24)]
        public override bool Equals(object obj)
        {
            return _DSACryptoServiceProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(25)]
        public bool Equals(ClrObject obj)
        {
            return _DSACryptoServiceProvider.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(26)]
        public override int GetHashCode()
        {
            return _DSACryptoServiceProvider.GetHashCode();
        }

        /// <summary>
        /// Each As... method passes the same inner instance to ClrUtils.Wrap under a different
        /// view, so the new wrapper shares this one's key.
        /// </summary>
        [DispId(27)]
        public DSA AsDSA()
        {
            return ClrUtils.Wrap<DSA>(_DSACryptoServiceProvider);
        }

        [DispId(28)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_DSACryptoServiceProvider);
        }

        [DispId(29)]
        public ICspAsymmetricAlgorithm AsICspAsymmetricAlgorithm()
        {
            return ClrUtils.Wrap<ICspAsymmetricAlgorithm>(_DSACryptoServiceProvider);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner platform type. GetWrappedType below returns
        /// the type of this wrapper class instead.
        /// </summary>
        [DispId(30)]
        public new Type GetType()
        {
            return _DSACryptoServiceProvider.GetType();
        }

        [DispId(31)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner reference itself, the same object the platform-typed implicit operator
        /// yields.
        /// </summary>
        [DispId(32)]
        public object Unwrap()
        {
            return _DSACryptoServiceProvider;
        }

        [DispId(33)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DSACryptoServiceProvider);
        }

        [DispId(34)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DSACryptoServiceProvider);
        }
    }
}
