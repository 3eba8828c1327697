/*
 * Wraps a WCF service credential for an X509 recipient certificate so late-bound callers can set
 * the certificate directly or have it found by subject name or by a store search. The wrapper
 * holds one credential and forwards every member, converting the certificate between VallaRel and
 * System types and unwrapping search values before the lookup. Conversions are defined to and from
 * both the System credential and ClrObject, with null mapping to null in each.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;
using SysObject = System.Object;

namespace VallaRel.ServiceModel.Security
{
    public class X509CertificateRecipientServiceCredential : IClrObject
    {

        /// <summary>
        /// The wrapped credential, which no member checks for null.
        /// </summary>
        private System.ServiceModel.Security.X509CertificateRecipientServiceCredential _X509CertificateRecipientServiceCredential;

        #region Constructors

        public X509CertificateRecipientServiceCredential(
            System.ServiceModel.Security.X509CertificateRecipientServiceCredential x509CertificateRecipientServiceCredential)
        {

            _X509CertificateRecipientServiceCredential = x509CertificateRecipientServiceCredential;

        }
        #endregion

        #region operators
        public static implicit operator X509CertificateRecipientServiceCredential(
            System.ServiceModel.Security.X509CertificateRecipientServiceCredential x509CertificateRecipientServiceCredential)
        {

            if (x509CertificateRecipientServiceCredential != null)

                return new X509CertificateRecipientServiceCredential(x509CertificateRecipientServiceCredential);

            return null;

        }

        public static implicit operator System.ServiceModel.Security.X509CertificateRecipientServiceCredential(
            X509CertificateRecipientServiceCredential x509CertificateRecipientServiceCredential)
        {

            if (x509CertificateRecipientServiceCredential != null)

                return x509CertificateRecipientServiceCredential._X509CertificateRecipientServiceCredential;

            return null;

        }

        public static implicit operator X509CertificateRecipientServiceCredential(ClrObject rObject)
        {

            if (rObject != null)
            {

                var token = ClrUtils.UnwrapObject(rObject);

                // The unwrapped object is cast directly, so a ClrObject holding another type
                // throws InvalidCastException.
                return new X509CertificateRecipientServiceCredential(
                    (System.ServiceModel.Security.X509CertificateRecipientServiceCredential)token);

            }

            return null;
        }

        public static implicit operator ClrObject(
            X509CertificateRecipientServiceCredential x509CertificateRecipientServiceCredential)
        {

            if (x509CertificateRecipientServiceCredential != null) return ClrUtils.AsClrObject(x509CertificateRecipientServiceCredential._X509CertificateRecipientServiceCredential);

            return null;

        }
        #endregion

        #region Public Members
        [DispId(0)]
        public VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 Certificate
        {
            // Reading and writing convert between the VallaRel certificate wrapper and the System
            // X509Certificate2 that the credential stores.
            get => _X509CertificateRecipientServiceCredential.Certificate;
            set => _X509CertificateRecipientServiceCredential.Certificate = value;
        }

        /// <summary>
        /// No store location or store name is passed, so the wrapped single-argument overload
        /// decides where to look.
        /// </summary>
        [DispId(1)]
        public void SetCertificate(string subjectName)
        {
            _X509CertificateRecipientServiceCredential.SetCertificate(subjectName);
        }

        [DispId(2)]
        public void SetCertificate(
            string subjectName, 
            System.Security.Cryptography.X509Certificates.StoreLocation storeLocation, 
            System.Security.Cryptography.X509Certificates.StoreName storeName)
        {
            _X509CertificateRecipientServiceCredential.SetCertificate(subjectName, storeLocation, storeName);
        } 

        /// <summary>
        /// findValue is unwrapped before the search, so a value passed in wrapped form is matched
        /// as the underlying object. DispId 4 does the same for a ClrObject argument.
        /// </summary>
        [DispId(3)]
        public void SetCertificate(
            System.Security.Cryptography.X509Certificates.StoreLocation storeLocation, 
            System.Security.Cryptography.X509Certificates.StoreName storeName, 
            System.Security.Cryptography.X509Certificates.X509FindType findType, 
            SysObject findValue)
        {
            _X509CertificateRecipientServiceCredential.SetCertificate(storeLocation, storeName, findType, ClrUtils.UnwrapObject(findValue));
        }

        [DispId(4)]
        public void SetCertificate(
            System.Security.Cryptography.X509Certificates.StoreLocation storeLocation, 
            System.Security.Cryptography.X509Certificates.StoreName storeName, 
            System.Security.Cryptography.X509Certificates.X509FindType findType, 
            ClrObject findValue)
        {
            _X509CertificateRecipientServiceCredential.SetCertificate(storeLocation, storeName, findType, ClrUtils.UnwrapObject(findValue));
        }

        [DispId(5)]
        public override string ToString()
        {
            return _X509CertificateRecipientServiceCredential.ToString();
        }

        /// <summary>
        /// Both Equals overloads unwrap the argument so the comparison is made against the
        /// underlying credential. GetHashCode delegates to the same object, which keeps hashing
        /// consistent with equality.
        /// </summary>
        [DispId(6)]
        public override bool Equals(SysObject obj)
        {
            return _X509CertificateRecipientServiceCredential.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _X509CertificateRecipientServiceCredential.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _X509CertificateRecipientServiceCredential.GetHashCode();
        }

        [DispId(9)]
        public Type GetType()
        {
            return _X509CertificateRecipientServiceCredential.GetType();
        }

        /// <summary>
        /// Returns this wrapper's own type, while GetType above returns the wrapped credential's
        /// type.
        /// </summary>
        [DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the credential instance this wrapper holds, so changes made through it are also
        /// seen through the wrapper.
        /// </summary>
        [DispId(11)]
        public SysObject Unwrap()
        {
            return _X509CertificateRecipientServiceCredential;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_X509CertificateRecipientServiceCredential);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_X509CertificateRecipientServiceCredential);
        }
        #endregion

    }
}
