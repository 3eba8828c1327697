/*
 * Wraps a WCF client credential that names the certificate the client presents, so it can be
 * reached through IClrObject and by late-bound callers. The single private field holds the
 * framework object, and every member forwards to it. Arguments are run through
 * ClrUtils.UnwrapObject on the way in, and results rely on implicit conversions on the way out.
 * Four implicit operators move values between this wrapper, the framework type and ClrObject, and
 * each maps null to null. The wrapper keeps no state of its own, so a change made through it is a
 * change to the framework object and is seen by anything else holding that object.
 */
using VallaRel.Common;
using System;
using System.ServiceModel.Security;
using System.Security.Cryptography.X509Certificates;

namespace VallaRel.ServiceModel.Security
{
    /// <summary>
    /// Members carry sequential DispId values starting at 0. Late-bound callers can depend on these
    /// numbers, so inserting a member in the middle or renumbering changes the identity of every
    /// member after it.
    /// </summary>
    public class X509CertificateInitiatorClientCredential : IClrObject
    {
        private System.ServiceModel.Security.X509CertificateInitiatorClientCredential _X509CertificateInitiatorClientCredential;
        /// <summary>
        /// Stores the argument without a null check. A wrapper built around null throws
        /// NullReferenceException from members that dereference the field, such as ToString or
        /// SetCertificate.
        /// </summary>
        public X509CertificateInitiatorClientCredential(System.ServiceModel.Security.X509CertificateInitiatorClientCredential x509CertificateInitiatorClientCredential)
        {
            this._X509CertificateInitiatorClientCredential = x509CertificateInitiatorClientCredential;
        }

        /// <summary>
        /// Every conversion allocates a new wrapper. Converting the same framework object twice
        /// gives two distinct wrapper instances that share one inner credential.
        /// </summary>
        public static implicit operator
          VallaRel.ServiceModel.Security.X509CertificateInitiatorClientCredential(System.ServiceModel.Security.X509CertificateInitiatorClientCredential x509CertificateInitiatorClientCredential)
        {
            if (x509CertificateInitiatorClientCredential != null)
                return new VallaRel.ServiceModel.Security.X509CertificateInitiatorClientCredential(x509CertificateInitiatorClientCredential);
            else
                return null;
        }

        public static implicit operator
          System.ServiceModel.Security.X509CertificateInitiatorClientCredential(VallaRel.ServiceModel.Security.X509CertificateInitiatorClientCredential x509CertificateInitiatorClientCredential)
        {
            if (x509CertificateInitiatorClientCredential != null)
                return x509CertificateInitiatorClientCredential._X509CertificateInitiatorClientCredential;
            else
                return null;
        }

        /// <summary>
        /// The unwrapped value is cast to the framework type. A ClrObject holding some other type
        /// throws InvalidCastException, and one that unwraps to null produces a wrapper around null
        /// rather than null.
        /// </summary>
        public static implicit operator
          VallaRel.ServiceModel.Security.X509CertificateInitiatorClientCredential(ClrObject rObject)
        {
            if (rObject != null)
                return new VallaRel.ServiceModel.Security.X509CertificateInitiatorClientCredential((System.ServiceModel.Security.X509CertificateInitiatorClientCredential)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator
          ClrObject(VallaRel.ServiceModel.Security.X509CertificateInitiatorClientCredential x509CertificateInitiatorClientCredential)
        {
            if (x509CertificateInitiatorClientCredential != null)
                return ClrUtils.AsClrObject(x509CertificateInitiatorClientCredential._X509CertificateInitiatorClientCredential);
            else
                return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 Certificate { get { return this._X509CertificateInitiatorClientCredential.Certificate; } set { this._X509CertificateInitiatorClientCredential.Certificate = value; } }

        [System.Runtime.InteropServices.DispId(1)]
        public void SetCertificate(string subjectName, System.Security.Cryptography.X509Certificates.StoreLocation storeLocation, System.Security.Cryptography.X509Certificates.StoreName storeName)
        {
            this._X509CertificateInitiatorClientCredential.SetCertificate(subjectName, storeLocation, storeName);
        }

        /// <summary>
        /// findValue passes through ClrUtils.UnwrapObject first, so the framework search receives
        /// the unwrapped value to match against the chosen X509FindType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void SetCertificate(System.Security.Cryptography.X509Certificates.StoreLocation storeLocation, System.Security.Cryptography.X509Certificates.StoreName storeName, System.Security.Cryptography.X509Certificates.X509FindType findType, object findValue)
        {
            this._X509CertificateInitiatorClientCredential.SetCertificate(storeLocation, storeName, findType, ClrUtils.UnwrapObject(findValue));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void SetCertificate(System.Security.Cryptography.X509Certificates.StoreLocation storeLocation, System.Security.Cryptography.X509Certificates.StoreName storeName, System.Security.Cryptography.X509Certificates.X509FindType findType, ClrObject findValue)
        {
            this._X509CertificateInitiatorClientCredential.SetCertificate(storeLocation, storeName, findType, ClrUtils.UnwrapObject(findValue));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return this._X509CertificateInitiatorClientCredential.ToString();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return this._X509CertificateInitiatorClientCredential.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return this._X509CertificateInitiatorClientCredential.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return this._X509CertificateInitiatorClientCredential.GetHashCode();
        }

        /// <summary>
        /// Declared without override, so it hides object.GetType only for callers that see this
        /// class. It reports the framework object's runtime type, while a call through an object
        /// reference still reports the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        {
            return this._X509CertificateInitiatorClientCredential.GetType();
        }

        /// <summary>
        /// base.GetType() reports the wrapper class itself, which is the reverse of what GetType
        /// above returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return this._X509CertificateInitiatorClientCredential;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._X509CertificateInitiatorClientCredential);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._X509CertificateInitiatorClientCredential);
        }
    }
}
