/*
 * Wraps a System.ServiceModel.ClientCredentialsSecurityTokenManager, the client-side token manager
 * built from a ClientCredentials object, and exposes its credentials and token-creation methods
 * through IClrObject. The wrapper can be built around an existing System manager, from a
 * ClientCredentials wrapper, or by unwrapping a base SecurityTokenManager wrapper. Token-creation
 * calls reach the inner manager through its System base type. AsSecurityTokenManager hands out the
 * same inner object under the base wrapper, so both wrappers act on one manager. Implicit
 * operators map null to null.
 */
using System;
using VallaRel.Common;
using VallaRel.ServiceModel;

namespace VallaRel.ServiceModel
{
    public class ClientCredentialsSecurityTokenManager : IClrObject
    {
        /// <summary>
        /// Set only through the constructors; every member forwards to this object.
        /// </summary>
        private System.ServiceModel.ClientCredentialsSecurityTokenManager _ClientCredentialsSecurityTokenManager;
        public ClientCredentialsSecurityTokenManager(System.ServiceModel.ClientCredentialsSecurityTokenManager clientCredentialsSecurityTokenManager)
        {
            this._ClientCredentialsSecurityTokenManager = clientCredentialsSecurityTokenManager;
        }

        public ClientCredentialsSecurityTokenManager(VallaRel.ServiceModel.Description.ClientCredentials clientCredentials)
        {
            // The ClientCredentials wrapper is converted to its System type, and a new inner
            // manager is built around it.
            this._ClientCredentialsSecurityTokenManager = new System.ServiceModel.ClientCredentialsSecurityTokenManager((System.ServiceModel.Description.ClientCredentials)clientCredentials);
        }

        /// <summary>
        /// The base wrapper is unwrapped as the client-credentials type, so the new wrapper shares
        /// the argument's inner object rather than wrapping the base wrapper. Chaining to the first
        /// constructor keeps one place that sets the field.
        /// </summary>
        public ClientCredentialsSecurityTokenManager(VallaRel.IdentityModel.Selectors.SecurityTokenManager securitytokenmanager)
            : this(ClrUtils.UnWrap<System.ServiceModel.ClientCredentialsSecurityTokenManager>(securitytokenmanager))
        {
        }

        public static implicit operator
            ClientCredentialsSecurityTokenManager(System.ServiceModel.ClientCredentialsSecurityTokenManager clientCredentialsSecurityTokenManager)
        {
            if (clientCredentialsSecurityTokenManager != null) return new
                ClientCredentialsSecurityTokenManager(clientCredentialsSecurityTokenManager);
            return null;
        }

        public static implicit operator
            System.ServiceModel.ClientCredentialsSecurityTokenManager(ClientCredentialsSecurityTokenManager clientCredentialsSecurityTokenManager)
        {
            if (clientCredentialsSecurityTokenManager != null) return
                clientCredentialsSecurityTokenManager._ClientCredentialsSecurityTokenManager;
            return null;
        }

        public static implicit operator ClientCredentialsSecurityTokenManager(ClrObject rObject)
        {
            if (rObject != null) return new
                ClientCredentialsSecurityTokenManager((System.ServiceModel.ClientCredentialsSecurityTokenManager)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator
            ClrObject(ClientCredentialsSecurityTokenManager clientCredentialsSecurityTokenManager)
        {
            if (clientCredentialsSecurityTokenManager != null) return
                ClrUtils.AsClrObject(clientCredentialsSecurityTokenManager._ClientCredentialsSecurityTokenManager);
            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.ServiceModel.Description.ClientCredentials ClientCredentials
        {
            get
            {
                // The inner manager's ClientCredentials is converted to the VallaRel wrapper type
                // on each read.
                return (VallaRel.ServiceModel.Description.ClientCredentials)
                    _ClientCredentialsSecurityTokenManager.ClientCredentials;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.IdentityModel.Selectors.SecurityTokenProvider CreateSecurityTokenProvider(
            VallaRel.IdentityModel.Selectors.SecurityTokenRequirement tokenRequirement)
        {
            // The upcast to the System base class does not change which override runs; the virtual
            // call still reaches the client-credentials implementation.
            return (VallaRel.IdentityModel.Selectors.SecurityTokenProvider)
                ((System.IdentityModel.Selectors.SecurityTokenManager)_ClientCredentialsSecurityTokenManager).CreateSecurityTokenProvider(
                (System.IdentityModel.Selectors.SecurityTokenRequirement)tokenRequirement);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.IdentityModel.Selectors.SecurityTokenSerializer CreateSecurityTokenSerializer(
            VallaRel.IdentityModel.Selectors.SecurityTokenVersion version)
        {
            // Also goes through the base type, so the serializer returned is whichever one the
            // client-credentials override creates for this version.
            return (VallaRel.IdentityModel.Selectors.SecurityTokenSerializer)
                ((System.IdentityModel.Selectors.SecurityTokenManager)_ClientCredentialsSecurityTokenManager).CreateSecurityTokenSerializer(
                (System.IdentityModel.Selectors.SecurityTokenVersion)version);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.IdentityModel.Selectors.SecurityTokenAuthenticator CreateSecurityTokenAuthenticator(
            VallaRel.IdentityModel.Selectors.SecurityTokenRequirement tokenRequirement,
            out VallaRel.IdentityModel.Selectors.SecurityTokenResolver outOfBandTokenResolver)
        {
            // C# requires the out parameter to be assigned; this default is replaced after the
            // inner call.
            outOfBandTokenResolver = ClrUtils.GetDefault<VallaRel.IdentityModel.Selectors.SecurityTokenResolver>();
            System.IdentityModel.Selectors.SecurityTokenResolver _outOfBandTokenResolver = (System.IdentityModel.Selectors.SecurityTokenResolver)ClrUtils.GetDefault<System.IdentityModel.Selectors.SecurityTokenResolver>();
            // The out value lands in a System-typed local because an out argument must match the
            // parameter type exactly. It is then converted and assigned to the caller's out
            // parameter.
            System.IdentityModel.Selectors.SecurityTokenAuthenticator ret = ((System.IdentityModel.Selectors.SecurityTokenManager)
                _ClientCredentialsSecurityTokenManager).CreateSecurityTokenAuthenticator(
                    (System.IdentityModel.Selectors.SecurityTokenRequirement)tokenRequirement, out _outOfBandTokenResolver);
            outOfBandTokenResolver = (VallaRel.IdentityModel.Selectors.SecurityTokenResolver)
                _outOfBandTokenResolver;
            return (VallaRel.IdentityModel.Selectors.SecurityTokenAuthenticator)ret;
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _ClientCredentialsSecurityTokenManager.ToString();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper equals the bare System manager it
            // wraps; GetHashCode forwards to match.
            return _ClientCredentialsSecurityTokenManager.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _ClientCredentialsSecurityTokenManager.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _ClientCredentialsSecurityTokenManager.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.IdentityModel.Selectors.SecurityTokenManager AsSecurityTokenManager()
        {
            // Wraps the same inner object in the base SecurityTokenManager wrapper, so it can be
            // passed where that type is expected; the constructor that takes a
            // SecurityTokenManager does the reverse.
            return ClrUtils.Wrap<VallaRel.IdentityModel.Selectors.SecurityTokenManager>(_ClientCredentialsSecurityTokenManager);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public new Type GetType()
        {
            // Reports the inner manager's runtime type; GetWrappedType returns this wrapper's own
            // type.
            return (Type)_ClientCredentialsSecurityTokenManager.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return (object)_ClientCredentialsSecurityTokenManager;
        }

        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ClientCredentialsSecurityTokenManager);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ClientCredentialsSecurityTokenManager);
        }
    }
}
