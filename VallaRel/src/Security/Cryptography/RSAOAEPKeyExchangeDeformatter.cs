/*
 * Wraps a framework RSAOAEPKeyExchangeDeformatter, the receiving half of an OAEP key exchange,
 * which uses an RSA private key to recover secret bytes that the matching formatter encrypted with
 * the public key. Every member forwards to one inner deformatter, converting ByteArray and the
 * project's AsymmetricAlgorithm explicitly to framework types. The implicit operators map null to
 * null and otherwise build a new wrapper around the existing object. A key must be supplied,
 * through the constructor or SetKey, before DecryptKeyExchange is called.
 */
using System;
using System.Runtime.InteropServices;
namespace VallaRel.Security.Cryptography
{
    public class RSAOAEPKeyExchangeDeformatter : IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never reassigned. A null passed to the wrapping
        /// constructor makes every member throw NullReferenceException.
        /// </summary>
        private System.Security.Cryptography.RSAOAEPKeyExchangeDeformatter _RSAOAEPKeyExchangeDeformatter;
        public RSAOAEPKeyExchangeDeformatter(System.Security.Cryptography.RSAOAEPKeyExchangeDeformatter rSAOAEPKeyExchangeDeformatter)
        {
            _RSAOAEPKeyExchangeDeformatter = rSAOAEPKeyExchangeDeformatter;
        }
        /// <summary>
        /// Leaves the inner deformatter without a key, so SetKey has to be called before any
        /// decryption.
        /// </summary>
        public RSAOAEPKeyExchangeDeformatter()
        {
            _RSAOAEPKeyExchangeDeformatter = new System.Security.Cryptography.RSAOAEPKeyExchangeDeformatter();
        }
        public RSAOAEPKeyExchangeDeformatter(AsymmetricAlgorithm key)
        {
            _RSAOAEPKeyExchangeDeformatter = new System.Security.Cryptography.RSAOAEPKeyExchangeDeformatter((System.Security.Cryptography.AsymmetricAlgorithm)key);
        }
        /// <summary>
        /// Takes the base-class wrapper, gets the concrete framework deformatter from
        /// ClrUtils.UnWrap, and chains to the wrapping constructor, so its current key is kept.
        /// </summary>
        public RSAOAEPKeyExchangeDeformatter(AsymmetricKeyExchangeDeformatter asymmetrickeyexchangedeformatter) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.RSAOAEPKeyExchangeDeformatter>(asymmetrickeyexchangedeformatter)) { }
        public static implicit operator RSAOAEPKeyExchangeDeformatter(System.Security.Cryptography.RSAOAEPKeyExchangeDeformatter rSAOAEPKeyExchangeDeformatter) => rSAOAEPKeyExchangeDeformatter != null ? new RSAOAEPKeyExchangeDeformatter(rSAOAEPKeyExchangeDeformatter) : null;
        public static implicit operator System.Security.Cryptography.RSAOAEPKeyExchangeDeformatter(RSAOAEPKeyExchangeDeformatter rSAOAEPKeyExchangeDeformatter) => rSAOAEPKeyExchangeDeformatter != null ? rSAOAEPKeyExchangeDeformatter._RSAOAEPKeyExchangeDeformatter : null;
        public static implicit operator RSAOAEPKeyExchangeDeformatter(ClrObject rObject) => rObject != null ? new RSAOAEPKeyExchangeDeformatter((System.Security.Cryptography.RSAOAEPKeyExchangeDeformatter)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        public static implicit operator ClrObject(RSAOAEPKeyExchangeDeformatter rSAOAEPKeyExchangeDeformatter) => rSAOAEPKeyExchangeDeformatter != null ? VallaRel.Common.ClrUtils.AsClrObject(rSAOAEPKeyExchangeDeformatter._RSAOAEPKeyExchangeDeformatter) : null;

        [DispId(0)]
        public string Parameters
        {
            get { return _RSAOAEPKeyExchangeDeformatter.Parameters; }
            set { _RSAOAEPKeyExchangeDeformatter.Parameters = value; }
        }
        /// <summary>
        /// Needs the private half of the key. For a 2048-bit key, rgbData is the 256-byte block
        /// that CreateKeyExchange produced, and the result is the original secret.
        /// </summary>
        [DispId(1)]
        public ByteArray DecryptKeyExchange(ByteArray rgbData) => (ByteArray)_RSAOAEPKeyExchangeDeformatter.DecryptKeyExchange((byte[])rgbData);
        [DispId(2)]
        public void SetKey(AsymmetricAlgorithm key) => _RSAOAEPKeyExchangeDeformatter.SetKey((System.Security.Cryptography.AsymmetricAlgorithm)key);
        [DispId(3)]
        public override string ToString() => _RSAOAEPKeyExchangeDeformatter.ToString();
        [DispId(4)]
        public override bool Equals(object obj) => _RSAOAEPKeyExchangeDeformatter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        [DispId(5)]
        public bool Equals(ClrObject obj) => _RSAOAEPKeyExchangeDeformatter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        [DispId(6)]
        public override int GetHashCode() => _RSAOAEPKeyExchangeDeformatter.GetHashCode();
        [DispId(7)]
        public AsymmetricKeyExchangeDeformatter AsAsymmetricKeyExchangeDeformatter() => VallaRel.Common.ClrUtils.Wrap<AsymmetricKeyExchangeDeformatter>(_RSAOAEPKeyExchangeDeformatter);
        [DispId(8)]
        public Type GetType() => (Type)_RSAOAEPKeyExchangeDeformatter.GetType();
        /// <summary>
        /// Uses base.GetType, so it reports this wrapper class, while GetType above reports the
        /// inner deformatter's type.
        /// </summary>
        [DispId(9)]
        public Type GetWrappedType() => (Type)base.GetType();
        [DispId(10)]
        public object Unwrap() => _RSAOAEPKeyExchangeDeformatter;
        [DispId(11)]
        public IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_RSAOAEPKeyExchangeDeformatter);
        [DispId(12)]
        public ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_RSAOAEPKeyExchangeDeformatter);
    }
}
