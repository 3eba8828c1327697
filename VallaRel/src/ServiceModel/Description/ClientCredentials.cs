/*
 * Wraps a WCF ClientCredentials for late-bound callers. It either adopts an existing instance or
 * creates a new one, then forwards members through DispId-numbered methods and properties.
 * Credential properties are converted to wrapper types by casts. Method arguments that are
 * wrappers are cast back to WCF types before they are forwarded. Conversions to and from the raw
 * type and ClrObject give null for a null input.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using VallaRel.ServiceModel.Security;
using VallaRel.IdentityModel.Selectors;
using VallaRel.IdentityModel.Tokens;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Description
{
    public class ClientCredentials: IClrObject
    {
        /// <summary>
        /// The WCF instance all members forward to. The first constructor stores its argument
        /// without a null check.
        /// </summary>
        private System.ServiceModel.Description.ClientCredentials _ClientCredentials;

        public ClientCredentials(System.ServiceModel.Description.ClientCredentials clientCredentials) => _ClientCredentials = clientCredentials;

        /// <summary>
        /// Creates a new WCF ClientCredentials, so this wrapper owns a fresh object rather than
        /// sharing one.
        /// </summary>
        public ClientCredentials() => _ClientCredentials = new System.ServiceModel.Description.ClientCredentials();
        
        /// <summary>
        /// Unwraps the manager to the WCF ClientCredentials type and delegates to the first
        /// constructor. This only works when the manager is actually backed by a ClientCredentials.
        /// </summary>
        public ClientCredentials(SecurityCredentialsManager securitycredentialsmanager): this(securitycredentialsmanager.UnWrap<System.ServiceModel.Description.ClientCredentials>()) { }

        public static implicit operator ClientCredentials(System.ServiceModel.Description.ClientCredentials clientCredentials)             
        {
            if (clientCredentials != null)
                return new ClientCredentials(clientCredentials);
            else
                return null;
        }

        public static implicit operator System.ServiceModel.Description.ClientCredentials(ClientCredentials clientCredentials)             
        {
            if (clientCredentials != null)
                return clientCredentials._ClientCredentials;
            else
                return null;
        }

        /// <summary>
        /// The cast throws InvalidCastException if the ClrObject holds something other than a WCF
        /// ClientCredentials.
        /// </summary>
        public static implicit operator ClientCredentials(ClrObject rObject)             
        {
            if(rObject != null)
                return new ClientCredentials((System.ServiceModel.Description.ClientCredentials) ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(ClientCredentials clientCredentials)             
        {
            if(clientCredentials != null)    
                return ClrUtils.AsClrObject(clientCredentials._ClientCredentials);
            else
                return null;
        }

        /// <summary>
        /// Each read casts the current WCF sub-credential to its wrapper type, so changes made
        /// through the result reach the inner credentials.
        /// </summary>
        [DispId(0)]
        public IssuedTokenClientCredential IssuedToken { get { return (IssuedTokenClientCredential) _ClientCredentials.IssuedToken; } }

        [DispId(1)]
        public UserNamePasswordClientCredential UserName { get { return (UserNamePasswordClientCredential) _ClientCredentials.UserName; } }

        [DispId(2)]
        public X509CertificateInitiatorClientCredential ClientCertificate { get { return (X509CertificateInitiatorClientCredential) _ClientCredentials.ClientCertificate; } }

        [DispId(3)]
        public X509CertificateRecipientClientCredential ServiceCertificate { get { return (X509CertificateRecipientClientCredential) _ClientCredentials.ServiceCertificate; } }

        [DispId(4)]
        public WindowsClientCredential Windows { get { return (WindowsClientCredential) _ClientCredentials.Windows; } }

        [DispId(5)]
        public HttpDigestClientCredential HttpDigest { get { return (HttpDigestClientCredential) _ClientCredentials.HttpDigest; } }

        [DispId(6)]
        public PeerCredential Peer { get { return (PeerCredential) _ClientCredentials.Peer; } }

        /// <summary>
        /// The getter converts to the wrapper type and the setter converts the wrapper back to the
        /// WCF type before assigning it.
        /// </summary>
        [DispId(7)]
        public SecurityTokenHandlerCollectionManager SecurityTokenHandlerCollectionManager { get { return (SecurityTokenHandlerCollectionManager) _ClientCredentials.SecurityTokenHandlerCollectionManager; } set { _ClientCredentials.SecurityTokenHandlerCollectionManager = (System.IdentityModel.Tokens.SecurityTokenHandlerCollectionManager) value; } }

        [DispId(8)]
        public bool UseIdentityConfiguration { get { return _ClientCredentials.UseIdentityConfiguration; } set { _ClientCredentials.UseIdentityConfiguration = value; } }

        [DispId(9)]
        public bool SupportInteractive { get { return _ClientCredentials.SupportInteractive; } set { _ClientCredentials.SupportInteractive = value; } }

        [DispId(10)]
        public SecurityTokenManager CreateSecurityTokenManager()
        {
            return (SecurityTokenManager) _ClientCredentials.CreateSecurityTokenManager();
        }
        
        /// <summary>
        /// The cast uses the implicit operator above, so the result is a new wrapper around WCF's
        /// clone, independent of this instance.
        /// </summary>
        [DispId(11)]
        public ClientCredentials Clone()
        {
            return (ClientCredentials) _ClientCredentials.Clone();
        }

        /// <summary>
        /// Both arguments are converted back to WCF types. The ServiceEndpoint conversion gives
        /// null for a null wrapper.
        /// </summary>
        [DispId(12)]
        public void ApplyClientBehavior(ServiceEndpoint serviceEndpoint, ClientRuntime behavior)
        {
            _ClientCredentials.ApplyClientBehavior((System.ServiceModel.Description.ServiceEndpoint) serviceEndpoint, (System.ServiceModel.Dispatcher.ClientRuntime) behavior);
        }

        [DispId(13)]
        public override string ToString()
        {
            return _ClientCredentials.ToString();
        }

        /// <summary>
        /// Unwraps the argument so that wrappers of the same instance compare equal. GetHashCode
        /// below keeps that consistent.
        /// </summary>
        [DispId(14)]
        public override bool Equals(object obj)
        {
            return _ClientCredentials.Equals(obj.UnwrapObject());
        }
        
        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _ClientCredentials.Equals(obj.UnwrapObject());
        }

        [DispId(16)]
        public override Int32 GetHashCode()
        {
            return _ClientCredentials.GetHashCode();
        }

        /// <summary>
        /// Views the same WCF instance through its base-type wrapper, not a copy.
        /// </summary>
        [DispId(17)]
        public SecurityCredentialsManager AsSecurityCredentialsManager()
        {
            return _ClientCredentials.Wrap<SecurityCredentialsManager>();
        }

        [DispId(18)]
        public IEndpointBehavior AsIEndpointBehavior()
        {
            return _ClientCredentials.Wrap<IEndpointBehavior>();
        }

        /// <summary>
        /// Hides object.GetType and returns the inner object's type. GetWrappedType returns this
        /// wrapper's type.
        /// </summary>
        [DispId(19)]
        public new Type GetType()
        {
            return ((Object) _ClientCredentials).GetType();
        }
        
        [DispId(20)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        [DispId(21)]
        public Object Unwrap()
        {
            return _ClientCredentials;
        }

        [DispId(22)]
        public IntPtr AsPointer()
        {
            return _ClientCredentials.AsPointer();
        }
        
        [DispId(23)]
        public ClrObject AsClrObject()
        {
            return _ClientCredentials.AsClrObject();
        }
    }
}
