/*
 * Wraps a System.Security.Cryptography.StrongNameSignatureInformation so it can be handled as an
 * IClrObject and reached through COM-style dispatch. The one private field holds the wrapped
 * instance. Implicit conversions move values between this wrapper, the framework type and
 * ClrObject, and each conversion maps null to null. Every property and method forwards to the
 * wrapped instance, and the numbered DispId attributes fix the dispatch ids that callers bind to.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Cryptography
{
    public class StrongNameSignatureInformation : IClrObject
    {
        /// <summary>
        /// Only the constructor sets this field. Every member dereferences it without a null check,
        /// so an instance built around null throws NullReferenceException on first use.
        /// </summary>
        private System.Security.Cryptography.StrongNameSignatureInformation _StrongNameSignatureInformation;

        public StrongNameSignatureInformation(System.Security.Cryptography.StrongNameSignatureInformation strongNameSignatureInformation)
        {
            _StrongNameSignatureInformation = strongNameSignatureInformation;
        }

        public static implicit operator StrongNameSignatureInformation(System.Security.Cryptography.StrongNameSignatureInformation strongNameSignatureInformation)
        {
            if (strongNameSignatureInformation != null)
                return new StrongNameSignatureInformation(strongNameSignatureInformation);
            else
                return null;
        }

        public static implicit operator System.Security.Cryptography.StrongNameSignatureInformation(StrongNameSignatureInformation strongNameSignatureInformation)
        {
            if (strongNameSignatureInformation != null)
                return strongNameSignatureInformation._StrongNameSignatureInformation;
            else
                return null;
        }

        /// <summary>
        /// The value is unwrapped through ClrUtils and then cast. If the unwrapped object is of
        /// another type, the cast throws InvalidCastException instead of returning null.
        /// </summary>
        public static implicit operator StrongNameSignatureInformation(ClrObject rObject)
        {
            if (rObject != null)
                return new StrongNameSignatureInformation(
                    (System.Security.Cryptography.StrongNameSignatureInformation)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(StrongNameSignatureInformation strongNameSignatureInformation)
        {
            if (strongNameSignatureInformation != null)
                return ClrUtils.AsClrObject(strongNameSignatureInformation._StrongNameSignatureInformation);
            else
                return null;
        }

        /// <summary>
        /// Ids run from 0 to 13 in declaration order, and renumbering them changes which member a
        /// late-bound caller reaches.
        /// </summary>
        [DispId(0)]
        public string HashAlgorithm
        {
            get
            {
                return _StrongNameSignatureInformation.HashAlgorithm;
            }
        }

        [DispId(1)]
        public int HResult
        {
            get
            {
                return _StrongNameSignatureInformation.HResult;
            }
        }

        [DispId(2)]
        public bool IsValid
        {
            get
            {
                return _StrongNameSignatureInformation.IsValid;
            }
        }

        /// <summary>
        /// System.Security.Cryptography is not imported here, so AsymmetricAlgorithm resolves in
        /// the enclosing VallaRel namespaces, and the framework key is converted implicitly on
        /// return.
        /// </summary>
        [DispId(3)]
        public AsymmetricAlgorithm PublicKey
        {
            get
            {
                return _StrongNameSignatureInformation.PublicKey;
            }
        }

        [DispId(4)]
        public System.Security.Cryptography.SignatureVerificationResult VerificationResult
        {
            get
            {
                return _StrongNameSignatureInformation.VerificationResult;
            }
        }

        [DispId(5)]
        public override string ToString()
        {
            return _StrongNameSignatureInformation.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the framework type's Equals
        /// compares it with the wrapped instance.
        /// </summary>
        [DispId(6)]
        public override bool Equals(object obj)
        {
            return _StrongNameSignatureInformation.Equals(((ClrUtils.UnwrapObject(obj))));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _StrongNameSignatureInformation.Equals(((ClrUtils.UnwrapObject(obj))));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _StrongNameSignatureInformation.GetHashCode();
        }

        /// <summary>
        /// This hides object.GetType with new, so only calls made through this static type report
        /// the wrapped framework type. A call through an object reference gets the wrapper's own
        /// type.
        /// </summary>
        [DispId(9)]
        public new Type GetType()
        {
            return _StrongNameSignatureInformation.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType, so this returns the runtime type of the wrapper class
        /// itself.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            return _StrongNameSignatureInformation;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_StrongNameSignatureInformation);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_StrongNameSignatureInformation);
        }
    }
}
