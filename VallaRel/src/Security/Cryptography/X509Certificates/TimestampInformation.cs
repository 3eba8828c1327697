using VallaRel.Common;
using System.Security.Cryptography.X509Certificates;
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
namespace VallaRel.Security.Cryptography.X509Certificates
{
    /// <summary>
    /// Wrapper class for <c>System.Security.Cryptography.X509Certificates.TimestampInformation</c>
    /// Represents timestamping information from an ASN.1 Cryptographic Message Syntax
    /// (CMS) blob. 
    /// </summary>
    public class TimestampInformation : IClrObject
    {
        /// <summary>
        /// The wrapped <c>TimestampInformation</c> instance
        /// </summary>
        private System.Security.Cryptography.X509Certificates.TimestampInformation _TimestampInformation;

#region C#-only interface

        /// <summary>
        /// Create a wrapped <c>TimestampInformation</c>
        /// </summary>
        /// <param name="timestampInformation"><c>TimestampInformation</c> instance to wrap</param>
        public TimestampInformation(System.Security.Cryptography.X509Certificates.TimestampInformation timestampInformation)
        {
            // The reference is stored without a null check; a null is noticed only on the first
            // property read.
            _TimestampInformation = timestampInformation;
        }
        
        /// <summary>
        /// Implicitly convert to a <c>TimestampInformation</c>
        /// </summary>
        /// <param name="timestampInformation"><c>TimestampInformation</c> instance to wrap</param>
        /// <returns>wrapped <c>TimestampInformation</c></returns>
        public static implicit operator TimestampInformation(System.Security.Cryptography.X509Certificates.TimestampInformation timestampInformation)
        {
            // Null maps to null, so a missing timestamp stays testable as null on the host side.
            return (timestampInformation == null ) ? null : new TimestampInformation(timestampInformation);
        }
        
        /// <summary>
        /// Implicitly convert the <c>TimestampInformation</c> wrapper to the wrapped instance
        /// of <c>System.Security.Cryptography.X509Certificates.TimestampInformation</c>. This conversion might fail
        /// because the wrapper class does not permit further wrapping.
        /// </summary>
        /// <param name="timestampInformation"><c>TimestampInformation</c> to convert</param>
        /// <returns>raw <c></c> unwrapped instance</returns>
        public static implicit operator System.Security.Cryptography.X509Certificates.TimestampInformation(TimestampInformation timestampInformation)
        {
            // Returns the same inner instance, not a copy.
            return (timestampInformation == null ) ? null : timestampInformation._TimestampInformation;
        }

        /// <summary>
        /// Implicitly convert from a ClrObject to a <c>TimestampInformation</c>
        /// </summary>
        /// <param name="rObject">ClrObject to convert</param>
        /// <returns><c>TimestampInformation</c> instance</returns>
        public static implicit operator TimestampInformation(ClrObject rObject)
        {
            // Throws InvalidCastException if the ClrObject holds a different type.
            return (rObject == null) ? null : new TimestampInformation((System.Security.Cryptography.X509Certificates.TimestampInformation)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Implicitly convert to ClrObject from a <c>TimestampInformation</c>
        /// </summary>
        /// <param name="timestampInformation"><c>TimestampInformation)</c></param>
        /// <returns>ClrObject instance</returns>
        public static implicit operator ClrObject(TimestampInformation timestampInformation)
        {
            // Wraps the inner object, so a later unwrap returns the framework instance.
            return (timestampInformation == null ) ? null : ClrUtils.AsClrObject(timestampInformation._TimestampInformation);
        }


#endregion

        /// <summary>
        /// This class exposes no public constructor without an argument; instances only come from
        /// wrapping an existing framework object.
        /// </summary>
        [DispId(0)]
        public string HashAlgorithm {
            get {
                return _TimestampInformation.HashAlgorithm;
            }
        }

        [DispId(1)]
        public int HResult {
            get {
                return _TimestampInformation.HResult;
            }
        }

        [DispId(2)]
        public bool IsValid {
            get {
                return _TimestampInformation.IsValid;
            }
        }

        [DispId(3)]
        public VallaRel.Security.Cryptography.X509Certificates.X509Chain SignatureChain {
            get {
                // Each read builds a new chain wrapper around whatever the inner property returns,
                // so two reads give two distinct wrapper objects.
                return (VallaRel.Security.Cryptography.X509Certificates.X509Chain)_TimestampInformation.SignatureChain;
            }
        }

        [DispId(4)]
        public VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 SigningCertificate {
            get {
                return (VallaRel.Security.Cryptography.X509Certificates.X509Certificate2)_TimestampInformation.SigningCertificate;
            }
        }

        [DispId(5)]
        public System.DateTime Timestamp {
            get {
                return _TimestampInformation.Timestamp;
            }
        }

        [DispId(6)]
        public System.Security.Cryptography.SignatureVerificationResult VerificationResult {
            get {
                return _TimestampInformation.VerificationResult;
            }
        }

        [DispId(7)]
        public override string ToString() {
            return _TimestampInformation.ToString();
        }

        [DispId(8)]
        public override bool Equals(object obj) {
            // The argument is unwrapped, so equality is decided by the inner objects.
            return _TimestampInformation.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(ClrObject obj) {
            return _TimestampInformation.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public override int GetHashCode() {
            return _TimestampInformation.GetHashCode();
        }

        #region Base members

        /// <summary>
        /// Returns the runtime type of the underlying object
        /// </summary>
        /// <returns>underlying <c>Type</c></returns>
        [DispId(11)]
        public VallaRel.Type GetType() {
            // Hides object.GetType and reports the wrapped framework type.
            return (VallaRel.Type)_TimestampInformation.GetType();
        }

        /// <summary>
        /// Returns the runtime type of the object that supports forwarding
        /// </summary>
        /// <returns><c>TimestampInformation</c> instance</returns>
        [DispId(12)]
        public VallaRel.Type GetWrappedType() {
            // base.GetType() gives the wrapper's own runtime type.
            return (VallaRel.Type)base.GetType();
        }

        /// <summary>
        /// Retrieve the underlying wrapped class
        /// </summary>
        /// <returns><c>System.Security.Cryptography.X509Certificates.TimestampInformation</c> instance</returns>
        [DispId(13)]
        public object Unwrap()
        {
            return this._TimestampInformation;
        }

        /// <summary>
        /// Pointer to the underlying Clr object
        /// </summary>
        /// <returns><c>IntPtr</c> pointer</returns>
        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._TimestampInformation);
        }

        /// <summary>
        /// Create a <c>ClrObject</c> for the underlying <c>TimestampInformation</c> instance
        /// </summary>
        /// <returns>ClrObject</returns>
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._TimestampInformation);
        }

        #endregion
    } // class
}
