/*
 * Wraps a framework RSAOAEPKeyExchangeFormatter, the sending half of an OAEP key exchange. It
 * encrypts secret bytes, such as a symmetric key, with an RSA public key so that only the matching
 * deformatter holding the private key can recover them. Members forward to one inner formatter,
 * converting ByteArray, RandomNumberGenerator, AsymmetricAlgorithm and Type explicitly. The
 * implicit operators map null to null and otherwise wrap the existing object anew. A key must be
 * in place, from the constructor or SetKey, before CreateKeyExchange is called.
 */
using System;
using System.Runtime.InteropServices;
namespace VallaRel.Security.Cryptography
{
    public class RSAOAEPKeyExchangeFormatter : IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never reassigned, so Parameter, Rng and the key all live
        /// on this one inner object.
        /// </summary>
        private System.Security.Cryptography.RSAOAEPKeyExchangeFormatter _RSAOAEPKeyExchangeFormatter;
        public RSAOAEPKeyExchangeFormatter(System.Security.Cryptography.RSAOAEPKeyExchangeFormatter rSAOAEPKeyExchangeFormatter)
        {
            _RSAOAEPKeyExchangeFormatter = rSAOAEPKeyExchangeFormatter;
        }
        public RSAOAEPKeyExchangeFormatter()
        {
            _RSAOAEPKeyExchangeFormatter = new System.Security.Cryptography.RSAOAEPKeyExchangeFormatter();
        }
        public RSAOAEPKeyExchangeFormatter(AsymmetricAlgorithm key)
        {
            _RSAOAEPKeyExchangeFormatter = new System.Security.Cryptography.RSAOAEPKeyExchangeFormatter((System.Security.Cryptography.AsymmetricAlgorithm)key);
        }
        /// <summary>
        /// Takes the base-class wrapper, gets the concrete framework formatter from
        /// ClrUtils.UnWrap, and chains to the wrapping constructor, keeping its key and settings.
        /// </summary>
        public RSAOAEPKeyExchangeFormatter(AsymmetricKeyExchangeFormatter asymmetrickeyexchangeformatter) : this(VallaRel.Common.ClrUtils.UnWrap<System.Security.Cryptography.RSAOAEPKeyExchangeFormatter>(asymmetrickeyexchangeformatter)) { }
        public static implicit operator RSAOAEPKeyExchangeFormatter(System.Security.Cryptography.RSAOAEPKeyExchangeFormatter rSAOAEPKeyExchangeFormatter) => rSAOAEPKeyExchangeFormatter != null ? new RSAOAEPKeyExchangeFormatter(rSAOAEPKeyExchangeFormatter) : null;
        public static implicit operator System.Security.Cryptography.RSAOAEPKeyExchangeFormatter(RSAOAEPKeyExchangeFormatter rSAOAEPKeyExchangeFormatter) => rSAOAEPKeyExchangeFormatter != null ? rSAOAEPKeyExchangeFormatter._RSAOAEPKeyExchangeFormatter : null;
        public static implicit operator RSAOAEPKeyExchangeFormatter(ClrObject rObject) => rObject != null ? new RSAOAEPKeyExchangeFormatter((System.Security.Cryptography.RSAOAEPKeyExchangeFormatter)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        public static implicit operator ClrObject(RSAOAEPKeyExchangeFormatter rSAOAEPKeyExchangeFormatter) => rSAOAEPKeyExchangeFormatter != null ? VallaRel.Common.ClrUtils.AsClrObject(rSAOAEPKeyExchangeFormatter._RSAOAEPKeyExchangeFormatter) : null;

        /// <summary>
        /// Reads and writes pass through explicit ByteArray conversions, so the inner formatter
        /// stores the framework array produced from the wrapper, not the wrapper itself.
        /// </summary>
        [DispId(0)]
        public ByteArray Parameter
        {
            get { return (ByteArray)_RSAOAEPKeyExchangeFormatter.Parameter; }
            set { _RSAOAEPKeyExchangeFormatter.Parameter = (byte[])value; }
        }
        [DispId(1)]
        public string Parameters
        {
            get { return _RSAOAEPKeyExchangeFormatter.Parameters; }
        }
        [DispId(2)]
        public RandomNumberGenerator Rng
        {
            get { return (RandomNumberGenerator)_RSAOAEPKeyExchangeFormatter.Rng; }
            set { _RSAOAEPKeyExchangeFormatter.Rng = (System.Security.Cryptography.RandomNumberGenerator)value; }
        }
        [DispId(3)]
        public void SetKey(AsymmetricAlgorithm key) => _RSAOAEPKeyExchangeFormatter.SetKey((System.Security.Cryptography.AsymmetricAlgorithm)key);
        /// <summary>
        /// Encrypts rgbData with the public key using SHA-1 OAEP padding. With a 2048-bit key the
        /// output is 256 bytes, and rgbData may be at most 256 − 2·20 − 2 = 214 bytes. The padding
        /// is random, so two calls on the same secret give different outputs that both decrypt to
        /// it.
        /// </summary>
        [DispId(4)]
        public ByteArray CreateKeyExchange(ByteArray rgbData) => (ByteArray)_RSAOAEPKeyExchangeFormatter.CreateKeyExchange((byte[])rgbData);
        /// <summary>
        /// symAlgType arrives as the project's Type and is converted explicitly to System.Type
        /// before the framework overload is called.
        /// </summary>
        [DispId(5)]
        public ByteArray CreateKeyExchange(ByteArray rgbData, Type symAlgType) => (ByteArray)_RSAOAEPKeyExchangeFormatter.CreateKeyExchange((byte[])rgbData, (System.Type)symAlgType);
        [DispId(6)]
        public override string ToString() => _RSAOAEPKeyExchangeFormatter.ToString();
        [DispId(7)]
        public override bool Equals(object obj) => _RSAOAEPKeyExchangeFormatter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        [DispId(8)]
        public bool Equals(ClrObject obj) => _RSAOAEPKeyExchangeFormatter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        [DispId(9)]
        public override int GetHashCode() => _RSAOAEPKeyExchangeFormatter.GetHashCode();
        [DispId(10)]
        public AsymmetricKeyExchangeFormatter AsAsymmetricKeyExchangeFormatter() => VallaRel.Common.ClrUtils.Wrap<AsymmetricKeyExchangeFormatter>(_RSAOAEPKeyExchangeFormatter);
        [DispId(11)]
        public Type GetType() => (Type)_RSAOAEPKeyExchangeFormatter.GetType();
        /// <summary>
        /// Uses base.GetType, so it reports this wrapper class, while GetType above reports the
        /// inner formatter's type.
        /// </summary>
        [DispId(12)]
        public Type GetWrappedType() => (Type)base.GetType();
        [DispId(13)]
        public object Unwrap() => _RSAOAEPKeyExchangeFormatter;
        [DispId(14)]
        public IntPtr AsPointer() => VallaRel.Common.ClrUtils.AsPointer(_RSAOAEPKeyExchangeFormatter);
        [DispId(15)]
        public ClrObject AsClrObject() => VallaRel.Common.ClrUtils.AsClrObject(_RSAOAEPKeyExchangeFormatter);
    }
}
