/*
 * Exposes a WCF service-side credential through IClrObject. That credential holds the service's
 * own certificate and the settings used to authenticate client certificates. Every member forwards
 * to the one framework object held in the private field. Incoming arguments are unwrapped with
 * ClrUtils.UnwrapObject, and outgoing values are converted through implicit operators. The
 * Authentication getter hands out the nested client-certificate settings as an
 * X509ClientCertificateAuthentication wrapper, which forwards to the same framework settings
 * object. As a result, changes made through that wrapper reach this credential.
 */
using VallaRel.Common;
using System;
using System.ServiceModel.Security;
using System.Security.Cryptography.X509Certificates;

namespace VallaRel.ServiceModel.Security
{
    public class X509CertificateInitiatorServiceCredential : IClrObject
    {
        /// <summary>
        /// The only state. It is assigned once in the constructor and never reassigned, so the
        /// wrapper stays bound to one framework credential for its whole life.
        /// </summary>
        private System.ServiceModel.Security.X509CertificateInitiatorServiceCredential _X509CertificateInitiatorServiceCredential;
        public X509CertificateInitiatorServiceCredential(System.ServiceModel.Security.X509CertificateInitiatorServiceCredential x509CertificateInitiatorServiceCredential)
        {
            this._X509CertificateInitiatorServiceCredential = x509CertificateInitiatorServiceCredential;
        }

        public static implicit operator
          VallaRel.ServiceModel.Security.X509CertificateInitiatorServiceCredential(System.ServiceModel.Security.X509CertificateInitiatorServiceCredential x509CertificateInitiatorServiceCredential)
        {
            if (x509CertificateInitiatorServiceCredential != null)
                return new VallaRel.ServiceModel.Security.X509CertificateInitiatorServiceCredential(x509CertificateInitiatorServiceCredential);
            else
                return null;
        }

        /// <summary>
        /// Returns the held framework object itself rather than a copy, so edits made through
        /// either reference are visible through both.
        /// </summary>
        public static implicit operator
          System.ServiceModel.Security.X509CertificateInitiatorServiceCredential(VallaRel.ServiceModel.Security.X509CertificateInitiatorServiceCredential x509CertificateInitiatorServiceCredential)
        {
            if (x509CertificateInitiatorServiceCredential != null)
                return x509CertificateInitiatorServiceCredential._X509CertificateInitiatorServiceCredential;
            else
                return null;
        }

        public static implicit operator
          VallaRel.ServiceModel.Security.X509CertificateInitiatorServiceCredential(ClrObject rObject)
        {
            if (rObject != null)
                return new VallaRel.ServiceModel.Security.X509CertificateInitiatorServiceCredential((System.ServiceModel.Security.X509CertificateInitiatorServiceCredential)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Converts the inner framework credential, not this wrapper, so the resulting ClrObject
        /// refers to the WCF object directly.
        /// </summary>
        public static implicit operator
          ClrObject(VallaRel.ServiceModel.Security.X509CertificateInitiatorServiceCredential x509CertificateInitiatorServiceCredential)
        {
            if (x509CertificateInitiatorServiceCredential != null)
                return ClrUtils.AsClrObject(x509CertificateInitiatorServiceCredential._X509CertificateInitiatorServiceCredential);
            else
                return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 Certificate { get { return this._X509CertificateInitiatorServiceCredential.Certificate; } set { this._X509CertificateInitiatorServiceCredential.Certificate = value; } }

        /// <summary>
        /// Read-only because only the framework's settings object is exposed. Each get goes through
        /// the implicit operator of X509ClientCertificateAuthentication and allocates a fresh
        /// wrapper. Two reads therefore give different wrapper instances over the same settings, so
        /// comparing them by reference fails.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ServiceModel.Security.X509ClientCertificateAuthentication Authentication { get { return this._X509CertificateInitiatorServiceCredential.Authentication; } }

        [System.Runtime.InteropServices.DispId(2)]
        public void SetCertificate(string subjectName, System.Security.Cryptography.X509Certificates.StoreLocation storeLocation, System.Security.Cryptography.X509Certificates.StoreName storeName)
        {
            this._X509CertificateInitiatorServiceCredential.SetCertificate(subjectName, storeLocation, storeName);
        }

        /// <summary>
        /// Both find-value overloads unwrap findValue before the framework lookup. A caller whose
        /// argument is statically typed ClrObject binds to the overload below, and any other
        /// argument binds here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void SetCertificate(System.Security.Cryptography.X509Certificates.StoreLocation storeLocation, System.Security.Cryptography.X509Certificates.StoreName storeName, System.Security.Cryptography.X509Certificates.X509FindType findType, object findValue)
        {
            this._X509CertificateInitiatorServiceCredential.SetCertificate(storeLocation, storeName, findType, ClrUtils.UnwrapObject(findValue));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void SetCertificate(System.Security.Cryptography.X509Certificates.StoreLocation storeLocation, System.Security.Cryptography.X509Certificates.StoreName storeName, System.Security.Cryptography.X509Certificates.X509FindType findType, ClrObject findValue)
        {
            this._X509CertificateInitiatorServiceCredential.SetCertificate(storeLocation, storeName, findType, ClrUtils.UnwrapObject(findValue));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override string ToString()
        {
            return this._X509CertificateInitiatorServiceCredential.ToString();
        }

        /// <summary>
        /// Equality is decided by the framework object's Equals, compared against whatever
        /// ClrUtils.UnwrapObject returns for the argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            return this._X509CertificateInitiatorServiceCredential.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return this._X509CertificateInitiatorServiceCredential.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Delegates for the same reason as Equals, so the hash always follows the framework object
        /// rather than the wrapper instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            return this._X509CertificateInitiatorServiceCredential.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetType()
        {
            return this._X509CertificateInitiatorServiceCredential.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the raw field, the same reference the implicit conversion to the framework type
        /// yields. It can return null when the wrapper was built around null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return this._X509CertificateInitiatorServiceCredential;
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._X509CertificateInitiatorServiceCredential);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._X509CertificateInitiatorServiceCredential);
        }
    }
}
