/*
 * Forwards credential setup to a System.ServiceModel.ComIntegration.IChannelCredentials instance.
 * The calls cover Windows and user-name credentials, client and default service certificates from
 * a store, by subject name or from a file, service certificate authentication and an issued token.
 * Every argument passes through unchanged except findValue, which first goes through
 * ClrUtils.UnwrapObject and has an object and a ClrObject overload for each store lookup. Because
 * the wrapped type is an interface, there is no conversion operator to it; the raw reference
 * leaves only through AsObject or Unwrap.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.ComIntegration;
using Microsoft.Win32.SafeHandles;
using System.Security.Principal;
using System.IdentityModel.Policy;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Security.Tokens;

using VallaRel.Common;

namespace VallaRel.ServiceModel.ComIntegration
{
    public class IChannelCredentials : IClrObject
    {
        /// <summary>
        /// Stored without a null check; every Set method calls through it and the wrapper keeps no
        /// credential state of its own.
        /// </summary>
        private System.ServiceModel.ComIntegration.IChannelCredentials _IChannelCredentials;
    
        public IChannelCredentials(System.ServiceModel.ComIntegration.IChannelCredentials iChannelCredentials) { _IChannelCredentials = iChannelCredentials; }
        
        /// <summary>
        /// A null handle gives null. A value that does not implement the interface makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public static implicit operator IChannelCredentials(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IChannelCredentials((System.ServiceModel.ComIntegration.IChannelCredentials)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        public static implicit operator ClrObject(IChannelCredentials iChannelCredentials)
        {
            if (iChannelCredentials != null)
            {
                return iChannelCredentials._IChannelCredentials.AsClrObject();
            }
            return null;
        }
        
        /// <summary>
        /// Internal access to the raw interface, since C# forbids user-defined conversions to
        /// interface types.
        /// </summary>
        internal System.ServiceModel.ComIntegration.IChannelCredentials AsObject { get { return this._IChannelCredentials; } }
            
        [DispId(0)]
        public void SetWindowsCredential(string domain, string userName, string password, int impersonationLevel, bool allowNtlm) { _IChannelCredentials.SetWindowsCredential(domain, userName, password, impersonationLevel, allowNtlm); }

        [DispId(1)]
        public void SetUserNameCredential(string userName, string password) { _IChannelCredentials.SetUserNameCredential(userName, password); }

        /// <summary>
        /// Both overloads pass findValue through ClrUtils.UnwrapObject. C# picks the ClrObject one
        /// when the argument's static type is ClrObject, and the object one otherwise.
        /// </summary>
        [DispId(2)]
        public void SetClientCertificateFromStore(string storeLocation, string storeName, string findType, object findValue) { _IChannelCredentials.SetClientCertificateFromStore(storeLocation, storeName, findType, ClrUtils.UnwrapObject(findValue)); }

        [DispId(3)]
        public void SetClientCertificateFromStore(string storeLocation, string storeName, string findType, ClrObject findValue) { _IChannelCredentials.SetClientCertificateFromStore(storeLocation, storeName, findType, ClrUtils.UnwrapObject(findValue)); }

        /// <summary>
        /// Selects the certificate by subject name alone, so there is no findType or findValue to
        /// unwrap.
        /// </summary>
        [DispId(4)]
        public void SetClientCertificateFromStoreByName(string subjectName, string storeLocation, string storeName) { _IChannelCredentials.SetClientCertificateFromStoreByName(subjectName, storeLocation, storeName); }

        /// <summary>
        /// keyStorageFlags stays a string here; the wrapper does no conversion to a flags value
        /// before forwarding.
        /// </summary>
        [DispId(5)]
        public void SetClientCertificateFromFile(string fileName, string password, string keyStorageFlags) { _IChannelCredentials.SetClientCertificateFromFile(fileName, password, keyStorageFlags); }

        /// <summary>
        /// Same unwrapping and overload pattern as the client certificate lookup, applied to the
        /// default service certificate.
        /// </summary>
        [DispId(6)]
        public void SetDefaultServiceCertificateFromStore(string storeLocation, string storeName, string findType, object findValue) { _IChannelCredentials.SetDefaultServiceCertificateFromStore(storeLocation, storeName, findType, ClrUtils.UnwrapObject(findValue)); }

        [DispId(7)]
        public void SetDefaultServiceCertificateFromStore(string storeLocation, string storeName, string findType, ClrObject findValue) { _IChannelCredentials.SetDefaultServiceCertificateFromStore(storeLocation, storeName, findType, ClrUtils.UnwrapObject(findValue)); }

        /// <summary>
        /// By-name variant for the service certificate; all three strings are forwarded unchanged.
        /// </summary>
        [DispId(8)]
        public void SetDefaultServiceCertificateFromStoreByName(string subjectName, string storeLocation, string storeName) { _IChannelCredentials.SetDefaultServiceCertificateFromStoreByName(subjectName, storeLocation, storeName); }

        [DispId(9)]
        public void SetDefaultServiceCertificateFromFile(string fileName, string password, string keyStorageFlags) { _IChannelCredentials.SetDefaultServiceCertificateFromFile(fileName, password, keyStorageFlags); }

        /// <summary>
        /// Store location, revocation mode and validation mode arrive as strings and are forwarded
        /// without parsing.
        /// </summary>
        [DispId(10)]
        public void SetServiceCertificateAuthentication(string storeLocation, string revocationMode, string certificationValidationMode) { _IChannelCredentials.SetServiceCertificateAuthentication(storeLocation, revocationMode, certificationValidationMode); }

        /// <summary>
        /// Forwards the issuer address, binding type and binding strings in the order received.
        /// </summary>
        [DispId(11)]
        public void SetIssuedToken(string localIssuerAddres, string localIssuerBindingType, string localIssuerBinding) { _IChannelCredentials.SetIssuedToken(localIssuerAddres, localIssuerBindingType, localIssuerBinding); }

        [DispId(12)]
        public Type GetType() { return _IChannelCredentials.GetType(); }
        
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(14)]
        public object Unwrap()
        {
            return this._IChannelCredentials;
        }
        
        [DispId(15)]
        public IntPtr AsPointer()
        {
            return _IChannelCredentials.AsPointer();
        }
          
        [DispId(16)]
        public ClrObject AsClrObject()
        {
            return _IChannelCredentials.AsClrObject();
        }
    }
}
