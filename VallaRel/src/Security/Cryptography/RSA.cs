/*
 * Wraps a .NET RSA key object for callers that use dispatch IDs, and every member forwards to one
 * inner instance. No constructor here creates a key, so an existing instance must be supplied,
 * either directly or through an AsymmetricAlgorithm wrapper. Key material moves in and out either
 * as XML text or as RSAParameters, in matching pairs: FromXmlString with ToXmlString, and
 * ImportParameters with ExportParameters. Implicit operators map null to null and otherwise build
 * a new wrapper around the same instance.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography
{
    public class RSA : IClrObject
    {
        /// <summary>
        /// This is the only state. Nothing checks it for null, so a wrapper built around null
        /// throws NullReferenceException on its first call.
        /// </summary>
        private System.Security.Cryptography.RSA _RSA;

        public RSA(System.Security.Cryptography.RSA rSA)
        {
            this._RSA = rSA;
        }

        /// <summary>
        /// ClrUtils.UnWrap is asked for the inner object of an AsymmetricAlgorithm wrapper as a
        /// .NET RSA.
        /// </summary>
        public RSA(AsymmetricAlgorithm asymmetricalgorithm) :
            this(ClrUtils.UnWrap<System.Security.Cryptography.RSA>(asymmetricalgorithm))
        { }

        public static implicit operator RSA(System.Security.Cryptography.RSA rSA)
        {
            if (rSA != null)
            {
                return new RSA(rSA);
            }

            return null;
        }

        public static implicit operator System.Security.Cryptography.RSA(RSA rSA)
        {
            if (rSA != null)
            {
                return rSA._RSA;
            }

            return null;
        }

        public static implicit operator RSA(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new RSA((System.Security.Cryptography.RSA)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject(RSA rSA)
        {
            if (rSA != null)
            {
                return ClrUtils.AsClrObject(rSA._RSA);
            }

            return null;
        }

        [DispId(0x00000000)]
        public string KeyExchangeAlgorithm
        {
            get
            {
                return this._RSA.KeyExchangeAlgorithm;
            }
        }

        [DispId(0x00000001)]
        public string SignatureAlgorithm
        {
            get
            {
                return this._RSA.SignatureAlgorithm;
            }
        }

        /// <summary>
        /// The library checks the setter's value against LegalKeySizes. For a range of 512 to 1024
        /// bits with a step of 64, 576 is legal but 600 is not.
        /// </summary>
        [DispId(0x00000002)]
        public int KeySize
        {
            get 
            {
                return this._RSA.KeySize;
            }
            set
            {
                this._RSA.KeySize = value;
            }
        }

        /// <summary>
        /// Each entry gives a minimum, a maximum and a step, all in bits. A size is legal when it
        /// equals the minimum plus a whole number of steps and does not exceed the maximum.
        /// </summary>
        [DispId(0x00000003)]
        public KeySizesArray LegalKeySizes
        {
            get
            {
                return this._RSA.LegalKeySizes;
            }
        }

        [DispId(0x00000004)]
        public ByteArray DecryptValue(ByteArray rgb)
        {
            return this._RSA.DecryptValue(rgb);
        }

        [DispId(0x00000005)]
        public ByteArray EncryptValue(ByteArray rgb)
        {
            return this._RSA.EncryptValue(rgb);
        }

        /// <summary>
        /// Replaces the key in the inner object with the one the XML describes. ToXmlString writes
        /// text in the same form.
        /// </summary>
        [DispId(0x00000006)]
        public void FromXmlString(string xmlString)
        {
            this._RSA.FromXmlString(xmlString);
        }

        /// <summary>
        /// With false, only the public modulus and exponent are written. With true, the private
        /// values are added, so that text is as sensitive as the key itself.
        /// </summary>
        [DispId(0x00000007)]
        public string ToXmlString(bool includePrivateParameters)
        {
            return this._RSA.ToXmlString(includePrivateParameters);
        }

        /// <summary>
        /// The flag follows the same rule as ToXmlString, and the result can be fed back through
        /// ImportParameters.
        /// </summary>
        [DispId(0x00000008)]
        public RSAParameters ExportParameters(bool includePrivateParameters)
        {
            return this._RSA.ExportParameters(includePrivateParameters);
        }

        [DispId(0x00000009)]
        public void ImportParameters(RSAParameters parameters)
        {
            this._RSA.ImportParameters(parameters);
        }

        [DispId(0x0000000A)]
        public void Dispose()
        {
            this._RSA.Dispose();
        }

        [DispId(0x0000000B)]
        public void Clear()
        {
            this._RSA.Clear();
        }

        [DispId(0x0000000C)]
        public override string ToString()
        {
            return this._RSA.ToString();
        }

        [DispId(0x0000000D)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument first, so a wrapper compares equal to the bare RSA object it
            // holds.
            return this._RSA.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x0000000E)]
        public bool Equals(ClrObject obj)
        {
            return this._RSA.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x0000000F)]
        public override int GetHashCode()
        {
            return this._RSA.GetHashCode();
        }

        [DispId(0x00000010)]
        public AsymmetricAlgorithm AsAsymmetricAlgorithm()
        {
            return ClrUtils.Wrap<AsymmetricAlgorithm>(this._RSA);
        }

        [DispId(0x00000011)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(this._RSA);
        }

        [DispId(0x00000012)]
        public new Type GetType()
        {
            return this._RSA.GetType();
        }

        [DispId(0x00000013)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(0x00000014)]
        public object Unwrap()
        {
            return this._RSA;
        }

        [DispId(0x00000015)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._RSA);
        }

        [DispId(0x00000016)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._RSA);
        }
    }
}
