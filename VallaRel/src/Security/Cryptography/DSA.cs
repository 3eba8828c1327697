/*
 * Wraps a framework DSA, the abstract signing algorithm, and forwards every member to that one
 * held instance. The framework type is abstract, so there is no parameterless constructor: an
 * instance comes from an existing DSA or from an AsymmetricAlgorithm wrapper. Key material leaves
 * through ToXmlString or ExportParameters and enters through FromXmlString or ImportParameters.
 * The last two pass through the DSAParameters wrapper and its conversions.
 */
using VallaRel.Common;
using System;

namespace VallaRel.Security.Cryptography
{
    public class DSA : IClrObject
    {
        private System.Security.Cryptography.DSA _DSA;

        public DSA(System.Security.Cryptography.DSA dSA)
        {
            _DSA = dSA;
        }

        /// <summary>
        /// Takes the framework object out of the AsymmetricAlgorithm wrapper as a DSA, so that
        /// wrapper is expected to hold a DSA implementation.
        /// </summary>
        public DSA(AsymmetricAlgorithm asymmetricalgorithm) : this(asymmetricalgorithm.UnWrap<System.Security.Cryptography.DSA>()) { }

        public static implicit operator DSA(System.Security.Cryptography.DSA dSA)
        {
            if (dSA != null)        
                return new DSA(dSA);
            return null;
        }
        
        public static implicit operator System.Security.Cryptography.DSA(DSA dSA)
        {
            if (dSA != null)
                return dSA._DSA;
            return null;
        }
        
        public static implicit operator DSA(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the ClrObject holds something
            // other than a DSA.
            if (rObject != (ClrObject)null)
                return new DSA((System.Security.Cryptography.DSA)rObject.UnwrapObject());
            return null;
        }
        
        public static implicit operator ClrObject(DSA dSA)
        {
            if (dSA != null)
                return dSA._DSA.AsClrObject();
            return null;
        }
        
        [System.Runtime.InteropServices.DispId(0)]
        public int KeySize
        {
            get
            {
                return _DSA.KeySize;
            }
            set
            {
                _DSA.KeySize = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public KeySizesArray LegalKeySizes
        {
            get
            {
                return _DSA.LegalKeySizes;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string SignatureAlgorithm
        {
            get
            {
                return _DSA.SignatureAlgorithm;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public string KeyExchangeAlgorithm
        {
            get
            {
                return _DSA.KeyExchangeAlgorithm;
            }
        }

        /// <summary>
        /// Signs an already computed hash, not the message. The hash length has to fit the key, for
        /// example 20 bytes of SHA-1 for a 1024-bit DSA key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public ByteArray CreateSignature(ByteArray rgbHash)

        {
            return _DSA.CreateSignature(rgbHash);
        }


        /// <summary>
        /// Returns false when the signature does not match the hash under the current public key.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool VerifySignature(ByteArray rgbHash, ByteArray rgbSignature)

        {
            return _DSA.VerifySignature(rgbHash, rgbSignature);
        }


        [System.Runtime.InteropServices.DispId(6)]
        public void FromXmlString(string xmlString)

        {
            _DSA.FromXmlString(xmlString);
        }


        /// <summary>
        /// With true, the XML also carries the private value X, so a key loaded from it can sign.
        /// With false, it holds only the public parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public string ToXmlString(bool includePrivateParameters)

        {
            return _DSA.ToXmlString(includePrivateParameters);
        }


        /// <summary>
        /// The framework struct is returned through the DSAParameters wrapper's implicit
        /// conversion, which always builds a new wrapper and never returns null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public DSAParameters ExportParameters(bool includePrivateParameters)

        {
            return _DSA.ExportParameters(includePrivateParameters);
        }


        /// <summary>
        /// A null wrapper converts to a default struct whose byte-array fields are all null before
        /// the framework import sees it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void ImportParameters(DSAParameters parameters)

        {
            _DSA.ImportParameters(parameters);
        }


        [System.Runtime.InteropServices.DispId(10)]
        public void Dispose()

        {
            // Dispose and Clear act on the held DSA. The wrapper keeps its reference, so later
            // calls forward to the disposed key.
            _DSA.Dispose();
        }


        [System.Runtime.InteropServices.DispId(11)]
        public void Clear()

        {
            _DSA.Clear();
        }


        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString() {
            return _DSA.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj) {
            return _DSA.Equals(obj.UnwrapObject());
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(ClrObject obj) {
            return _DSA.Equals(obj.UnwrapObject());
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode() {
            return _DSA.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public AsymmetricAlgorithm AsAsymmetricAlgorithm() {
            return _DSA.Wrap<AsymmetricAlgorithm>();
        }

        
        [System.Runtime.InteropServices.DispId(17)]
        public IDisposable AsIDisposable() {
            return _DSA.Wrap<IDisposable>();
        }

        
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetType() {
            return _DSA.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap() {
            return _DSA;
        }

        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer() {
            return _DSA.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject() {
            return _DSA.AsClrObject();
        }
        
    }
}
