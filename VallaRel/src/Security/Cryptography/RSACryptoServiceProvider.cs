/*
 * Wraps a framework RSACryptoServiceProvider so that every member forwards to one inner instance,
 * converting arguments and results between the project's ByteArray, RSAParameters, CspParameters,
 * Stream and ClrObject types and their framework counterparts. The implicit operators map null to
 * null; otherwise each one builds a fresh wrapper around the existing object. Two conversions of
 * one provider therefore give two wrappers that share a single key. All imports, exports, signing
 * and encryption act on that inner key, and once Dispose or Clear has run, no wrapper around it
 * can use it.
 */
using System;
using System.Runtime.InteropServices;
namespace VallaRel.Security.Cryptography
{
    public class RSACryptoServiceProvider : IClrObject
    {
        /// <summary>
        /// Set by each constructor and never reassigned. A null passed to the wrapping constructor,
        /// or returned by UnWrap, is stored as it is, and every member then throws
        /// NullReferenceException.
        /// </summary>
        private System.Security.Cryptography.RSACryptoServiceProvider _RSACryptoServiceProvider;
        public RSACryptoServiceProvider(System.Security.Cryptography.RSACryptoServiceProvider rSACryptoServiceProvider)
        {
            _RSACryptoServiceProvider = rSACryptoServiceProvider;
        }
        public RSACryptoServiceProvider()
        {
            _RSACryptoServiceProvider = new System.Security.Cryptography.RSACryptoServiceProvider();
        }
        public RSACryptoServiceProvider(int dwKeySize)
        {
            _RSACryptoServiceProvider = new System.Security.Cryptography.RSACryptoServiceProvider(dwKeySize);
        }
        public RSACryptoServiceProvider(CspParameters parameters)
        {
            _RSACryptoServiceProvider = new System.Security.Cryptography.RSACryptoServiceProvider((System.Security.Cryptography.CspParameters)parameters);
        }
        public RSACryptoServiceProvider(int dwKeySize, CspParameters parameters)
        {
            _RSACryptoServiceProvider = new System.Security.Cryptography.RSACryptoServiceProvider(dwKeySize, (System.Security.Cryptography.CspParameters)parameters);
        }
        /// <summary>
        /// Asks ClrUtils.UnWrap for the framework provider behind the RSA wrapper, then chains to
        /// the wrapping constructor, so the existing key is reused and no new one is generated.
        /// </summary>
        public RSACryptoServiceProvider(RSA rsa)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.RSACryptoServiceProvider>(rsa)) { }
        public static implicit operator RSACryptoServiceProvider(System.Security.Cryptography.RSACryptoServiceProvider rSACryptoServiceProvider) => rSACryptoServiceProvider != null ? new RSACryptoServiceProvider(rSACryptoServiceProvider) : null;
        public static implicit operator System.Security.Cryptography.RSACryptoServiceProvider(RSACryptoServiceProvider rSACryptoServiceProvider) => rSACryptoServiceProvider != null ? rSACryptoServiceProvider._RSACryptoServiceProvider : null;
        /// <summary>
        /// Casts whatever UnwrapObject returns to the framework provider. A ClrObject holding any
        /// other reference type throws InvalidCastException here.
        /// </summary>
        public static implicit operator RSACryptoServiceProvider(ClrObject rObject) => rObject != null ? new RSACryptoServiceProvider((System.Security.Cryptography.RSACryptoServiceProvider)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        public static implicit operator ClrObject(RSACryptoServiceProvider rSACryptoServiceProvider) => rSACryptoServiceProvider != null ? VallaRel.Common.ClrUtils.AsClrObject(rSACryptoServiceProvider._RSACryptoServiceProvider) : null;

        /// <summary>
        /// True when the inner key has no private part, for example after importing parameters
        /// exported with false. Private-key operations such as Decrypt, SignData and SignHash then
        /// fail.
        /// </summary>
        [DispId(0)]
        public bool PublicOnly
        {
            get { return _RSACryptoServiceProvider.PublicOnly; }
        }
        [DispId(1)]
        public CspKeyContainerInfo CspKeyContainerInfo
        {
            get { return (CspKeyContainerInfo)_RSACryptoServiceProvider.CspKeyContainerInfo; }
        }
        [DispId(2)]
        public int KeySize
        {
            get { return _RSACryptoServiceProvider.KeySize; }
        }
        [DispId(3)]
        public string KeyExchangeAlgorithm
        {
            get { return _RSACryptoServiceProvider.KeyExchangeAlgorithm; }
        }
        [DispId(4)]
        public string SignatureAlgorithm
        {
            get { return _RSACryptoServiceProvider.SignatureAlgorithm; }
        }
        [DispId(5)]
        public bool PersistKeyInCsp
        {
            get { return _RSACryptoServiceProvider.PersistKeyInCsp; }
            set { _RSACryptoServiceProvider.PersistKeyInCsp = value; }
        }
        [DispId(6)]
        public KeySizesArray LegalKeySizes
        {
            get { return (KeySizesArray)_RSACryptoServiceProvider.LegalKeySizes; }
        }
        /// <summary>
        /// With false, only Modulus and Exponent are filled. With true, D, P, Q, DP, DQ and
        /// InverseQ are filled as well, and the call throws if PublicOnly is true.
        /// </summary>
        [DispId(7)]
        public RSAParameters ExportParameters(bool includePrivateParameters) => (RSAParameters)_RSACryptoServiceProvider.ExportParameters(includePrivateParameters);
        [DispId(8)]
        public ByteArray ExportCspBlob(bool includePrivateParameters) => (ByteArray)_RSACryptoServiceProvider.ExportCspBlob(includePrivateParameters);
        [DispId(9)]
        public void ImportParameters(RSAParameters parameters) => _RSACryptoServiceProvider.ImportParameters((System.Security.Cryptography.RSAParameters)parameters);
        [DispId(10)]
        public void ImportCspBlob(ByteArray keyBlob) => _RSACryptoServiceProvider.ImportCspBlob((byte[])keyBlob);
        /// <summary>
        /// Every SignData overload passes halg through ClrUtils.UnwrapObject and then to the
        /// framework overload taking object halg, which accepts a hash name, a HashAlgorithm
        /// instance or its Type. The object and ClrObject pairs differ only in the declared
        /// parameter type.
        /// </summary>
        [DispId(11)]
        public ByteArray SignData(VallaRel.IO.Stream inputStream, object halg) => (ByteArray)_RSACryptoServiceProvider.SignData((System.IO.Stream)inputStream, VallaRel.Common.ClrUtils.UnwrapObject(halg));
        [DispId(12)]
        public ByteArray SignData(VallaRel.IO.Stream inputStream, ClrObject halg) => (ByteArray)_RSACryptoServiceProvider.SignData((System.IO.Stream)inputStream, VallaRel.Common.ClrUtils.UnwrapObject(halg));
        [DispId(13)]
        public ByteArray SignData(ByteArray buffer, object halg) => (ByteArray)_RSACryptoServiceProvider.SignData((byte[])buffer, VallaRel.Common.ClrUtils.UnwrapObject(halg));
        [DispId(14)]
        public ByteArray SignData(ByteArray buffer, ClrObject halg) => (ByteArray)_RSACryptoServiceProvider.SignData((byte[])buffer, VallaRel.Common.ClrUtils.UnwrapObject(halg));
        [DispId(15)]
        public ByteArray SignData(ByteArray buffer, int offset, int count, object halg) => (ByteArray)_RSACryptoServiceProvider.SignData((byte[])buffer, offset, count, VallaRel.Common.ClrUtils.UnwrapObject(halg));
        [DispId(16)]
        public ByteArray SignData(ByteArray buffer, int offset, int count, ClrObject halg) => (ByteArray)_RSACryptoServiceProvider.SignData((byte[])buffer, offset, count, VallaRel.Common.ClrUtils.UnwrapObject(halg));
        [DispId(17)]
        public bool VerifyData(ByteArray buffer, object halg, ByteArray signature) => _RSACryptoServiceProvider.VerifyData((byte[])buffer, VallaRel.Common.ClrUtils.UnwrapObject(halg), (byte[])signature);
        [DispId(18)]
        public bool VerifyData(ByteArray buffer, ClrObject halg, ByteArray signature) => _RSACryptoServiceProvider.VerifyData((byte[])buffer, VallaRel.Common.ClrUtils.UnwrapObject(halg), (byte[])signature);
        /// <summary>
        /// rgbHash must already be a digest, and str names the algorithm that produced it. For
        /// example, a 32-byte SHA-256 digest needs a SHA-256 name or OID.
        /// </summary>
        [DispId(19)]
        public ByteArray SignHash(ByteArray rgbHash, string str) => (ByteArray)_RSACryptoServiceProvider.SignHash((byte[])rgbHash, str);
        [DispId(20)]
        public bool VerifyHash(ByteArray rgbHash, string str, ByteArray rgbSignature) => _RSACryptoServiceProvider.VerifyHash((byte[])rgbHash, str, (byte[])rgbSignature);
        /// <summary>
        /// Encrypts with the public key. fOAEP true selects OAEP padding with SHA-1 and false
        /// selects PKCS#1 v1.5, and Decrypt must be given the same flag. With a 2048-bit key the
        /// output is 256 bytes, and the input may be at most 256 − 2·20 − 2 = 214 bytes with OAEP,
        /// or 256 − 11 = 245 bytes without it.
        /// </summary>
        [DispId(21)]
        public ByteArray Encrypt(ByteArray rgb, bool fOAEP) => (ByteArray)_RSACryptoServiceProvider.Encrypt((byte[])rgb, fOAEP);
        [DispId(22)]
        public ByteArray Decrypt(ByteArray rgb, bool fOAEP) => (ByteArray)_RSACryptoServiceProvider.Decrypt((byte[])rgb, fOAEP);
        [DispId(23)]
        public ByteArray DecryptValue(ByteArray rgb) => (ByteArray)_RSACryptoServiceProvider.DecryptValue((byte[])rgb);
        [DispId(24)]
        public ByteArray EncryptValue(ByteArray rgb) => (ByteArray)_RSACryptoServiceProvider.EncryptValue((byte[])rgb);
        [DispId(25)]
        public void FromXmlString(string xmlString) => _RSACryptoServiceProvider.FromXmlString(xmlString);
        [DispId(26)]
        public string ToXmlString(bool includePrivateParameters) => _RSACryptoServiceProvider.ToXmlString(includePrivateParameters);
        /// <summary>
        /// Dispose and Clear both release the inner provider, but the field still references it.
        /// Later calls through this wrapper, or any other wrapper around the same provider, reach a
        /// disposed object.
        /// </summary>
        [DispId(27)]
        public void Dispose() => _RSACryptoServiceProvider.Dispose();
        [DispId(28)]
        public void Clear() => _RSACryptoServiceProvider.Clear();
        [DispId(29)]
        public override string ToString() => _RSACryptoServiceProvider.ToString();
        /// <summary>
        /// Compares the inner provider with whatever UnwrapObject makes of obj. The framework class
        /// keeps reference equality, so this is true only for the same provider.
        /// </summary>
        [DispId(30)]
        public override bool Equals(object obj) => _RSACryptoServiceProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        [DispId(31)]
        public bool Equals(ClrObject obj) => _RSACryptoServiceProvider.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        [DispId(32)]
        public override int GetHashCode() => _RSACryptoServiceProvider.GetHashCode();
        /// <summary>
        /// Passes this same inner provider to ClrUtils.Wrap to view it as the RSA wrapper type. The
        /// two methods after it do the same for IDisposable and ICspAsymmetricAlgorithm.
        /// </summary>
        [DispId(33)]
        public RSA AsRSA() => VallaRel.Common.ClrUtils.Wrap<RSA>(_RSACryptoServiceProvider);
        [DispId(34)]
        public IDisposable AsIDisposable() => VallaRel.Common.ClrUtils.Wrap<IDisposable>(_RSACryptoServiceProvider);
        [DispId(35)]
        public ICspAsymmetricAlgorithm AsICspAsymmetricAlgorithm() => VallaRel.Common.ClrUtils.Wrap<ICspAsymmetricAlgorithm>(_RSACryptoServiceProvider);
        /// <summary>
        /// Hides object.GetType and reports the inner provider's runtime type, converted to the
        /// project's Type. GetWrappedType uses base.GetType, so it reports this wrapper class
        /// instead.
        /// </summary>
        [DispId(36)]
        public Type GetType() => (Type)_RSACryptoServiceProvider.GetType();
        [DispId(37)]
        public Type GetWrappedType() => (Type)base.GetType();
        [DispId(38)]
        public object Unwrap() => _RSACryptoServiceProvider;
        [DispId(39)]
        public IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_RSACryptoServiceProvider);
        [DispId(40)]
        public ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_RSACryptoServiceProvider);
    }
}
