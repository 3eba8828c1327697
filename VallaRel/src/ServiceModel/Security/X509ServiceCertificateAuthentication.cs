/*
 * Wraps the WCF settings that decide how a client validates service certificates, for use through
 * IClrObject. Instances come from X509CertificateRecipientClientCredential's Authentication and
 * SslCertificateAuthentication getters, or are created fresh with the parameterless constructor
 * and then assigned to SslCertificateAuthentication. Every property forwards to the framework
 * object in the private field. Implicit operators convert between this wrapper, the framework type
 * and ClrObject, returning null for null.
 */
using VallaRel.Common;
using System;
using System.IdentityModel.Selectors;
using System.Security.Cryptography.X509Certificates;

namespace VallaRel.ServiceModel.Security
{
    public class X509ServiceCertificateAuthentication : IClrObject
    {
        private System.ServiceModel.Security.X509ServiceCertificateAuthentication _X509ServiceCertificateAuthentication;
        /// <summary>
        /// Adopts an existing framework object by reference without a null check. A null argument
        /// makes later property access throw NullReferenceException.
        /// </summary>
        public X509ServiceCertificateAuthentication(System.ServiceModel.Security.X509ServiceCertificateAuthentication x509ServiceCertificateAuthentication)
        {
            this._X509ServiceCertificateAuthentication = x509ServiceCertificateAuthentication;
        }

        /// <summary>
        /// Creates a new framework settings object, so the wrapper owns settings that no credential
        /// uses until they are assigned somewhere.
        /// </summary>
        public X509ServiceCertificateAuthentication()
        {
            this._X509ServiceCertificateAuthentication = new System.ServiceModel.Security.X509ServiceCertificateAuthentication();
        }

        /// <summary>
        /// Allocates a new wrapper on every conversion. Repeated reads of a credential's settings
        /// give separate wrappers over the same framework object.
        /// </summary>
        public static implicit operator
          VallaRel.ServiceModel.Security.X509ServiceCertificateAuthentication(System.ServiceModel.Security.X509ServiceCertificateAuthentication x509ServiceCertificateAuthentication)
        {
            if (x509ServiceCertificateAuthentication != null)
                return new VallaRel.ServiceModel.Security.X509ServiceCertificateAuthentication(x509ServiceCertificateAuthentication);
            else
                return null;
        }

        public static implicit operator
          System.ServiceModel.Security.X509ServiceCertificateAuthentication(VallaRel.ServiceModel.Security.X509ServiceCertificateAuthentication x509ServiceCertificateAuthentication)
        {
            if (x509ServiceCertificateAuthentication != null)
                return x509ServiceCertificateAuthentication._X509ServiceCertificateAuthentication;
            else
                return null;
        }

        /// <summary>
        /// Casts the unwrapped value to the framework type. A mismatched type throws
        /// InvalidCastException, and an unwrapped null yields a wrapper around null.
        /// </summary>
        public static implicit operator
          VallaRel.ServiceModel.Security.X509ServiceCertificateAuthentication(ClrObject rObject)
        {
            if (rObject != null)
                return new VallaRel.ServiceModel.Security.X509ServiceCertificateAuthentication((System.ServiceModel.Security.X509ServiceCertificateAuthentication)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator
          ClrObject(VallaRel.ServiceModel.Security.X509ServiceCertificateAuthentication x509ServiceCertificateAuthentication)
        {
            if (x509ServiceCertificateAuthentication != null)
                return ClrUtils.AsClrObject(x509ServiceCertificateAuthentication._X509ServiceCertificateAuthentication);
            else
                return null;
        }

        /// <summary>
        /// In WCF, Custom routes validation to CustomCertificateValidator. Other modes use the
        /// trust store and revocation settings below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.ServiceModel.Security.X509CertificateValidationMode CertificateValidationMode { get { return this._X509ServiceCertificateAuthentication.CertificateValidationMode; } set { this._X509ServiceCertificateAuthentication.CertificateValidationMode = value; } }

        [System.Runtime.InteropServices.DispId(1)]
        public System.Security.Cryptography.X509Certificates.X509RevocationMode RevocationMode { get { return this._X509ServiceCertificateAuthentication.RevocationMode; } set { this._X509ServiceCertificateAuthentication.RevocationMode = value; } }

        [System.Runtime.InteropServices.DispId(2)]
        public System.Security.Cryptography.X509Certificates.StoreLocation TrustedStoreLocation { get { return this._X509ServiceCertificateAuthentication.TrustedStoreLocation; } set { this._X509ServiceCertificateAuthentication.TrustedStoreLocation = value; } }

        /// <summary>
        /// Getter and setter each depend on an implicit conversion between the framework validator
        /// type and VallaRel's validator type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.IdentityModel.Selectors.X509CertificateValidator CustomCertificateValidator { get { return this._X509ServiceCertificateAuthentication.CustomCertificateValidator; } set { this._X509ServiceCertificateAuthentication.CustomCertificateValidator = value; } }

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return this._X509ServiceCertificateAuthentication.ToString();
        }

        /// <summary>
        /// Defers to the framework object's Equals, comparing it with the argument after
        /// ClrUtils.UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            return this._X509ServiceCertificateAuthentication.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return this._X509ServiceCertificateAuthentication.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return this._X509ServiceCertificateAuthentication.GetHashCode();
        }

        /// <summary>
        /// Hides object.GetType only for callers typed as this class. It then returns the wrapped
        /// framework type, while GetWrappedType returns the wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Type GetType()
        {
            return this._X509ServiceCertificateAuthentication.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the field itself, which is the object a credential keeps using after this
        /// wrapper is assigned to it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return this._X509ServiceCertificateAuthentication;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._X509ServiceCertificateAuthentication);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._X509ServiceCertificateAuthentication);
        }
    }
}
