/*
 * Wraps a System.Security.Cryptography.X509Certificates.AuthenticodeSignatureInformation behind
 * IClrObject so it can be used through numbered dispatch ids. A private field keeps the framework
 * instance, and every read-only property, equality, hashing and string call is forwarded to it.
 * Four implicit conversions link the wrapper with the framework type and with ClrObject in both
 * directions, and null always converts to null. Unwrap, AsPointer and AsClrObject hand the inner
 * instance back out, directly or through ClrUtils.
 */
using VallaRel.Common;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace VallaRel.Security.Cryptography.X509Certificates
{
    public class AuthenticodeSignatureInformation : IClrObject
    {
        /// <summary>
        /// The constructor stores this without checking it, and no member tests it before use. A
        /// wrapper holding null therefore fails with NullReferenceException on the first property
        /// or method call.
        /// </summary>
        private System.Security.Cryptography.X509Certificates.AuthenticodeSignatureInformation _AuthenticodeSignatureInformation;

        public AuthenticodeSignatureInformation(System.Security.Cryptography.X509Certificates.AuthenticodeSignatureInformation authenticodeSignatureInformation)
        {
            _AuthenticodeSignatureInformation = authenticodeSignatureInformation;
        }

        public static implicit operator AuthenticodeSignatureInformation(System.Security.Cryptography.X509Certificates.AuthenticodeSignatureInformation authenticodeSignatureInformation)
        {
            if (authenticodeSignatureInformation != null)
                return new AuthenticodeSignatureInformation(authenticodeSignatureInformation);
            else
                return null;
        }

        public static implicit operator System.Security.Cryptography.X509Certificates.AuthenticodeSignatureInformation(AuthenticodeSignatureInformation authenticodeSignatureInformation)
        {
            if (authenticodeSignatureInformation != null)
                return authenticodeSignatureInformation._AuthenticodeSignatureInformation;
            else
                return null;
        }

        /// <summary>
        /// ClrUtils.UnwrapObject yields an object that is cast to the framework type. A ClrObject
        /// that holds some other type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator AuthenticodeSignatureInformation(ClrObject rObject)
        {
            if (rObject != null)
                return new AuthenticodeSignatureInformation(
                    (System.Security.Cryptography.X509Certificates.AuthenticodeSignatureInformation)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(AuthenticodeSignatureInformation authenticodeSignatureInformation)
        {
            if (authenticodeSignatureInformation != null)
                return ClrUtils.AsClrObject(authenticodeSignatureInformation._AuthenticodeSignatureInformation);
            else
                return null;
        }

        /// <summary>
        /// Dispatch ids go from 0 to 17 in the order the members appear, so inserting or reordering
        /// a member shifts the ids that existing late-bound callers use.
        /// </summary>
        [DispId(0)]
        public string Description
        {
            get
            {
                return _AuthenticodeSignatureInformation.Description;
            }
        }

        [DispId(1)]
        public Uri DescriptionUrl
        {
            get
            {
                return _AuthenticodeSignatureInformation.DescriptionUrl;
            }
        }

        [DispId(2)]
        public string HashAlgorithm
        {
            get
            {
                return _AuthenticodeSignatureInformation.HashAlgorithm;
            }
        }

        [DispId(3)]
        public int HResult
        {
            get
            {
                return _AuthenticodeSignatureInformation.HResult;
            }
        }

        /// <summary>
        /// X509Chain is unqualified. C# looks it up in the enclosing VallaRel namespaces before the
        /// imported System namespaces, so a type of that name under VallaRel would be returned
        /// here, through an implicit conversion.
        /// </summary>
        [DispId(4)]
        public X509Chain SignatureChain
        {
            get
            {
                return _AuthenticodeSignatureInformation.SignatureChain;
            }
        }

        [DispId(5)]
        public X509Certificate2 SigningCertificate
        {
            get
            {
                return _AuthenticodeSignatureInformation.SigningCertificate;
            }
        }

        [DispId(6)]
        public TimestampInformation Timestamp
        {
            get
            {
                return _AuthenticodeSignatureInformation.Timestamp;
            }
        }

        /// <summary>
        /// The full qualification pins this to the framework enum, whatever types the enclosing
        /// VallaRel namespaces declare. The value is passed through unchanged.
        /// </summary>
        [DispId(7)]
        public System.Security.Cryptography.X509Certificates.TrustStatus TrustStatus
        {
            get
            {
                return _AuthenticodeSignatureInformation.TrustStatus;
            }
        }

        [DispId(8)]
        public System.Security.Cryptography.SignatureVerificationResult VerificationResult
        {
            get
            {
                return _AuthenticodeSignatureInformation.VerificationResult;
            }
        }

        [DispId(9)]
        public override string ToString()
        {
            return _AuthenticodeSignatureInformation.ToString();
        }

        /// <summary>
        /// Before the wrapped object's own Equals decides the result, the argument is first reduced
        /// by ClrUtils.UnwrapObject.
        /// </summary>
        [DispId(10)]
        public override bool Equals(object obj)
        {
            return _AuthenticodeSignatureInformation.Equals(((ClrUtils.UnwrapObject(obj))));
        }

        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _AuthenticodeSignatureInformation.Equals(((ClrUtils.UnwrapObject(obj))));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return _AuthenticodeSignatureInformation.GetHashCode();
        }

        /// <summary>
        /// Because new only hides object.GetType, the wrapped framework type comes back only when
        /// the call is bound through this class. Through an object reference, object.GetType runs
        /// and reports the wrapper.
        /// </summary>
        [DispId(13)]
        public new Type GetType()
        {
            return _AuthenticodeSignatureInformation.GetType();
        }

        /// <summary>
        /// This calls object.GetType on the wrapper, so it yields this wrapper class rather than
        /// the framework type it holds.
        /// </summary>
        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return _AuthenticodeSignatureInformation;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AuthenticodeSignatureInformation);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AuthenticodeSignatureInformation);
        }
    }
}
