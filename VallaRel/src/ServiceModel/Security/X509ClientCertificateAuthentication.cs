/*
 * Wraps the WCF settings that decide how a service validates client certificates, for use through
 * IClrObject. An instance of this wrapper is handed out by
 * X509CertificateInitiatorServiceCredential.Authentication. Every property forwards its get and
 * set to the framework object in the private field, so changes made here change the service
 * credential that owns that object. Implicit operators convert to and from the framework type and
 * ClrObject, and each keeps null as null.
 */
using VallaRel.Common;
using System;
using System.IdentityModel.Selectors;
using System.Security.Cryptography.X509Certificates;

namespace VallaRel.ServiceModel.Security
{
    /// <summary>
    /// No public parameterless constructor exists, so an instance can only come from an existing
    /// framework object, directly or through a conversion.
    /// </summary>
    public class X509ClientCertificateAuthentication : IClrObject
    {
        /// <summary>
        /// The framework object that every property and method reads and writes. This wrapper keeps
        /// no copies of its settings.
        /// </summary>
        private System.ServiceModel.Security.X509ClientCertificateAuthentication _X509ClientCertificateAuthentication;
        /// <summary>
        /// Accepts null without checking. Property access on such a wrapper then throws
        /// NullReferenceException.
        /// </summary>
        public X509ClientCertificateAuthentication(System.ServiceModel.Security.X509ClientCertificateAuthentication x509ClientCertificateAuthentication)
        {
            this._X509ClientCertificateAuthentication = x509ClientCertificateAuthentication;
        }

        public static implicit operator
          VallaRel.ServiceModel.Security.X509ClientCertificateAuthentication(System.ServiceModel.Security.X509ClientCertificateAuthentication x509ClientCertificateAuthentication)
        {
            if (x509ClientCertificateAuthentication != null)
                return new VallaRel.ServiceModel.Security.X509ClientCertificateAuthentication(x509ClientCertificateAuthentication);
            else
                return null;
        }

        public static implicit operator
          System.ServiceModel.Security.X509ClientCertificateAuthentication(VallaRel.ServiceModel.Security.X509ClientCertificateAuthentication x509ClientCertificateAuthentication)
        {
            if (x509ClientCertificateAuthentication != null)
                return x509ClientCertificateAuthentication._X509ClientCertificateAuthentication;
            else
                return null;
        }

        /// <summary>
        /// The unwrapped value must be the framework type or null. Otherwise the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator
          VallaRel.ServiceModel.Security.X509ClientCertificateAuthentication(ClrObject rObject)
        {
            if (rObject != null)
                return new VallaRel.ServiceModel.Security.X509ClientCertificateAuthentication((System.ServiceModel.Security.X509ClientCertificateAuthentication)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator
          ClrObject(VallaRel.ServiceModel.Security.X509ClientCertificateAuthentication x509ClientCertificateAuthentication)
        {
            if (x509ClientCertificateAuthentication != null)
                return ClrUtils.AsClrObject(x509ClientCertificateAuthentication._X509ClientCertificateAuthentication);
            else
                return null;
        }

        /// <summary>
        /// In WCF, a value of Custom makes the framework use CustomCertificateValidator, while
        /// chain-trust and peer-trust modes use the store and revocation settings below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.ServiceModel.Security.X509CertificateValidationMode CertificateValidationMode { get { return this._X509ClientCertificateAuthentication.CertificateValidationMode; } set { this._X509ClientCertificateAuthentication.CertificateValidationMode = value; } }

        /// <summary>
        /// Forwarded unchanged. The framework reads it during chain validation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.Security.Cryptography.X509Certificates.X509RevocationMode RevocationMode { get { return this._X509ClientCertificateAuthentication.RevocationMode; } set { this._X509ClientCertificateAuthentication.RevocationMode = value; } }

        /// <summary>
        /// Names the certificate store location whose trusted people store the framework consults
        /// for peer-trust validation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public System.Security.Cryptography.X509Certificates.StoreLocation TrustedStoreLocation { get { return this._X509ClientCertificateAuthentication.TrustedStoreLocation; } set { this._X509ClientCertificateAuthentication.TrustedStoreLocation = value; } }

        /// <summary>
        /// Both directions rely on an implicit conversion between the framework validator type and
        /// VallaRel's validator type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.IdentityModel.Selectors.X509CertificateValidator CustomCertificateValidator { get { return this._X509ClientCertificateAuthentication.CustomCertificateValidator; } set { this._X509ClientCertificateAuthentication.CustomCertificateValidator = value; } }

        /// <summary>
        /// In WCF, when true, an authenticated client certificate is mapped to a Windows account.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool MapClientCertificateToWindowsAccount { get { return this._X509ClientCertificateAuthentication.MapClientCertificateToWindowsAccount; } set { this._X509ClientCertificateAuthentication.MapClientCertificateToWindowsAccount = value; } }

        /// <summary>
        /// In WCF, this says whether that account's Windows groups are included in the security
        /// context. It has effect only alongside the mapping flag above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool IncludeWindowsGroups { get { return this._X509ClientCertificateAuthentication.IncludeWindowsGroups; } set { this._X509ClientCertificateAuthentication.IncludeWindowsGroups = value; } }

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return this._X509ClientCertificateAuthentication.ToString();
        }

        /// <summary>
        /// Forwards to the framework object's Equals after passing the argument through
        /// ClrUtils.UnwrapObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            return this._X509ClientCertificateAuthentication.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return this._X509ClientCertificateAuthentication.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            return this._X509ClientCertificateAuthentication.GetHashCode();
        }

        /// <summary>
        /// Reports the framework object's runtime type. Because it lacks override, a call through
        /// an object reference reports the wrapper type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Type GetType()
        {
            return this._X509ClientCertificateAuthentication.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own type through base.GetType().
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public object Unwrap()
        {
            return this._X509ClientCertificateAuthentication;
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._X509ClientCertificateAuthentication);
        }

        /// <summary>
        /// Converts the inner framework object, giving the same result as the implicit ClrObject
        /// operator for a non-null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._X509ClientCertificateAuthentication);
        }
    }
}
