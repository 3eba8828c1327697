using System;

using System.ServiceModel;
using System.ServiceModel.Security;
using System.ServiceModel.Description;
using VallaRel.Common;

using VallaRel.ServiceModel;
using VallaRel.IdentityModel.Tokens;
using VallaRel.IdentityModel.Configuration;
using VallaRel.IdentityModel.Selectors;
using VallaRel.Security;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509Certificates;

namespace VallaRel.ServiceModel.Description
{
    //
    // Summary:
    //     Defines the security credentials to be used by the service.
    public class ServiceCredentials :
        VallaRel.IClrObject
    {
        /// <summary>
        /// The wrapped credentials object; every property returns or sets state on this one
        /// instance.
        /// </summary>
        private System.ServiceModel.Description.ServiceCredentials _ServiceCredentials;

        public ServiceCredentials(System.ServiceModel.Description.ServiceCredentials serviceCredentials)
        {
            this._ServiceCredentials = serviceCredentials;
        }


        public ServiceCredentials()
        {
            this._ServiceCredentials = new System.ServiceModel.Description.ServiceCredentials();
        }


        /// <summary>
        /// Assumes the manager wraps a ServiceCredentials instance; the UnWrap call names that as
        /// the target type.
        /// </summary>
        public ServiceCredentials(ServiceModel.Security.SecurityCredentialsManager securitycredentialsmanager)
        : this(securitycredentialsmanager.UnWrap<System.ServiceModel.Description.ServiceCredentials>())
        {}


        /// <summary>
        /// Null in gives null out, so no wrapper ever holds a null credentials object by this
        /// route.
        /// </summary>
        public static implicit operator ServiceCredentials(System.ServiceModel.Description.ServiceCredentials serviceCredentials)
        {
            if (serviceCredentials != null)
            {
                return new ServiceCredentials(serviceCredentials);
            }
            else
            {
                return null;
            }
        }


        public static implicit operator System.ServiceModel.Description.ServiceCredentials(ServiceCredentials serviceCredentials)
        {
            if (serviceCredentials != null)
            {
                return serviceCredentials._ServiceCredentials;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// The handle must wrap a ServiceCredentials instance, or the cast throws.
        /// </summary>
        public static implicit operator ServiceCredentials(VallaRel.ClrObject rObject)
        {
            if (rObject != (VallaRel.ClrObject)null)
            {
                return new ServiceCredentials((System.ServiceModel.Description.ServiceCredentials)Common.ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }


        public static implicit operator VallaRel.ClrObject(ServiceCredentials serviceCredentials)
        {
            if (serviceCredentials != null)
            {
                return Common.ClrUtils.AsClrObject(serviceCredentials._ServiceCredentials);
            }
            else
            {
                return null;
            }
        }


        //
        // Summary:
        //     Gets the user name and password credential of a service.
        //
        // Returns:
        //     A user name and password credential of type System.ServiceModel.Security.UserNamePasswordServiceCredential
        //     that contains the user name and authentication credentials of the service.
        [System.Runtime.InteropServices.DispId(0)]
        public ServiceModel.Security.UserNamePasswordServiceCredential UserNameAuthentication
        {
            get
            {
                // Read-only here, because WCF owns these sub-credential objects; configure them
                // through the returned wrapper, which shares state with WCF.
                return (VallaRel.ServiceModel.Security.UserNamePasswordServiceCredential)this._ServiceCredentials.UserNameAuthentication;
            }
        }


        //
        // Summary:
        //     Gets the X.509 client certificate credential of a service.
        //
        // Returns:
        //     X.509 client certificate credential of type System.ServiceModel.Security.X509CertificateInitiatorServiceCredential
        //     that contains the X.509 client certificate of the service.
        [System.Runtime.InteropServices.DispId(1)]
        public ServiceModel.Security.X509CertificateInitiatorServiceCredential ClientCertificate
        {
            get
            {
                return (VallaRel.ServiceModel.Security.X509CertificateInitiatorServiceCredential)this._ServiceCredentials.ClientCertificate;
            }
        }


        //
        // Summary:
        //     Gets the X.509 service certificate used by a service.
        //
        // Returns:
        //     X.509 service certificate credential of type System.ServiceModel.Security.X509CertificateRecipientServiceCredential
        //     that contains the X.509 service certificate of a service.
        [System.Runtime.InteropServices.DispId(2)]
        public ServiceModel.Security.X509CertificateRecipientServiceCredential ServiceCertificate
        {
            get
            {
                return (VallaRel.ServiceModel.Security.X509CertificateRecipientServiceCredential)this._ServiceCredentials.ServiceCertificate;
            }
        }


        //
        // Summary:
        //     Gets the Windows credentials for a service.
        //
        // Returns:
        //     A System.ServiceModel.Security.WindowsServiceCredential that contains the
        //     Windows credentials of a service.
        [System.Runtime.InteropServices.DispId(3)]
        public ServiceModel.Security.WindowsServiceCredential WindowsAuthentication
        {
            get
            {
                return (VallaRel.ServiceModel.Security.WindowsServiceCredential)this._ServiceCredentials.WindowsAuthentication;
            }
        }


        //
        // Summary:
        //     Gets the issued token credentials for a service.
        //
        // Returns:
        //     An System.ServiceModel.Security.IssuedTokenServiceCredential that contains
        //     the issued token credentials of a service.
        [System.Runtime.InteropServices.DispId(4)]
        public ServiceModel.Security.IssuedTokenServiceCredential IssuedTokenAuthentication
        {
            get
            {
                return (VallaRel.ServiceModel.Security.IssuedTokenServiceCredential)this._ServiceCredentials.IssuedTokenAuthentication;
            }
        }


        //
        // Summary:
        //     Gets the information used by peer services to authenticate and authorize each
        //     other.
        //
        // Returns:
        //     The System.ServiceModel.Security.PeerCredential that identifies a particular
        //     peer.
        [System.Runtime.InteropServices.DispId(5)]
        public ServiceModel.Security.PeerCredential Peer
        {
            get
            {
                return (VallaRel.ServiceModel.Security.PeerCredential)this._ServiceCredentials.Peer;
            }
        }


        //
        // Summary:
        //     Gets the secure conversation token credentials for a service.
        //
        // Returns:
        //     A System.ServiceModel.Security.SecureConversationServiceCredential
        //     that contains the token credentials of a service.
        [System.Runtime.InteropServices.DispId(6)]
        public ServiceModel.Security.SecureConversationServiceCredential SecureConversationAuthentication
        {
            get
            {
                return (VallaRel.ServiceModel.Security.SecureConversationServiceCredential)this._ServiceCredentials.SecureConversationAuthentication;
            }
        }


        //
        // Summary:
        //     Gets or sets an exception mapper for a service.
        //
        // Returns:
        //     An ExceptionMapper that maps unhandled exceptions to an alternative type. The default
        //     value is null.
        //
        // Exceptions:
        //   System.InvalidOperationException:
        //     The property is set after the service has been opened.
        [System.Runtime.InteropServices.DispId(7)]
        public ExceptionMapper ExceptionMapper
        {
            get
            {
                return (ExceptionMapper)this._ServiceCredentials.ExceptionMapper;
            }
            set
            {
                // WCF rejects this once the service is open, so set it during host setup.
                this._ServiceCredentials.ExceptionMapper = (System.ServiceModel.ExceptionMapper)value;
            }
        }


        //
        // Summary:
        //     Gets or sets the identity configuration to be used by the service.
        //
        // Returns:
        //     The System.IdentityModel.Configuration.IdentityConfiguration used by the service.
        //
        // Exceptions:
        //   System.InvalidOperationException:
        //     The UseIdentityConfiguration property must be set to true for this property
        //     to be set.
        [System.Runtime.InteropServices.DispId(8)]
        public IdentityConfiguration IdentityConfiguration
        {
            get
            {
                return (IdentityConfiguration)this._ServiceCredentials.IdentityConfiguration;
            }
            set
            {
                // WCF only accepts this while UseIdentityConfiguration is true, so set that flag
                // first.
                this._ServiceCredentials.IdentityConfiguration = (System.IdentityModel.Configuration.IdentityConfiguration)value;
            }
        }


        //
        // Summary:
        //     Gets or sets a value indicating whether the Windows Identity Foundation (WIF)
        //     identity configuration, in the System.ServiceModel.Description.ServiceCredentials.IdentityConfiguration
        //     property, should be used by the Windows Communication Foundation (WCF) stack.
        //
        // Returns:
        //     true if the WIF identity configuration should be used; otherwise, false.
        [System.Runtime.InteropServices.DispId(9)]
        public bool UseIdentityConfiguration
        {
            get
            {
                return this._ServiceCredentials.UseIdentityConfiguration;
            }
            set
            {
                // Turning this on makes WCF validate tokens with the WIF settings in
                // IdentityConfiguration instead of the per-credential settings.
                this._ServiceCredentials.UseIdentityConfiguration = value;
            }
        }


        //
        // Summary:
        //     Creates and returns an object that is used to manage security tokens used
        //     by the WCF clients and services on each side of a communication channel.
        //
        // Returns:
        //     Returns an object that is used to manage security tokens used by the WCF clients
        //     and services on each side of a communication channel (System.IdentityModel.Selectors.SecurityTokenManager).
        [System.Runtime.InteropServices.DispId(10)]
        public SecurityTokenManager CreateSecurityTokenManager()
        {
            // The cast to the base class calls SecurityCredentialsManager's
            // CreateSecurityTokenManager method. Each call builds a new manager.
            return (SecurityTokenManager)((System.ServiceModel.Security.SecurityCredentialsManager)this._ServiceCredentials).CreateSecurityTokenManager();
        }


        //
        // Summary:
        //     Creates a copy ("clone") of the current System.ServiceModel.Description.ServiceCredentials
        //     object.
        //
        // Returns:
        //     The duplicate of the current System.ServiceModel.Description.ServiceCredentials
        //     as a new System.ServiceModel.Description.ServiceCredentials object.
        [System.Runtime.InteropServices.DispId(11)]
        public ServiceCredentials Clone()
        {
            // The clone is a separate WCF object in a new wrapper, so later edits to either one do
            // not affect the other.
            return (ServiceCredentials)this._ServiceCredentials.Clone();
        }


        [System.Runtime.InteropServices.DispId(12)]
        public override string ToString()
        {
            return this._ServiceCredentials.ToString();
        }


        [System.Runtime.InteropServices.DispId(13)]
        public override bool Equals(object obj)
        {
            // Equality is delegated to the wrapped credentials after the argument is unwrapped.
            return this._ServiceCredentials.Equals(obj.UnwrapObject());
        }


        [System.Runtime.InteropServices.DispId(14)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._ServiceCredentials.Equals(obj.UnwrapObject());
        }


        [System.Runtime.InteropServices.DispId(15)]
        public override int GetHashCode()
        {
            return this._ServiceCredentials.GetHashCode();
        }


        [System.Runtime.InteropServices.DispId(16)]
        public ServiceModel.Security.SecurityCredentialsManager AsSecurityCredentialsManager()
        {
            // Exposes the same credentials as their SecurityCredentialsManager base class, the
            // form the third constructor accepts.
            return this._ServiceCredentials.Wrap<ServiceModel.Security.SecurityCredentialsManager>();
        }


        [System.Runtime.InteropServices.DispId(17)]
        public IServiceBehavior AsIServiceBehavior()
        {
            // Credentials also act as a service behavior; this view lets the host add them to a
            // host's behaviors.
            return this._ServiceCredentials.Wrap<IServiceBehavior>();
        }


        [System.Runtime.InteropServices.DispId(18)]
        public new Type GetType()
        {
            return (Type)this._ServiceCredentials.GetType();
        }


        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }


        [System.Runtime.InteropServices.DispId(20)]
        public object Unwrap()
        {
            return this._ServiceCredentials;
        }


        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(this._ServiceCredentials);
        }


        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(this._ServiceCredentials);
        }
    }
}
