/*
 * Lets COM callers configure a hosted service through a System.ServiceModel service configuration.
 * Callers can read its description and security behaviours, set timeouts and identity settings,
 * add endpoints, enable a protocol and load settings from configuration. The only constructor
 * takes an existing System configuration, so callers receive this wrapper from code that already
 * has one rather than creating it. Every member forwards to that inner object. Results come back
 * as wrappers, through implicit conversions on return or through ClrUtils.Wrap for collections,
 * and arguments such as bindings, endpoints and identity configuration are converted to their
 * System types on the way in.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.IdentityModel.Configuration;
using VallaRel.ServiceModel.Channels;


namespace VallaRel.ServiceModel
{
    // The Guid and the DispIds 0 to 26 are what COM clients bind to. Each AddServiceEndpoint
    // overload has its own DispId, so renumbering one redirects existing calls.
    [ComVisible(true)]
    [Guid("55C7BA48-E4AC-4194-9F9B-909096A7DA1C")]
#pragma warning disable 0108
    public class ServiceConfiguration :
        IClrObject
    {
        /// <summary>
        /// Set once in the constructor and never replaced. Wrappers built around the same
        /// configuration share it, so changes through one are seen by all.
        /// </summary>
        private readonly System.ServiceModel.ServiceConfiguration _ServiceConfiguration;

        public ServiceConfiguration(System.ServiceModel.ServiceConfiguration serviceConfiguration)
        {
            _ServiceConfiguration = serviceConfiguration;
        }


        /// <summary>
        /// Conversions in both directions turn null into null. Converting a System configuration
        /// always builds a new wrapper.
        /// </summary>
        public static implicit operator ServiceConfiguration(System.ServiceModel.ServiceConfiguration serviceConfiguration)
        {
            return serviceConfiguration == null
                       ? null
                       : new ServiceConfiguration(serviceConfiguration);
        }

        public static implicit operator System.ServiceModel.ServiceConfiguration(ServiceConfiguration serviceConfiguration)
        {
            return serviceConfiguration == null
                       ? null
                       : serviceConfiguration._ServiceConfiguration;
        }

        public static implicit operator ServiceConfiguration(ClrObject rObject)
        {
            // A handle around anything that is not a service configuration fails this cast with
            // InvalidCastException.
            return rObject != null
                       ? new ServiceConfiguration((System.ServiceModel.ServiceConfiguration)ClrUtils.UnwrapObject(rObject))
                       : null;
        }

        public static implicit operator ClrObject(ServiceConfiguration serviceConfiguration)
        {
            return serviceConfiguration == null
                       ? null
                       : ClrUtils.AsClrObject(serviceConfiguration._ServiceConfiguration);
        }


        //
        // This region provides the interface between managed and unmanaged code
        //
        #region unmanaged interface

        [ComVisible(true), DispId(0)]
        public Description.ServiceDescription Description
        {
            // Converted on return by ServiceDescription's implicit operator, so each read builds a
            // new wrapper around the description the inner configuration returns. The security
            // properties below are get-only as well.
            get { return _ServiceConfiguration.Description; }
        }

        [ComVisible(true), DispId(1)]
        public Description.ServiceAuthenticationBehavior Authentication
        {
            get { return _ServiceConfiguration.Authentication; }
        }

        [ComVisible(true), DispId(2)]
        public Description.ServiceAuthorizationBehavior Authorization
        {
            get { return _ServiceConfiguration.Authorization; }
        }
        
        [ComVisible(true), DispId(3)]
        public Description.ServiceCredentials Credentials
        {
            get { return _ServiceConfiguration.Credentials; }
        }

        [ComVisible(true), DispId(4)]
        public GenericReadOnlyCollection BaseAddresses
        {
            // Wrapped with ClrUtils.Wrap as a read-only collection wrapper. There is no setter, so
            // the base addresses cannot be replaced through this wrapper.
            get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_ServiceConfiguration.BaseAddresses); }
        }

        [ComVisible(true), DispId(5)]
        public TimeSpan OpenTimeout
        {
            get { return _ServiceConfiguration.OpenTimeout; }
            // OpenTimeout and CloseTimeout pass their TimeSpan values straight through with no
            // checking here.
            set { _ServiceConfiguration.OpenTimeout = value; }
        }

        [ComVisible(true), DispId(6)]
        public TimeSpan CloseTimeout
        {
            get { return _ServiceConfiguration.CloseTimeout; }
            set { _ServiceConfiguration.CloseTimeout = value; }
        }

        [ComVisible(true), DispId(7)]
        public bool UseIdentityConfiguration
        {
            get { return _ServiceConfiguration.UseIdentityConfiguration; }
            // UseIdentityConfiguration and IdentityConfiguration are forwarded independently; this
            // wrapper does not tie one to the other.
            set { _ServiceConfiguration.UseIdentityConfiguration = value; }
        }

        [ComVisible(true), DispId(8)]
        public IdentityConfiguration IdentityConfiguration
        {
            get { return _ServiceConfiguration.IdentityConfiguration; }
            set { _ServiceConfiguration.IdentityConfiguration = value; }
        }

        [ComVisible(true), DispId(9)]
        public void AddServiceEndpoint(Description.ServiceEndpoint endpoint)
        {
            // Adds an endpoint that is already built and returns nothing. The overloads after it
            // build the endpoint from a contract type, binding and address and return it as a
            // wrapper.
            _ServiceConfiguration.AddServiceEndpoint(endpoint);
        }

        [ComVisible(true), DispId(10)]
        public Description.ServiceEndpoint AddServiceEndpoint(Type contractType, Binding binding, string address)
        {
            // The four building overloads differ only in whether the address is a string or a Uri
            // and whether a separate listen Uri is given. Each converts the binding wrapper to its
            // System type on the way in.
            return _ServiceConfiguration.AddServiceEndpoint(contractType, binding, address);
        }

        [ComVisible(true), DispId(11)]
        public Description.ServiceEndpoint AddServiceEndpoint(Type contractType, Binding binding, Uri address)
        {
            return _ServiceConfiguration.AddServiceEndpoint(contractType, binding, address);
        }

        [ComVisible(true), DispId(12)]
        public Description.ServiceEndpoint AddServiceEndpoint(Type contractType, Binding binding, string address, Uri listenUri)
        {
            return _ServiceConfiguration.AddServiceEndpoint(contractType, binding, address, listenUri);
        }

        [ComVisible(true), DispId(13)]
        public Description.ServiceEndpoint AddServiceEndpoint(Type contractType, Binding binding, Uri address, Uri listenUri)
        {
            return _ServiceConfiguration.AddServiceEndpoint(contractType, binding, address, listenUri);
        }

        [ComVisible(true), DispId(14)]
        public void SetEndpointAddress(Description.ServiceEndpoint endpoint, string relativeAddress)
        {
            // The endpoint wrapper is converted to the System endpoint on the way in, and the
            // relative address string is passed on unchanged.
            _ServiceConfiguration.SetEndpointAddress(endpoint, relativeAddress);
        }

        [ComVisible(true), DispId(15)]
        public GenericCollection EnableProtocol(Binding protocol)
        {            
            // The endpoints that EnableProtocol returns are wrapped as a generic collection with
            // ClrUtils.Wrap rather than converted, so callers walk them through that wrapper.
            return ClrUtils.Wrap<GenericCollection>(_ServiceConfiguration.EnableProtocol(protocol));
        }

        [ComVisible(true), DispId(16)]
        public void LoadFromConfiguration()
        {
            // Forwards with no arguments. The overload below passes a configuration wrapper
            // instead, converted to the System configuration on the way in.
            _ServiceConfiguration.LoadFromConfiguration();
        }

        [ComVisible(true), DispId(17)]
        public void LoadFromConfiguration(VallaRel.Configuration.Configuration configuration)
        {
            _ServiceConfiguration.LoadFromConfiguration(configuration);
        }

        [ComVisible(true), DispId(18)]
        public override string ToString()
        {
            return _ServiceConfiguration.ToString();
        }

        [ComVisible(true), DispId(19)]
        public override bool Equals(object obj)
        {
            // Both Equals overloads unwrap the argument before comparing, and GetHashCode forwards
            // to the same inner object, so equality and hashing agree.
            return _ServiceConfiguration.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ComVisible(true), DispId(20)]
        public bool Equals(ClrObject obj)
        {
            return _ServiceConfiguration.Equals(ClrUtils.UnwrapObject(obj));
        }

        [ComVisible(true), DispId(21)]
        public override int GetHashCode()
        {
            return _ServiceConfiguration.GetHashCode();
        }

        [ComVisible(true), DispId(22)]
        public new Type GetType()
        {
            return _ServiceConfiguration.GetType();
        }

        [ComVisible(true), DispId(23)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own runtime type, whereas GetType above reports the inner
            // configuration's type.
            return base.GetType();
        }


        [ComVisible(true), DispId(24)]
        public object Unwrap()
        {
            return _ServiceConfiguration;
        }

        [ComVisible(true), DispId(25)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ServiceConfiguration);
        }

        [ComVisible(true), DispId(26)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ServiceConfiguration);
        }

        #endregion unmanaged interface
    }
#pragma warning restore 0108
}
