/*
 * Wraps a framework TripleDesSecurityAlgorithmSuite and forwards its read-only defaults and its
 * support checks to the single instance it holds. A wrapper can be built around an existing suite,
 * around a freshly created framework suite, or from a SecurityAlgorithmSuite through UnWrap, and
 * AsSecurityAlgorithmSuite goes the other way through Wrap. Every answer comes from the wrapped
 * suite, because the wrapper keeps no settings and adds no checks of its own. Conversions with the
 * framework type and ClrObject map null to null.
 */
using System.ServiceModel.Security;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Security
{
    public class TripleDesSecurityAlgorithmSuite : IClrObject
    {
        /// <summary>
        /// This is set once by a constructor and never reassigned, and all members read through it.
        /// </summary>
        private System.ServiceModel.Security.TripleDesSecurityAlgorithmSuite _TripleDesSecurityAlgorithmSuite;

        public TripleDesSecurityAlgorithmSuite(System.ServiceModel.Security.TripleDesSecurityAlgorithmSuite tripleDesSecurityAlgorithmSuite) => _TripleDesSecurityAlgorithmSuite = tripleDesSecurityAlgorithmSuite;

        /// <summary>
        /// This builds a new framework suite with the framework's defaults, so the inner object is
        /// shared with no one until it is unwrapped or converted.
        /// </summary>
        public TripleDesSecurityAlgorithmSuite() : this(new System.ServiceModel.Security.TripleDesSecurityAlgorithmSuite()) { }

        /// <summary>
        /// This relies on UnWrap yielding a TripleDesSecurityAlgorithmSuite, which the first
        /// constructor then stores as it is, without copying.
        /// </summary>
        public TripleDesSecurityAlgorithmSuite(SecurityAlgorithmSuite securityalgorithmsuite) : this(securityalgorithmsuite.UnWrap<System.ServiceModel.Security.TripleDesSecurityAlgorithmSuite>()) { }

        public static implicit operator TripleDesSecurityAlgorithmSuite(System.ServiceModel.Security.TripleDesSecurityAlgorithmSuite tripleDesSecurityAlgorithmSuite)
        { if (tripleDesSecurityAlgorithmSuite != null) return new TripleDesSecurityAlgorithmSuite(tripleDesSecurityAlgorithmSuite); return null; }

        public static implicit operator System.ServiceModel.Security.TripleDesSecurityAlgorithmSuite(TripleDesSecurityAlgorithmSuite tripleDesSecurityAlgorithmSuite)
        { if (tripleDesSecurityAlgorithmSuite != null) return tripleDesSecurityAlgorithmSuite._TripleDesSecurityAlgorithmSuite; return null; }

        /// <summary>
        /// An unwrapped value of any other suite type fails the explicit cast with
        /// InvalidCastException.
        /// </summary>
        public static implicit operator TripleDesSecurityAlgorithmSuite(ClrObject rObject)
        { if (rObject != null) return new TripleDesSecurityAlgorithmSuite((System.ServiceModel.Security.TripleDesSecurityAlgorithmSuite)rObject.UnwrapObject()); return null; }

        public static implicit operator ClrObject(TripleDesSecurityAlgorithmSuite tripleDesSecurityAlgorithmSuite)
        { if (tripleDesSecurityAlgorithmSuite != null) return tripleDesSecurityAlgorithmSuite._TripleDesSecurityAlgorithmSuite.AsClrObject(); return null; }

        [System.Runtime.InteropServices.DispId(0)]
        public string DefaultCanonicalizationAlgorithm => _TripleDesSecurityAlgorithmSuite.DefaultCanonicalizationAlgorithm;

        [System.Runtime.InteropServices.DispId(1)]
        public string DefaultDigestAlgorithm => _TripleDesSecurityAlgorithmSuite.DefaultDigestAlgorithm;

        [System.Runtime.InteropServices.DispId(2)]
        public string DefaultEncryptionAlgorithm => _TripleDesSecurityAlgorithmSuite.DefaultEncryptionAlgorithm;

        [System.Runtime.InteropServices.DispId(3)]
        public int DefaultEncryptionKeyDerivationLength => _TripleDesSecurityAlgorithmSuite.DefaultEncryptionKeyDerivationLength;

        [System.Runtime.InteropServices.DispId(4)]
        public string DefaultSymmetricKeyWrapAlgorithm => _TripleDesSecurityAlgorithmSuite.DefaultSymmetricKeyWrapAlgorithm;

        [System.Runtime.InteropServices.DispId(5)]
        public string DefaultAsymmetricKeyWrapAlgorithm => _TripleDesSecurityAlgorithmSuite.DefaultAsymmetricKeyWrapAlgorithm;

        [System.Runtime.InteropServices.DispId(6)]
        public string DefaultSymmetricSignatureAlgorithm => _TripleDesSecurityAlgorithmSuite.DefaultSymmetricSignatureAlgorithm;

        [System.Runtime.InteropServices.DispId(7)]
        public string DefaultAsymmetricSignatureAlgorithm => _TripleDesSecurityAlgorithmSuite.DefaultAsymmetricSignatureAlgorithm;

        [System.Runtime.InteropServices.DispId(8)]
        public int DefaultSignatureKeyDerivationLength => _TripleDesSecurityAlgorithmSuite.DefaultSignatureKeyDerivationLength;

        [System.Runtime.InteropServices.DispId(9)]
        public int DefaultSymmetricKeyLength => _TripleDesSecurityAlgorithmSuite.DefaultSymmetricKeyLength;

        /// <summary>
        /// The length is in bits, and the wrapped suite's verdict is returned unchanged. The
        /// wrapper imposes no range of its own, so zero or negative lengths are passed through as
        /// given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public bool IsSymmetricKeyLengthSupported(int length) => _TripleDesSecurityAlgorithmSuite.IsSymmetricKeyLengthSupported(length);

        [System.Runtime.InteropServices.DispId(11)]
        public bool IsAsymmetricKeyLengthSupported(int length) => _TripleDesSecurityAlgorithmSuite.IsAsymmetricKeyLengthSupported(length);

        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString() => _TripleDesSecurityAlgorithmSuite.ToString();

        /// <summary>
        /// Each algorithm check forwards the URI exactly as received, so the framework suite alone
        /// decides how null or an unknown string is handled.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public bool IsCanonicalizationAlgorithmSupported(string algorithm) => _TripleDesSecurityAlgorithmSuite.IsCanonicalizationAlgorithmSupported(algorithm);

        [System.Runtime.InteropServices.DispId(14)]
        public bool IsDigestAlgorithmSupported(string algorithm) => _TripleDesSecurityAlgorithmSuite.IsDigestAlgorithmSupported(algorithm);

        [System.Runtime.InteropServices.DispId(15)]
        public bool IsEncryptionAlgorithmSupported(string algorithm) => _TripleDesSecurityAlgorithmSuite.IsEncryptionAlgorithmSupported(algorithm);

        [System.Runtime.InteropServices.DispId(16)]
        public bool IsEncryptionKeyDerivationAlgorithmSupported(string algorithm) => _TripleDesSecurityAlgorithmSuite.IsEncryptionKeyDerivationAlgorithmSupported(algorithm);

        [System.Runtime.InteropServices.DispId(17)]
        public bool IsSymmetricKeyWrapAlgorithmSupported(string algorithm) => _TripleDesSecurityAlgorithmSuite.IsSymmetricKeyWrapAlgorithmSupported(algorithm);

        [System.Runtime.InteropServices.DispId(18)]
        public bool IsAsymmetricKeyWrapAlgorithmSupported(string algorithm) => _TripleDesSecurityAlgorithmSuite.IsAsymmetricKeyWrapAlgorithmSupported(algorithm);

        [System.Runtime.InteropServices.DispId(19)]
        public bool IsSymmetricSignatureAlgorithmSupported(string algorithm) => _TripleDesSecurityAlgorithmSuite.IsSymmetricSignatureAlgorithmSupported(algorithm);

        [System.Runtime.InteropServices.DispId(20)]
        public bool IsAsymmetricSignatureAlgorithmSupported(string algorithm) => _TripleDesSecurityAlgorithmSuite.IsAsymmetricSignatureAlgorithmSupported(algorithm);

        [System.Runtime.InteropServices.DispId(21)]
        public bool IsSignatureKeyDerivationAlgorithmSupported(string algorithm) => _TripleDesSecurityAlgorithmSuite.IsSignatureKeyDerivationAlgorithmSupported(algorithm);

        /// <summary>
        /// The argument goes through UnwrapObject first, so the comparison is made by the wrapped
        /// suite's own Equals against that unwrapped value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public override bool Equals(object obj) => _TripleDesSecurityAlgorithmSuite.Equals(obj.UnwrapObject());

        [System.Runtime.InteropServices.DispId(23)]
        public bool Equals(ClrObject obj) => _TripleDesSecurityAlgorithmSuite.Equals(obj.UnwrapObject());

        [System.Runtime.InteropServices.DispId(24)]
        public override int GetHashCode() => _TripleDesSecurityAlgorithmSuite.GetHashCode();

        [System.Runtime.InteropServices.DispId(25)]
        public SecurityAlgorithmSuite AsSecurityAlgorithmSuite() => _TripleDesSecurityAlgorithmSuite.Wrap<SecurityAlgorithmSuite>();

        [System.Runtime.InteropServices.DispId(26)]
        public Type GetType() => (Type)_TripleDesSecurityAlgorithmSuite.GetType();

        /// <summary>
        /// base.GetType() runs on this wrapper, so this returns the wrapper class, while GetType
        /// returns the framework suite's class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public Type GetWrappedType() => (Type)base.GetType();

        /// <summary>
        /// This returns the inner suite itself, the same reference that the implicit conversion to
        /// the framework type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public object Unwrap() => _TripleDesSecurityAlgorithmSuite;

        [System.Runtime.InteropServices.DispId(29)]
        public VallaRel.IntPtr AsPointer() => _TripleDesSecurityAlgorithmSuite.AsPointer();

        [System.Runtime.InteropServices.DispId(30)]
        public ClrObject AsClrObject() => _TripleDesSecurityAlgorithmSuite.AsClrObject();
    }
}
