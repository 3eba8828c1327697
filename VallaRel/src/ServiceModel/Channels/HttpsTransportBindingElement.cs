using System;
using System.Linq;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>   
    /// Represents 
    //  <see cref="http://msdn.microsoft.com/library/system.servicemodel.channels.httpstransportbindingelement" />
    /// </summary>
    public class HttpsTransportBindingElement : VallaRel.IClrObject
    {
        /// <summary>
        /// Holds the framework binding element; every property and method below acts on it
        /// directly.
        /// </summary>
        private System.ServiceModel.Channels.HttpsTransportBindingElement _HttpsTransportBindingElement;
        /// <summary>
        /// Cache for the ClrObject handle, filled on first use by the _instance getter.
        /// </summary>
        private VallaRel.ClrObject _Instance;
        public HttpsTransportBindingElement(System.ServiceModel.Channels.HttpsTransportBindingElement httpsTransportBindingElement) { _HttpsTransportBindingElement = httpsTransportBindingElement; }

        public HttpsTransportBindingElement() { _HttpsTransportBindingElement = new System.ServiceModel.Channels.HttpsTransportBindingElement(); }

        /// <summary>
        /// Despite its parameter type, the argument must unwrap to an HTTPS binding element, so a
        /// plain HTTP one fails there.
        /// </summary>
        public HttpsTransportBindingElement(HttpTransportBindingElement httptransportbindingelement) : this(Common.ClrUtils.UnWrap<System.ServiceModel.Channels.HttpsTransportBindingElement>(httptransportbindingelement)) { }

        public static implicit operator HttpsTransportBindingElement(System.ServiceModel.Channels.HttpsTransportBindingElement httpsTransportBindingElement) { if (httpsTransportBindingElement != null) { return new HttpsTransportBindingElement(httpsTransportBindingElement); } return null; }

        public static implicit operator System.ServiceModel.Channels.HttpsTransportBindingElement(HttpsTransportBindingElement httpsTransportBindingElement) { if (httpsTransportBindingElement != null) { return httpsTransportBindingElement._HttpsTransportBindingElement; } return null; }

        /// <summary>
        /// The unwrapped value is cast directly, so a ClrObject holding any other type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator HttpsTransportBindingElement(ClrObject rObject) { if (rObject != null) { return new HttpsTransportBindingElement(((System.ServiceModel.Channels.HttpsTransportBindingElement)Common.ClrUtils.UnwrapObject(rObject))); } return null; }

        public static implicit operator ClrObject(HttpsTransportBindingElement httpsTransportBindingElement) { if (httpsTransportBindingElement != null) { return Common.ClrUtils.AsClrObject(httpsTransportBindingElement._HttpsTransportBindingElement); } return null; }
        /// <summary>
        /// Lazily built handle used for the generic method calls, which cannot be made through the
        /// typed field.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                // The handle is made once and reused; it is not thread safe, so two threads may
                // each build one and the last write wins.
                if (_Instance == null)
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the web server requires SSL client certificates from an HTTPS web client.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool RequireClientCertificate
        {
            get
            {
                return _HttpsTransportBindingElement.RequireClientCertificate;
            }

            set
            {
                _HttpsTransportBindingElement.RequireClientCertificate = value;
            }
        }

        /// <summary>
        /// Gets the URI scheme for the transport.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public string Scheme
        {
            get
            {
                // The cast to the base class picks the base member; the values come from the same
                // single framework object.
                return ((System.ServiceModel.Channels.TransportBindingElement)_HttpsTransportBindingElement).Scheme;
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether to automatically add cookies to outgoing requests and track incoming request cookies and inserted response cookies for HTTP transfers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool AllowCookies
        {
            get
            {
                // The casts in the properties below only pick the base class member; every value
                // lives on the one wrapped instance.
                return ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).AllowCookies;
            }

            set
            {
                ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).AllowCookies = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of client authentication used by http.sys.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public System.Net.AuthenticationSchemes AuthenticationScheme
        {
            get
            {
                return ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).AuthenticationScheme;
            }

            set
            {
                ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).AuthenticationScheme = value;
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether to bypass the proxy server for local addresses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool BypassProxyOnLocal
        {
            get
            {
                return ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).BypassProxyOnLocal;
            }

            set
            {
                ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).BypassProxyOnLocal = value;
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether automatic response decompression is enabled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool DecompressionEnabled
        {
            get
            {
                return ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).DecompressionEnabled;
            }

            set
            {
                ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).DecompressionEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether to use case-insensitive comparisons when evaluating the host names in a URI.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
        {
            get
            {
                return ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).HostNameComparisonMode;
            }

            set
            {
                ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).HostNameComparisonMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the httpMessageHandlerFactory that will be used to configure HttpMessageHandler instances used to process messages that arrive over the HTTP transport.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public VallaRel.ServiceModel.Channels.HttpMessageHandlerFactory MessageHandlerFactory
        {
            get
            {
                // Wraps the factory for COM callers; the setter casts it back to the framework
                // type before storing it.
                return (VallaRel.ServiceModel.Channels.HttpMessageHandlerFactory)((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).MessageHandlerFactory;
            }

            set
            {
                ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).MessageHandlerFactory = (System.ServiceModel.Channels.HttpMessageHandlerFactory)value;
            }
        }

        /// <summary>
        /// Gets or sets the System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy that is used for channel binding.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy ExtendedProtectionPolicy
        {
            get
            {
                // Converts between the wrapper policy type and the framework policy on each get
                // and set, so the wrapper returned is not kept.
                return (VallaRel.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy)((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).ExtendedProtectionPolicy;
            }

            set
            {
                ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).ExtendedProtectionPolicy = (System.Security.Authentication.ExtendedProtection.ExtendedProtectionPolicy)value;
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the client tries to connect using an existing connection if one is available.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public bool KeepAliveEnabled
        {
            get
            {
                return ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).KeepAliveEnabled;
            }

            set
            {
                ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).KeepAliveEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximum size of the buffer to use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public int MaxBufferSize
        {
            get
            {
                return ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).MaxBufferSize;
            }

            set
            {
                ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).MaxBufferSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of pending asynchronous accept operations available for processing incoming connections.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public int MaxPendingAccepts
        {
            get
            {
                return ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).MaxPendingAccepts;
            }

            set
            {
                ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).MaxPendingAccepts = value;
            }
        }

        /// <summary>
        /// Gets or sets the URI address of the HTTP proxy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public Uri ProxyAddress
        {
            get
            {
                return (Uri)((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).ProxyAddress;
            }

            set
            {
                ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).ProxyAddress = (System.Uri)value;
            }
        }

        /// <summary>
        /// Gets or sets the type of client authentication used by the http.sys driver to authenticate responses from the HTTP proxy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public System.Net.AuthenticationSchemes ProxyAuthenticationScheme
        {
            get
            {
                return ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).ProxyAuthenticationScheme;
            }

            set
            {
                ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).ProxyAuthenticationScheme = value;
            }
        }

        /// <summary>
        /// Gets or sets the Realm property used for authentication.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public string Realm
        {
            get
            {
                return ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).Realm;
            }

            set
            {
                ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).Realm = value;
            }
        }

        /// <summary>
        /// Gets or sets the timeout for initializing a request.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public TimeSpan RequestInitializationTimeout
        {
            get
            {
                return (TimeSpan)((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).RequestInitializationTimeout;
            }

            set
            {
                ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).RequestInitializationTimeout = (System.TimeSpan)value;
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether to stream either the request or response body.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public System.ServiceModel.TransferMode TransferMode
        {
            get
            {
                return ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).TransferMode;
            }

            set
            {
                ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).TransferMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the HTTP WebSocket settings.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public VallaRel.ServiceModel.Channels.WebSocketTransportSettings WebSocketSettings
        {
            get
            {
                return (VallaRel.ServiceModel.Channels.WebSocketTransportSettings)((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).WebSocketSettings;
            }

            set
            {
                ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).WebSocketSettings = (System.ServiceModel.Channels.WebSocketTransportSettings)value;
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the HTTP client connection is shared when NTLM authentication is used.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public bool UnsafeConnectionNtlmAuthentication
        {
            get
            {
                return ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).UnsafeConnectionNtlmAuthentication;
            }

            set
            {
                ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).UnsafeConnectionNtlmAuthentication = value;
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether to use the system default Web proxy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public bool UseDefaultWebProxy
        {
            get
            {
                return ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).UseDefaultWebProxy;
            }

            set
            {
                ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).UseDefaultWebProxy = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
		public bool ManualAddressing
        { 
            get {
                return ((System.ServiceModel.Channels.TransportBindingElement)_HttpsTransportBindingElement).ManualAddressing;
            }
            set {
                ((System.ServiceModel.Channels.TransportBindingElement)_HttpsTransportBindingElement).ManualAddressing = value;
            }
		}

        [System.Runtime.InteropServices.DispIdAttribute(21)]
		public long MaxBufferPoolSize
        { 
            get {
                return ((System.ServiceModel.Channels.TransportBindingElement)_HttpsTransportBindingElement).MaxBufferPoolSize;
            }
            set {
                ((System.ServiceModel.Channels.TransportBindingElement)_HttpsTransportBindingElement).MaxBufferPoolSize = value;
            }
		}

        [System.Runtime.InteropServices.DispIdAttribute(22)]
		public long MaxReceivedMessageSize
        { 
            get {
                return ((System.ServiceModel.Channels.TransportBindingElement)_HttpsTransportBindingElement).MaxReceivedMessageSize;
            }
            set {
                ((System.ServiceModel.Channels.TransportBindingElement)_HttpsTransportBindingElement).MaxReceivedMessageSize = value;
            }
		}

        /// <summary>
        /// Returns a copy of this binding element collection and all of its member binding elements.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public BindingElement Clone()
        {
            // The clone is a new framework object, so later changes to it do not affect this
            // element.
            return (VallaRel.ServiceModel.Channels.BindingElement)((System.ServiceModel.Channels.BindingElement)_HttpsTransportBindingElement).Clone();
        }

        /// <summary>
        /// Instantiates a channel factory that accepts a given channel shape at the bottom of the channel stack.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingContext context)
        {
            // The channel type is known only at run time, so the generic method is called by name
            // through the cached handle with TChannel as its type argument.
            return (GenericIChannelFactory)_instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", Common.ClrUtils.CreateTypeArray(TChannel), Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] { context });
        }

        /// <summary>
        /// Instantiates a channel listener that accepts a given channel shape at the bottom of the channel stack.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, VallaRel.ServiceModel.Channels.BindingContext context)
        {
            // Same as BuildChannelFactory: the generic method is invoked by name with TChannel
            // chosen at run time.
            return (VallaRel.ServiceModel.Channels.GenericIChannelListener)_instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", Common.ClrUtils.CreateTypeArray(TChannel), Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] { context });
        }

        /// <summary>
        /// Tests for support of a specified property at a specified level in the binding element stack.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public object GetProperty(Type T, BindingContext context)
        {
            // Returns the property as a plain object; GetProperty_ calls the same method but
            // returns a ClrObject for clients that need the wrapped form.
            return (object)_instance.InvokeGenericMethod<object>("GetProperty", Common.ClrUtils.CreateTypeArray(T), Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] { context });
        }

        /// <summary>
        /// Tests for support of a specified property at a specified level in the binding element stack.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public ClrObject GetProperty_(Type T, BindingContext context)
        {
            // Same call as GetProperty, but the result comes back as a ClrObject.
            return (ClrObject)_instance.InvokeGenericMethod<ClrObject>("GetProperty", Common.ClrUtils.CreateTypeArray(T), Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] { context });
        }

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public VallaRel.Xml.XmlElement GetTransportTokenAssertion()
        {
            return (VallaRel.Xml.XmlElement)_HttpsTransportBindingElement.GetTransportTokenAssertion();
        }

        /// <summary>
        /// Overloaded. Returns a value that indicates whether a channel factory can be built for a given binding context.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public bool CanBuildChannelFactory(Type TChannel, BindingContext context)
        {
            // The generic check is called by name, so a wrong TChannel shows up only at run time,
            // not at compile time.
            return (bool)_instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", Common.ClrUtils.CreateTypeArray(TChannel), Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] { context });
        }

        /// <summary>
        /// Returns a value that indicates whether a channel listener can be built for a given shape of a channel stack that builds on the <c>TChannel</c> shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public bool CanBuildChannelListener(Type TChannel, BindingContext context)
        {
            return (bool)_instance.InvokeGenericMethod<bool>("CanBuildChannelListener", Common.ClrUtils.CreateTypeArray(TChannel), Common.ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingContext)), new object[] { context });
        }

        /// <summary>
        /// Returns a value that indicates whether to serialize the System.ServiceModel.Channels.HttpTransportBindingElement.ExtendedProtectionPolicy property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public bool ShouldSerializeExtendedProtectionPolicy()
        {
            return ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).ShouldSerializeExtendedProtectionPolicy();
        }

        /// <summary>
        /// Returns a value that indicates whether to serialize the System.ServiceModel.Channels.HttpTransportBindingElement.MessageHandlerFactory property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public bool ShouldSerializeMessageHandlerFactory()
        {
            return ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).ShouldSerializeMessageHandlerFactory();
        }

        /// <summary>
        /// Returns a value that indicates whether to serialize the System.ServiceModel.Channels.HttpTransportBindingElement.WebSocketSettings property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public bool ShouldSerializeWebSocketSettings()
        {
            return ((System.ServiceModel.Channels.HttpTransportBindingElement)_HttpsTransportBindingElement).ShouldSerializeWebSocketSettings();
        }

        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public override string ToString()
        {
            return _HttpsTransportBindingElement.ToString();
        }

        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so that a wrapper passed in compares by the
            // framework object it holds.
            return _HttpsTransportBindingElement.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public bool Equals(ClrObject obj)
        {
            return _HttpsTransportBindingElement.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public override int GetHashCode()
        {
            return _HttpsTransportBindingElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public HttpTransportBindingElement AsHttpTransportBindingElement()
        { 
            // Gives a view of the same instance through the base class wrapper, so changes made
            // through either view affect both.
            return Common.ClrUtils.Wrap<HttpTransportBindingElement>(_HttpsTransportBindingElement);
        }

        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public VallaRel.ServiceModel.Description.IWsdlExportExtension AsIWsdlExportExtension()
        { 
            return Common.ClrUtils.Wrap<VallaRel.ServiceModel.Description.IWsdlExportExtension>(_HttpsTransportBindingElement);
        }

        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public VallaRel.ServiceModel.Description.IPolicyExportExtension AsIPolicyExportExtension()
        { 
            return Common.ClrUtils.Wrap<VallaRel.ServiceModel.Description.IPolicyExportExtension>(_HttpsTransportBindingElement);
        }

        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public VallaRel.ServiceModel.Channels.ITransportTokenAssertionProvider AsITransportTokenAssertionProvider()
        { 
            return Common.ClrUtils.Wrap<VallaRel.ServiceModel.Channels.ITransportTokenAssertionProvider>(_HttpsTransportBindingElement);
        }

        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public new Type GetType()
        {
            // Hides object.GetType so COM clients see the framework type rather than this
            // wrapper's type.
            return _HttpsTransportBindingElement.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public Type GetWrappedType() { 
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public object Unwrap()
        { 
            return _HttpsTransportBindingElement;
        }

        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public IntPtr AsPointer()
        { 
            return Common.ClrUtils.AsPointer(_HttpsTransportBindingElement);
        }

        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public ClrObject AsClrObject()
        { 
            return Common.ClrUtils.AsClrObject(_HttpsTransportBindingElement);
        }
    }
}
