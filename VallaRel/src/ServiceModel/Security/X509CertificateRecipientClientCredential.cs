/*
 * Wraps the WCF client-side credential that says which service certificates the client trusts and
 * how it validates them, for use through IClrObject. It covers a default certificate, a dictionary
 * of certificates scoped to particular target URIs, and two sets of validation settings, one of
 * them for SSL. Each member forwards to the framework object in the private field. Certificate
 * lookups unwrap their find value with ClrUtils.UnwrapObject. The validation settings are handed
 * out as X509ServiceCertificateAuthentication wrappers. The SSL setting can also be replaced with
 * a wrapper built from that class's parameterless constructor, which converts back to the
 * framework type on assignment.
 */
using VallaRel.Common;
using System;
using System.ServiceModel.Security;
using System.Security.Cryptography.X509Certificates;

namespace VallaRel.ServiceModel.Security
{
    /// <summary>
    /// DispIds run from 0 to 18 in declaration order. Late-bound callers may be bound to these
    /// numbers, so existing values must stay fixed when members are added.
    /// </summary>
    public class X509CertificateRecipientClientCredential : IClrObject
    {
        /// <summary>
        /// Shared by reference with whoever built the wrapper. Calls through this class mutate that
        /// framework credential in place.
        /// </summary>
        private System.ServiceModel.Security.X509CertificateRecipientClientCredential _X509CertificateRecipientClientCredential;
        public X509CertificateRecipientClientCredential(System.ServiceModel.Security.X509CertificateRecipientClientCredential x509CertificateRecipientClientCredential)
        {
            this._X509CertificateRecipientClientCredential = x509CertificateRecipientClientCredential;
        }

        /// <summary>
        /// Null maps to null. Any other value is wrapped in a new instance without copying the
        /// framework credential.
        /// </summary>
        public static implicit operator
          VallaRel.ServiceModel.Security.X509CertificateRecipientClientCredential(System.ServiceModel.Security.X509CertificateRecipientClientCredential x509CertificateRecipientClientCredential)
        {
            if (x509CertificateRecipientClientCredential != null)
                return new VallaRel.ServiceModel.Security.X509CertificateRecipientClientCredential(x509CertificateRecipientClientCredential);
            else
                return null;
        }

        /// <summary>
        /// The reverse of the operator above. It unwraps to the held field, so a round trip from
        /// the framework type to the wrapper and back returns the original reference.
        /// </summary>
        public static implicit operator
          System.ServiceModel.Security.X509CertificateRecipientClientCredential(VallaRel.ServiceModel.Security.X509CertificateRecipientClientCredential x509CertificateRecipientClientCredential)
        {
            if (x509CertificateRecipientClientCredential != null)
                return x509CertificateRecipientClientCredential._X509CertificateRecipientClientCredential;
            else
                return null;
        }

        /// <summary>
        /// Casts the unwrapped ClrObject to the framework type. A wrong inner type throws
        /// InvalidCastException, and an inner null gives a wrapper around null instead of null.
        /// </summary>
        public static implicit operator
          VallaRel.ServiceModel.Security.X509CertificateRecipientClientCredential(ClrObject rObject)
        {
            if (rObject != null)
                return new VallaRel.ServiceModel.Security.X509CertificateRecipientClientCredential((System.ServiceModel.Security.X509CertificateRecipientClientCredential)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator
          ClrObject(VallaRel.ServiceModel.Security.X509CertificateRecipientClientCredential x509CertificateRecipientClientCredential)
        {
            if (x509CertificateRecipientClientCredential != null)
                return ClrUtils.AsClrObject(x509CertificateRecipientClientCredential._X509CertificateRecipientClientCredential);
            else
                return null;
        }

        /// <summary>
        /// The framework certificate and VallaRel's certificate type are converted implicitly in
        /// both directions by operators on the VallaRel certificate type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Security.Cryptography.X509Certificates.X509Certificate2 DefaultCertificate { get { return this._X509CertificateRecipientClientCredential.DefaultCertificate; } set { this._X509CertificateRecipientClientCredential.DefaultCertificate = value; } }

        /// <summary>
        /// Each get passes the framework dictionary to ClrUtils.Wrap, so callers work with a
        /// GenericDictionary view rather than the typed dictionary keyed by target URI.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Collections.Generic.GenericDictionary ScopedCertificates { get { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericDictionary>(this._X509CertificateRecipientClientCredential.ScopedCertificates); } }

        /// <summary>
        /// Read-only. Each get builds a new X509ServiceCertificateAuthentication wrapper around the
        /// same framework settings, so property changes made through it persist.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.ServiceModel.Security.X509ServiceCertificateAuthentication Authentication { get { return this._X509CertificateRecipientClientCredential.Authentication; } }

        /// <summary>
        /// The setter goes through the implicit operator on X509ServiceCertificateAuthentication,
        /// which hands over that wrapper's inner object. A null wrapper therefore assigns null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.ServiceModel.Security.X509ServiceCertificateAuthentication SslCertificateAuthentication { get { return this._X509CertificateRecipientClientCredential.SslCertificateAuthentication; } set { this._X509CertificateRecipientClientCredential.SslCertificateAuthentication = value; } }

        /// <summary>
        /// Searches by subject name in the given store location and name. Not-found and
        /// multiple-match errors come from the framework method unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public void SetDefaultCertificate(string subjectName, System.Security.Cryptography.X509Certificates.StoreLocation storeLocation, System.Security.Cryptography.X509Certificates.StoreName storeName)
        {
            this._X509CertificateRecipientClientCredential.SetDefaultCertificate(subjectName, storeLocation, storeName);
        }

        /// <summary>
        /// Unwraps findValue before the framework search, so a wrapped string or other value is
        /// matched as its plain framework form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void SetDefaultCertificate(System.Security.Cryptography.X509Certificates.StoreLocation storeLocation, System.Security.Cryptography.X509Certificates.StoreName storeName, System.Security.Cryptography.X509Certificates.X509FindType findType, object findValue)
        {
            this._X509CertificateRecipientClientCredential.SetDefaultCertificate(storeLocation, storeName, findType, ClrUtils.UnwrapObject(findValue));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public void SetDefaultCertificate(System.Security.Cryptography.X509Certificates.StoreLocation storeLocation, System.Security.Cryptography.X509Certificates.StoreName storeName, System.Security.Cryptography.X509Certificates.X509FindType findType, ClrObject findValue)
        {
            this._X509CertificateRecipientClientCredential.SetDefaultCertificate(storeLocation, storeName, findType, ClrUtils.UnwrapObject(findValue));
        }

        /// <summary>
        /// targetService is passed unchanged and determines which ScopedCertificates entry the
        /// found certificate is stored under.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void SetScopedCertificate(string subjectName, System.Security.Cryptography.X509Certificates.StoreLocation storeLocation, System.Security.Cryptography.X509Certificates.StoreName storeName, Uri targetService)
        {
            this._X509CertificateRecipientClientCredential.SetScopedCertificate(subjectName, storeLocation, storeName, targetService);
        }

        /// <summary>
        /// The same lookup as the subject-name overload, but driven by an X509FindType and an
        /// unwrapped findValue, and scoped to targetService.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void SetScopedCertificate(System.Security.Cryptography.X509Certificates.StoreLocation storeLocation, System.Security.Cryptography.X509Certificates.StoreName storeName, System.Security.Cryptography.X509Certificates.X509FindType findType, object findValue, Uri targetService)
        {
            this._X509CertificateRecipientClientCredential.SetScopedCertificate(storeLocation, storeName, findType, ClrUtils.UnwrapObject(findValue), targetService);
        }

        /// <summary>
        /// Chosen over the object overload when the argument's static type is ClrObject. Both then
        /// unwrap findValue in the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void SetScopedCertificate(System.Security.Cryptography.X509Certificates.StoreLocation storeLocation, System.Security.Cryptography.X509Certificates.StoreName storeName, System.Security.Cryptography.X509Certificates.X509FindType findType, ClrObject findValue, Uri targetService)
        {
            this._X509CertificateRecipientClientCredential.SetScopedCertificate(storeLocation, storeName, findType, ClrUtils.UnwrapObject(findValue), targetService);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return this._X509CertificateRecipientClientCredential.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so a wrapped value is compared against the framework
        /// credential's own Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object obj)
        {
            return this._X509CertificateRecipientClientCredential.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return this._X509CertificateRecipientClientCredential.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode()
        {
            return this._X509CertificateRecipientClientCredential.GetHashCode();
        }

        /// <summary>
        /// Without override this hides object.GetType only at call sites typed as this class. There
        /// it reports the wrapped framework type, while a call through an object reference reports
        /// the wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetType()
        {
            return this._X509CertificateRecipientClientCredential.GetType();
        }

        /// <summary>
        /// base.GetType() returns the wrapper's own class, which is the reverse of GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held field unchanged and never allocates.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public object Unwrap()
        {
            return this._X509CertificateRecipientClientCredential;
        }

        [System.Runtime.InteropServices.DispId(17)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._X509CertificateRecipientClientCredential);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._X509CertificateRecipientClientCredential);
        }
    }
}
