/*
 * Wraps one framework BasicHttpContextBinding so that COM dispatch clients can use it, with a
 * DispId on each property and method, while callers handle VallaRel wrapper types. The wrapped
 * instance is set once in a constructor and holds all the state. Properties read and write it
 * directly, converting framework values to wrapper types by cast. Generic framework methods whose
 * channel or property type is known only at run time are called by name through a ClrObject view
 * of the same instance, which is built lazily and cached. Implicit operators convert between the
 * wrapper, the framework type and ClrObject, and map a null input to null.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// Wraps a basic HTTP binding that exchanges context between client and service.
    /// </summary>
    public class BasicHttpContextBinding : IClrObject
    {
        #region private System.ServiceModel.BasicHttpContextBinding _BasicHttpContextBinding
        /// <summary>
        /// This is the only state. Every property, method and conversion reads or writes this
        /// framework instance, and it is assigned only in the constructors, so a wrapper never
        /// switches to another binding after it is built.
        /// </summary>
        private System.ServiceModel.BasicHttpContextBinding _BasicHttpContextBinding;
        #endregion

        #region Constructors

        /// <summary>
        /// Conversion constructor to store the wrapped instance of System.ServiceModel.BasicHttpContextBinding.
        /// </summary>
        public BasicHttpContextBinding(System.ServiceModel.BasicHttpContextBinding basicHttpContextBinding)
        {
            // Stores the given instance by reference, without a null check, so the wrapper and any
            // other holder of that framework object see each other's changes. A null argument
            // leaves a wrapper whose members throw NullReferenceException when they read through
            // the field.
            _BasicHttpContextBinding = basicHttpContextBinding;
        }

        public BasicHttpContextBinding()
        {
            // Creates a new framework binding with the framework's own defaults; the wrapper adds
            // no settings of its own.
            _BasicHttpContextBinding = new System.ServiceModel.BasicHttpContextBinding();
        }


        public BasicHttpContextBinding(System.ServiceModel.BasicHttpSecurityMode securityMode)
        {
            // The security mode goes straight to the framework constructor, which sets up the
            // binding's Security for that mode; nothing is checked here.
            _BasicHttpContextBinding = new System.ServiceModel.BasicHttpContextBinding(securityMode);
        }


        public BasicHttpContextBinding(string configName)
        {
            // The framework constructor looks up a binding configuration of this name in the
            // application configuration, so a lookup failure comes from that call, not from the
            // wrapper.
            _BasicHttpContextBinding = new System.ServiceModel.BasicHttpContextBinding(configName);
        }

        /// <summary>
        /// Chains to the conversion constructor with the object unwrapped from a BasicHttpBinding
        /// wrapper. Because of the cast, the underlying object must be a context binding. If the
        /// unwrapped result has another type, the cast throws InvalidCastException before any
        /// wrapper state is set.
        /// </summary>
        public BasicHttpContextBinding(BasicHttpBinding basichttpbinding) : this((System.ServiceModel.BasicHttpContextBinding)VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.BasicHttpContextBinding>(basichttpbinding))
        {
        }
        #endregion
        #region Conversion Operators

        public static implicit operator BasicHttpContextBinding(System.ServiceModel.BasicHttpContextBinding basicHttpContextBinding)
        {
            // The cast to object forces a reference comparison, so no user-defined equality
            // operator runs. A null framework binding therefore maps to a null wrapper, not to a
            // wrapper around null.
            if ((object)basicHttpContextBinding != null)
            return new BasicHttpContextBinding(basicHttpContextBinding);
            else return null;
        }

        public static implicit operator System.ServiceModel.BasicHttpContextBinding(BasicHttpContextBinding basicHttpContextBinding)
        {
            // Returns the stored instance itself, so code holding the framework object and code
            // holding the wrapper share one binding; a null wrapper converts to null.
            if ((object)basicHttpContextBinding != null)
            return basicHttpContextBinding._BasicHttpContextBinding;
            else return null;
        }

        public static implicit operator BasicHttpContextBinding(ClrObject rObject)
        {
            // This test is not cast to object, so any inequality operator that ClrObject declares
            // decides what counts as null. Otherwise the unwrapped object is cast to the framework
            // binding, and an object of another type makes this implicit conversion throw
            // InvalidCastException.
            if (rObject != (ClrObject)null)
            return new BasicHttpContextBinding((System.ServiceModel.BasicHttpContextBinding)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(BasicHttpContextBinding basicHttpContextBinding)
        {
            // Builds the ClrObject from the wrapped framework instance, not from the wrapper, so
            // the result matches what AsClrObject returns.
            if ((object)basicHttpContextBinding != null)
            return VallaRel.Common.ClrUtils.AsClrObject(basicHttpContextBinding._BasicHttpContextBinding);
            else return null;
        }

        #endregion

        /// <summary>
        /// Cache for the ClrObject view that the generic-method calls below use; it stays unset
        /// until _instance is first read.
        /// </summary>
        ClrObject _Instance;
        internal ClrObject _instance
        {
            get
            {
                // Filled on first use. Since the wrapped field never changes after construction,
                // the cached view stays valid. If AsClrObject returns a value that compares equal
                // to null, the next read tries again.
                if (_Instance == (ClrObject)null)
                    _Instance = AsClrObject();
                return _Instance;
            }
        }
        #region Properties

        /// <summary>
        /// Gets or sets whether the context management is enabled in the BasicHttpContextBinding
        /// </summary>
        [DispId(0)]
        public bool ContextManagementEnabled
        {
            get
            {
                // Each get and set goes straight to the framework binding and no copy is kept
                // here, so a change made through the unwrapped object shows up in this getter.
                return _BasicHttpContextBinding.ContextManagementEnabled;
            }
            set
            {
                // The value goes to the framework binding at once; the wrapper neither validates
                // nor buffers it.
                _BasicHttpContextBinding.ContextManagementEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets whether MTOM or Text is used to encode SOAP messages.
        /// </summary>
        [DispId(1)]
        public System.ServiceModel.WSMessageEncoding MessageEncoding
        {
            get
            {
                return _BasicHttpContextBinding.MessageEncoding;
            }
            set
            {
                _BasicHttpContextBinding.MessageEncoding = value;
            }
        }

        /// <summary>
        /// Gets or sets the security settings used by the binding.
        /// </summary>
        [DispId(2)]
        public BasicHttpSecurity Security
        {
            get
            {
                // The casts convert between the framework security object and the wrapper type in
                // both directions, so callers only ever handle the wrapper.
                return (BasicHttpSecurity)_BasicHttpContextBinding.Security;
            }
            set
            {
                _BasicHttpContextBinding.Security = (System.ServiceModel.BasicHttpSecurity)value;
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the client accepts cookies and propagates them on future requests.
        /// </summary>
        [DispId(3)]
        public bool AllowCookies
        {
            get
            {
                return _BasicHttpContextBinding.AllowCookies;
            }
            set
            {
                _BasicHttpContextBinding.AllowCookies = value;
            }
        }


        /// <summary>
        /// Gets or sets a value that specifies whether the system should use a local bypass list if a proxy server is used.
        /// </summary>
        [DispId(4)]
        public bool BypassProxyOnLocal
        {
            get
            {
                return _BasicHttpContextBinding.BypassProxyOnLocal;
            }
            set
            {
                _BasicHttpContextBinding.BypassProxyOnLocal = value;
            }
        }


        /// <summary>
        /// Gets or sets a value that indicates whether the hostname is used to reach the service when matching 
        /// on the URI.
        /// </summary>
        [DispId(5)]
        public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
        {
            get
            {
                return _BasicHttpContextBinding.HostNameComparisonMode;
            }
            set
            {
                _BasicHttpContextBinding.HostNameComparisonMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximum size, in bytes, for a buffer that receives messages from the channel.
        /// </summary>
        [DispId(6)]
        public int MaxBufferSize
        {
            get
            {
                // MaxBufferSize is an int while MaxReceivedMessageSize below is a long, so each
                // can hold values the other cannot; the wrapper sets them independently.
                return _BasicHttpContextBinding.MaxBufferSize;
            }
            set
            {
                // The wrapper does no range checking; any invalid value is rejected, if at all, by
                // the framework setter.
                _BasicHttpContextBinding.MaxBufferSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximum amount of memory, in bytes, that is allocated for the manager of message buffers.
        /// </summary>
        [DispId(7)]
        public long MaxBufferPoolSize
        {
            get
            {
                return _BasicHttpContextBinding.MaxBufferPoolSize;
            }
            set
            {
                _BasicHttpContextBinding.MaxBufferPoolSize = value;
            }
        }


        /// <summary>
        /// Gets or sets the maximum size, in bytes, for a message that can be received on a channel configured with this binding.
        /// </summary>
        [DispId(8)]
        public long MaxReceivedMessageSize
        {
            get
            {
                return _BasicHttpContextBinding.MaxReceivedMessageSize;
            }
            set
            {
                _BasicHttpContextBinding.MaxReceivedMessageSize = value;
            }
        }

        /// <summary>
        /// Gets or sets the proxy server address.
        /// </summary>
        [DispId(9)]
        public Uri ProxyAddress
        {
            get
            {
                return (Uri)_BasicHttpContextBinding.ProxyAddress;
            }
            set
            {
                _BasicHttpContextBinding.ProxyAddress = (System.Uri)value;
            }
        }


        /// <summary>
        /// Gets or sets the quota values for constructing a XmlDictionaryReader.
        /// </summary>
        [DispId(10)]
        public VallaRel.Xml.XmlDictionaryReaderQuotas ReaderQuotas
        {
            get
            {
                return (VallaRel.Xml.XmlDictionaryReaderQuotas)_BasicHttpContextBinding.ReaderQuotas;
            }
            set
            {
                _BasicHttpContextBinding.ReaderQuotas = (System.Xml.XmlDictionaryReaderQuotas)value;
            }
        }

        /// <summary>
        /// Gets the URI transport scheme for the channels and listeners that are configured using this binding.
        /// </summary>
        [DispId(11)]
        public string Scheme
        {
            get
            {
                // Read-only, with no setter to wrap. The framework derives it from the security
                // settings: with the default mode None it reports http, and with Transport it
                // reports https.
                return _BasicHttpContextBinding.Scheme;
            }
        }


        /// <summary>
        /// Gets the SOAP version for the channels and listeners that are configured using this binding.
        /// </summary>
        [DispId(12)]
        public EnvelopeVersion EnvelopeVersion
        {
            get
            {
                // Read-only; the framework value is cast to the wrapper type on every read.
                return (EnvelopeVersion)_BasicHttpContextBinding.EnvelopeVersion;
            }
        }

        /// <summary>
        /// Gets or sets the character encoding used to encode messages read and written using 
        /// encoders generated from this binding element.
        /// </summary>
        [DispId(13)]
        public VallaRel.Text.Encoding TextEncoding
        {
            get
            {
                // Converted to the wrapper encoding on read and back to a framework encoding on
                // write; the framework setter decides which encodings it accepts.
                return (VallaRel.Text.Encoding)_BasicHttpContextBinding.TextEncoding;
            }
            set
            {
                _BasicHttpContextBinding.TextEncoding = (System.Text.Encoding)value;
            }
        }

        /// <summary>
        /// Gets or sets the transfer mode.
        /// </summary>
        [DispId(14)]
        public System.ServiceModel.TransferMode TransferMode
        {
            get
            {
                return _BasicHttpContextBinding.TransferMode;
            }
            set
            {
                _BasicHttpContextBinding.TransferMode = value;
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether to automatically detect the proxy settings.
        /// </summary>
        [DispId(15)]
        public bool UseDefaultWebProxy
        {
            get
            {
                return _BasicHttpContextBinding.UseDefaultWebProxy;
            }
            set
            {
                _BasicHttpContextBinding.UseDefaultWebProxy = value;
            }
        }


        /// <summary>
        /// Gets or sets the amount of time provided for a connection to close before the connection is 
        /// terminated.
        /// </summary>
        [DispId(16)]
        public TimeSpan CloseTimeout
        {
            get
            {
                // All four timeouts live on the framework binding, and
                // AsIDefaultCommunicationTimeouts below exposes the same values through that
                // interface.
                return (TimeSpan)_BasicHttpContextBinding.CloseTimeout;
            }
            set
            {
                _BasicHttpContextBinding.CloseTimeout = (System.TimeSpan)value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the binding within its containing namespace.
        /// </summary>
        [DispId(17)]
        public string Name
        {
            get
            {
                // ShouldSerializeName below reports on this value through the framework.
                return _BasicHttpContextBinding.Name;
            }
            set
            {
                _BasicHttpContextBinding.Name = value;
            }
        }


        /// <summary>
        /// Gets or sets the XML namespace of the binding.
        /// </summary>
        [DispId(18)]
        public string Namespace
        {
            get
            {
                return _BasicHttpContextBinding.Namespace;
            }
            set
            {
                _BasicHttpContextBinding.Namespace = value;
            }
        }


        /// <summary>
        /// Gets or sets the amount of time provided for a connection to open before it terminates.
        /// </summary>
        [DispId(19)]
        public TimeSpan OpenTimeout
        {
            get
            {
                return (TimeSpan)_BasicHttpContextBinding.OpenTimeout;
            }
            set
            {
                _BasicHttpContextBinding.OpenTimeout = (System.TimeSpan)value;
            }
        }

        /// <summary>
        /// Gets or sets the amount of time that a connection waits for receive operations to complete before it terminates.
        /// </summary>
        [DispId(20)]
        public TimeSpan ReceiveTimeout
        {
            get
            {
                return (TimeSpan)_BasicHttpContextBinding.ReceiveTimeout;
            }
            set
            {
                _BasicHttpContextBinding.ReceiveTimeout = (System.TimeSpan)value;
            }
        }


        /// <summary>
        /// Gets the message version that establishes the SOAP and WS-Addressing specifications to which message payloads conform.
        /// </summary>
        [DispId(21)]
        public ServiceModel.Channels.MessageVersion MessageVersion
        {
            get
            {
                // Read-only; the framework computes this from its settings, and it is cast to the
                // wrapper type on each read.
                return (ServiceModel.Channels.MessageVersion)_BasicHttpContextBinding.MessageVersion;
            }
        }


        /// <summary>
        /// Gets or sets the amount of time for a connection used to complete a send operation before it terminates.
        /// </summary>
        [DispId(22)]
        public TimeSpan SendTimeout
        {
            get
            {
                return (TimeSpan)_BasicHttpContextBinding.SendTimeout;
            }
            set
            {
                _BasicHttpContextBinding.SendTimeout = (System.TimeSpan)value;
            }
        }



        #endregion

        #region Methods


        /// <summary>
        /// Method DispIds continue the sequence after the last property (22), so each dispatch
        /// identifier stays unique within the class. The framework's element collection is cast to
        /// the wrapper collection on return.
        /// </summary>
        [DispId(23)]
        public ServiceModel.Channels.BindingElementCollection CreateBindingElements()
        {
            return (ServiceModel.Channels.BindingElementCollection)_BasicHttpContextBinding.CreateBindingElements();
        }


        [DispId(24)]
        public ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, ServiceModel.Channels.BindingParameterCollection parameters)
        {
            // TChannel is only known at run time, so the generic framework method cannot be called
            // directly and is invoked by name on the cached ClrObject view. The first type array
            // supplies the generic argument. The second selects the overload by its parameter
            // list, here the framework BindingParameterCollection. The collection is put into the
            // value array as given, whereas the ObjectArray overloads unwrap their argument first.
            return _instance.InvokeGenericMethod<ServiceModel.Channels.GenericIChannelFactory>("BuildChannelFactory", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }


        [DispId(25)]
        public bool ShouldSerializeSecurity()
        {
            // Delegates to the framework's serialization hint for Security; nothing about it is
            // tracked in the wrapper.
            return _BasicHttpContextBinding.ShouldSerializeSecurity();
        }


        [DispId(26)]
        public bool ShouldSerializeEnableHttpCookieContainer()
        {
            // This wrapper exposes no property of that name; the hint comes only from the
            // framework binding.
            return _BasicHttpContextBinding.ShouldSerializeEnableHttpCookieContainer();
        }


        [DispId(27)]
        public bool ShouldSerializeReaderQuotas()
        {
            return _BasicHttpContextBinding.ShouldSerializeReaderQuotas();
        }


        [DispId(28)]
        public bool ShouldSerializeTextEncoding()
        {
            return _BasicHttpContextBinding.ShouldSerializeTextEncoding();
        }


        [DispId(29)]
        public ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, ObjectArray parameters)
        {
            // Listing typeof(object[]) selects the params object[] overload of the framework
            // method. The unwrapped ObjectArray is the single element of the value array, so the
            // framework receives the whole array as its params argument instead of having its
            // items spread out.
            return _instance.InvokeGenericMethod<ServiceModel.Channels.GenericIChannelFactory>("BuildChannelFactory", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(object[]) }), new object[] { VallaRel.Common.ClrUtils.UnwrapObject(parameters) });
        }


        [DispId(30)]
        public ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, ObjectArray parameters)
        {
            // Listener version of the factory call above: the same by-name dispatch, with object[]
            // as the only listed parameter type.
            return _instance.InvokeGenericMethod<ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(object[]) }), new object[] { VallaRel.Common.ClrUtils.UnwrapObject(parameters) });
        }


        [DispId(31)]
        public ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, ObjectArray parameters)
        {
            // The type list and the value list must line up position by position, here Uri then
            // object[]. Adding a parameter to one list but not the other would select a different
            // overload or make the call fail.
            return _instance.InvokeGenericMethod<ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(object[]) }), new object[] { listenUriBaseAddress, VallaRel.Common.ClrUtils.UnwrapObject(parameters) });
        }


        [DispId(32)]
        public ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, ObjectArray parameters)
        {
            // The relative address goes in as a string between the base Uri and the parameters, in
            // the order the framework overload declares them.
            return _instance.InvokeGenericMethod<ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(string), typeof(object[]) }), new object[] { listenUriBaseAddress, listenUriRelativeAddress, VallaRel.Common.ClrUtils.UnwrapObject(parameters) });
        }


        [DispId(33)]
        public ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, ObjectArray parameters)
        {
            // The ListenUriMode value is boxed into the value array; its entry in the type list is
            // what picks this five-argument overload over the shorter ones.
            return _instance.InvokeGenericMethod<ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(object[]) }), new object[] { listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, VallaRel.Common.ClrUtils.UnwrapObject(parameters) });
        }


        [DispId(34)]
        public ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, ServiceModel.Channels.BindingParameterCollection parameters)
        {
            // Same dispatch as the ObjectArray form, but it selects the BindingParameterCollection
            // overload and passes the collection without unwrapping.
            return _instance.InvokeGenericMethod<ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }


        [DispId(35)]
        public ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { listenUriBaseAddress, parameters });
        }


        [DispId(36)]
        public ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { listenUriBaseAddress, listenUriRelativeAddress, parameters });
        }


        [DispId(37)]
        public ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, ServiceModel.Channels.BindingParameterCollection parameters)
        {
            // The widest overload takes the base address, relative address, listen mode and
            // collection, matched in that order in both lists.
            return _instance.InvokeGenericMethod<ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, parameters });
        }


        [DispId(38)]
        public bool CanBuildChannelFactory(Type TChannel, ObjectArray parameters)
        {
            // The answer comes from the framework through the by-name call; the wrapper makes no
            // check of its own.
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(object[]) }), new object[] { VallaRel.Common.ClrUtils.UnwrapObject(parameters) });
        }


        [DispId(39)]
        public bool CanBuildChannelFactory(Type TChannel, ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }


        [DispId(40)]
        public bool CanBuildChannelListener(Type TChannel, ObjectArray parameters)
        {
            // Same query for listeners; as in the build calls, the ObjectArray is unwrapped into
            // the single params argument.
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(object[]) }), new object[] { VallaRel.Common.ClrUtils.UnwrapObject(parameters) });
        }


        [DispId(41)]
        public bool CanBuildChannelListener(Type TChannel, ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }


        [DispId(42)]
        public object GetProperty(Type T, ServiceModel.Channels.BindingParameterCollection parameters)
        {
            // Both GetProperty forms make the same call. C# cannot overload on return type alone,
            // so this one returns the result as a plain object, and GetProperty_ below asks
            // InvokeGenericMethod for a ClrObject instead.
            return _instance.InvokeGenericMethod<object>("GetProperty", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }


        [DispId(43)]
        public ClrObject GetProperty_(Type T, ServiceModel.Channels.BindingParameterCollection parameters)
        {
            // Same dispatch as GetProperty, differing only in the result type requested; the
            // trailing underscore keeps the two names distinct.
            return _instance.InvokeGenericMethod<ClrObject>("GetProperty", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }


        [DispId(44)]
        public bool ShouldSerializeName()
        {
            // Serialization hints come straight from the framework binding.
            return _BasicHttpContextBinding.ShouldSerializeName();
        }


        [DispId(45)]
        public bool ShouldSerializeNamespace()
        {
            return _BasicHttpContextBinding.ShouldSerializeNamespace();
        }

        [DispId(46)]
        public override string ToString()
        {
            // Returns the framework binding's text, so string output does not distinguish the
            // wrapper from the raw object.
            return _BasicHttpContextBinding.ToString();
        }
        [DispId(47)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so the framework object is compared against what
            // lies under a wrapper or ClrObject rather than against the wrapper itself.
            return _BasicHttpContextBinding.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }


        [DispId(48)]
        public bool Equals(ClrObject obj)
        {
            // Overload for ClrObject arguments; it unwraps in the same way before comparing.
            return _BasicHttpContextBinding.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(49)]
        public override int GetHashCode()
        {
            // Hashes the framework object so that the hash agrees with Equals, which also compares
            // on the framework object.
            return _BasicHttpContextBinding.GetHashCode();
        }

        [DispId(50)]
        public BasicHttpBinding AsBasicHttpBinding()
        {
            // The framework context binding derives from BasicHttpBinding, so the wrapped instance
            // can be handed to Wrap under that type.
            return VallaRel.Common.ClrUtils.Wrap<BasicHttpBinding>(_BasicHttpContextBinding);
        }

        [DispId(51)]
        public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts()
        {
            // Binding implements this timeout interface, so the instance qualifies for this view.
            return VallaRel.Common.ClrUtils.Wrap<IDefaultCommunicationTimeouts>(_BasicHttpContextBinding);
        }

        [DispId(52)]
        public ServiceModel.Channels.IBindingRuntimePreferences AsIBindingRuntimePreferences()
        {
            // BasicHttpBinding implements this preferences interface, and the wrapped instance
            // inherits it.
            return VallaRel.Common.ClrUtils.Wrap<ServiceModel.Channels.IBindingRuntimePreferences>(_BasicHttpContextBinding);
        }
        /// <summary>
        /// Gets the System.Type of the wrapped instance.
        /// </summary>
        [DispId(53)]
        public new Type GetType()
        {
            // This hides object.GetType with new instead of overriding it. Only calls made through
            // the wrapper's static type get the framework type; a call through an object reference
            // still reports the wrapper class.
            return _BasicHttpContextBinding.GetType();
        }

        /// <summary>
        /// Gets the System.Type of the wrapper.
        /// </summary>
        [DispId(54)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, which gives the wrapper's run-time type: the
            // reverse of GetType above.
            return base.GetType();
        }

        /// <summary>
        /// Returns the wrapped instance of System.ServiceModel.BasicHttpContextBinding.
        /// </summary>
        [DispId(55)]
        public object Unwrap()
        {
            // Hands out the stored reference itself, not a copy, so edits made to the result
            // change this wrapper's binding.
            return this._BasicHttpContextBinding;
        }

        /// <summary>
        /// Returns the wrapped instance of System.ServiceModel.BasicHttpContextBinding as a pointer.
        /// </summary>
        [DispId(56)]
        public IntPtr AsPointer()
        {
            // Like AsClrObject, this is derived from the framework instance, not from the wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_BasicHttpContextBinding);
        }

        /// <summary>
        /// Returns the wrapped instance of System.ServiceModel.BasicHttpContextBinding as a ClrObject.
        /// </summary>
        [DispId(57)]
        public ClrObject AsClrObject()
        {
            // Calls ClrUtils on every call; _instance keeps the first result for the
            // generic-method dispatch.
            return VallaRel.Common.ClrUtils.AsClrObject(_BasicHttpContextBinding);
        }


        #endregion
    }
}
