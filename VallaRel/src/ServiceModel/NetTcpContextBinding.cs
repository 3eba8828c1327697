/*
 * Exposes a System.ServiceModel.NetTcpContextBinding through a wrapper whose members carry DispId
 * numbers for late-bound callers. Every constructor leaves one framework binding in
 * _NetTcpContextBinding, and nothing reassigns it afterwards. All properties and plain methods
 * read and write that single object, casting it to NetTcpBinding or Binding to reach inherited
 * members. The generic framework methods need their type argument at run time, so they are called
 * by name through the lazily cached ClrObject in _instance. Implicit operators convert both ways
 * with the framework type and with ClrObject, mapping null to null.
 */
namespace VallaRel.ServiceModel
{
    /// <summary>
    /// The only state is the wrapped binding and its cached ClrObject, so two wrappers built over
    /// the same framework binding share every setting, because each setter writes through to that
    /// binding.
    /// </summary>
    public class NetTcpContextBinding : IClrObject
    {
        /// <summary>
        /// The wrapped framework binding, read by every member. Members dereference it with no null
        /// check, so it must hold a binding before any property or method is used.
        /// </summary>
        private System.ServiceModel.NetTcpContextBinding _NetTcpContextBinding;
        /// <summary>
        /// Holds the ClrObject view once the _instance getter has filled it; the generic-method
        /// calls below reuse it from then on.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>
        /// Stores the given binding as is, without copying it, so changes made through this wrapper
        /// are visible to every other holder of that binding.
        /// </summary>
        public NetTcpContextBinding(System.ServiceModel.NetTcpContextBinding netTcpContextBinding)
        {
            _NetTcpContextBinding = netTcpContextBinding;
        }

        /// <summary>
        /// Creates a new framework binding with the framework's default settings.
        /// </summary>
        public NetTcpContextBinding()
        {
            _NetTcpContextBinding = new System.ServiceModel.NetTcpContextBinding();
        }

        public NetTcpContextBinding(System.ServiceModel.SecurityMode securityMode)
        {
            _NetTcpContextBinding = new System.ServiceModel.NetTcpContextBinding(securityMode);
        }

        /// <summary>
        /// Hands configName to the framework constructor, so any lookup of a named binding
        /// configuration happens here, at construction.
        /// </summary>
        public NetTcpContextBinding(string configName)
        {
            _NetTcpContextBinding = new System.ServiceModel.NetTcpContextBinding(configName);
        }

        /// <summary>
        /// Passes both choices straight to the framework constructor; nothing is checked or
        /// adjusted here.
        /// </summary>
        public NetTcpContextBinding(System.ServiceModel.SecurityMode securityMode, bool reliableSessionEnabled)
        {
            _NetTcpContextBinding = new System.ServiceModel.NetTcpContextBinding(securityMode, reliableSessionEnabled);
        }
        
        /// <summary>
        /// Casts the argument to the VallaRel NetTcpBinding type and asks ClrUtils.UnWrap for the
        /// underlying object as a System.ServiceModel.NetTcpContextBinding. It then chains to the
        /// wrapping constructor, so the result wraps whatever UnWrap returns rather than a binding
        /// constructed here.
        /// </summary>
        public NetTcpContextBinding(NetTcpBinding nettcpbinding) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.NetTcpContextBinding>((VallaRel.ServiceModel.NetTcpBinding)nettcpbinding))
        {
        }

        /// <summary>
        /// A null binding converts to a null wrapper instead of a wrapper around nothing, so this
        /// path never produces a wrapper whose field is null.
        /// </summary>
        public static implicit operator NetTcpContextBinding(System.ServiceModel.NetTcpContextBinding netTcpContextBinding)
        {
            if(netTcpContextBinding != null)
                return new NetTcpContextBinding(netTcpContextBinding);
            return null;
        }

        /// <summary>
        /// Returns the wrapped binding itself, not a copy, so the framework object and this wrapper
        /// stay linked.
        /// </summary>
        public static implicit operator System.ServiceModel.NetTcpContextBinding(NetTcpContextBinding netTcpContextBinding)
        {
            if(netTcpContextBinding != null)
                return netTcpContextBinding._NetTcpContextBinding;
            return null;
        }

        /// <summary>
        /// Each conversion builds a new wrapper, so converting the same ClrObject twice gives two
        /// distinct wrappers, each with its own _instance cache. The cast throws
        /// InvalidCastException when the unwrapped object is not a NetTcpContextBinding.
        /// </summary>
        public static implicit operator NetTcpContextBinding(ClrObject rObject)
        {
            if(rObject != (ClrObject)null)
                return new NetTcpContextBinding((System.ServiceModel.NetTcpContextBinding)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Converts the wrapped binding, not the wrapper, and calls ClrUtils.AsClrObject every time
        /// rather than using the _instance cache.
        /// </summary>
        public static implicit operator ClrObject(NetTcpContextBinding netTcpContextBinding)
        {
            if(netTcpContextBinding != null)
                return VallaRel.Common.ClrUtils.AsClrObject(netTcpContextBinding._NetTcpContextBinding);
            return null;
        }

        /// <summary>
        /// On first read, fills _Instance by calling AsClrObject and returns that same object
        /// afterwards. The cache is never cleared, which stays consistent because
        /// _NetTcpContextBinding is not reassigned after construction.
        /// </summary>
        internal ClrObject _instance { get
        {
            if (_Instance == (ClrObject)null)
                _Instance = AsClrObject();
            return _Instance;
        } }


        /// <summary>
        /// The DispId values run from 0 to 61 in declaration order and give each member a fixed
        /// dispatch number. Renumbering or reordering them changes which member an existing
        /// late-bound call reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Uri ClientCallbackAddress
        {
            // Both accessors convert between the property's Uri type and System.Uri by cast. This
            // is the one property that reads the field without first casting it to some type.
            get { return (Uri)_NetTcpContextBinding.ClientCallbackAddress; }
            set { _NetTcpContextBinding.ClientCallbackAddress = (System.Uri)value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool ContextManagementEnabled
        {
            // The cast here is to the field's own declared type, so it has no effect; the member
            // is reached on the context binding directly.
            get { return ((System.ServiceModel.NetTcpContextBinding)_NetTcpContextBinding).ContextManagementEnabled; }
            set { ((System.ServiceModel.NetTcpContextBinding)_NetTcpContextBinding).ContextManagementEnabled = value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public System.Net.Security.ProtectionLevel ContextProtectionLevel
        {
            get { return ((System.ServiceModel.NetTcpContextBinding)_NetTcpContextBinding).ContextProtectionLevel; }
            set { ((System.ServiceModel.NetTcpContextBinding)_NetTcpContextBinding).ContextProtectionLevel = value; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool TransactionFlow
        {
            // Members inherited from NetTcpBinding are reached by casting the field to that base
            // type. The cast cannot fail, because NetTcpContextBinding derives from NetTcpBinding.
            get { return ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).TransactionFlow; }
            set { ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).TransactionFlow = value; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public TransactionProtocol TransactionProtocol
        {
            // Converts between the TransactionProtocol type named here and
            // System.ServiceModel.TransactionProtocol with an explicit cast in each direction.
            get { return (TransactionProtocol)((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).TransactionProtocol; }
            set { ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).TransactionProtocol = (System.ServiceModel.TransactionProtocol)value; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public System.ServiceModel.TransferMode TransferMode
        {
            // Enum properties such as this one are exposed with the framework's own type, so the
            // value passes through unconverted.
            get { return ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).TransferMode; }
            set { ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).TransferMode = value; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
        {
            get { return ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).HostNameComparisonMode; }
            set { ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).HostNameComparisonMode = value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public long MaxBufferPoolSize
        {
            // Sizes and counts are forwarded unchanged with no validation here, so any range check
            // and its exception come from the framework setter.
            get { return ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).MaxBufferPoolSize; }
            set { ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).MaxBufferPoolSize = value; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public int MaxBufferSize
        {
            get { return ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).MaxBufferSize; }
            set { ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).MaxBufferSize = value; }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public int MaxConnections
        {
            get { return ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).MaxConnections; }
            set { ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).MaxConnections = value; }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public int ListenBacklog
        {
            get { return ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).ListenBacklog; }
            set { ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).ListenBacklog = value; }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public long MaxReceivedMessageSize
        {
            get { return ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).MaxReceivedMessageSize; }
            set { ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).MaxReceivedMessageSize = value; }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public bool PortSharingEnabled
        {
            get { return ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).PortSharingEnabled; }
            set { ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).PortSharingEnabled = value; }
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Xml.XmlDictionaryReaderQuotas ReaderQuotas
        {
            // The quotas go through a double cast: the inner cast restates the framework
            // XmlDictionaryReaderQuotas type, and the outer cast converts it to the VallaRel type.
            // The setter casts back to the framework type before assigning.
            get { return (VallaRel.Xml.XmlDictionaryReaderQuotas)(System.Xml.XmlDictionaryReaderQuotas)((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).ReaderQuotas; }
            set { ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).ReaderQuotas = (System.Xml.XmlDictionaryReaderQuotas)value; }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public OptionalReliableSession ReliableSession
        {
            // Same double-cast pattern as ReaderQuotas, applied to the framework's
            // OptionalReliableSession.
            get { return (OptionalReliableSession)(System.ServiceModel.OptionalReliableSession)((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).ReliableSession; }
            set { ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).ReliableSession = (System.ServiceModel.OptionalReliableSession)value; }
        }

        [System.Runtime.InteropServices.DispId(15)]
        public string Scheme
        {
            // Read-only: the value comes from the Binding base type, and this wrapper offers no
            // setter.
            get { return ((System.ServiceModel.Channels.Binding)_NetTcpContextBinding).Scheme; }
        }

        [System.Runtime.InteropServices.DispId(16)]
        public EnvelopeVersion EnvelopeVersion
        {
            // Read-only: the value is taken from NetTcpBinding and cast to the EnvelopeVersion
            // type named here.
            get { return (EnvelopeVersion)((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).EnvelopeVersion; }
        }

        [System.Runtime.InteropServices.DispId(17)]
        public NetTcpSecurity Security
        {
            // Same double-cast pattern as ReaderQuotas; assigning replaces the whole security
            // object on the framework binding.
            get { return (NetTcpSecurity)(System.ServiceModel.NetTcpSecurity)((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).Security; }
            set { ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).Security = (System.ServiceModel.NetTcpSecurity)value; }
        }

        [System.Runtime.InteropServices.DispId(18)]
        public TimeSpan CloseTimeout
        {
            // Each accessor casts between the property's TimeSpan type and System.TimeSpan.
            // CloseTimeout, OpenTimeout, ReceiveTimeout and SendTimeout all follow this pattern
            // and live on Binding.
            get { return (TimeSpan)((System.ServiceModel.Channels.Binding)_NetTcpContextBinding).CloseTimeout; }
            set { ((System.ServiceModel.Channels.Binding)_NetTcpContextBinding).CloseTimeout = (System.TimeSpan)value; }
        }

        [System.Runtime.InteropServices.DispId(19)]
        public string Name
        {
            // Name and Namespace pass their strings straight through to Binding with no
            // conversion.
            get { return ((System.ServiceModel.Channels.Binding)_NetTcpContextBinding).Name; }
            set { ((System.ServiceModel.Channels.Binding)_NetTcpContextBinding).Name = value; }
        }

        [System.Runtime.InteropServices.DispId(20)]
        public string Namespace
        {
            get { return ((System.ServiceModel.Channels.Binding)_NetTcpContextBinding).Namespace; }
            set { ((System.ServiceModel.Channels.Binding)_NetTcpContextBinding).Namespace = value; }
        }

        [System.Runtime.InteropServices.DispId(21)]
        public TimeSpan OpenTimeout
        {
            get { return (TimeSpan)((System.ServiceModel.Channels.Binding)_NetTcpContextBinding).OpenTimeout; }
            set { ((System.ServiceModel.Channels.Binding)_NetTcpContextBinding).OpenTimeout = (System.TimeSpan)value; }
        }

        [System.Runtime.InteropServices.DispId(22)]
        public TimeSpan ReceiveTimeout
        {
            get { return (TimeSpan)((System.ServiceModel.Channels.Binding)_NetTcpContextBinding).ReceiveTimeout; }
            set { ((System.ServiceModel.Channels.Binding)_NetTcpContextBinding).ReceiveTimeout = (System.TimeSpan)value; }
        }

        [System.Runtime.InteropServices.DispId(23)]
        public VallaRel.ServiceModel.Channels.MessageVersion MessageVersion
        {
            // Read-only, with the same double-cast pattern as ReaderQuotas, converting the
            // framework MessageVersion.
            get { return (VallaRel.ServiceModel.Channels.MessageVersion)(System.ServiceModel.Channels.MessageVersion)((System.ServiceModel.Channels.Binding)_NetTcpContextBinding).MessageVersion; }
        }

        [System.Runtime.InteropServices.DispId(24)]
        public TimeSpan SendTimeout
        {
            get { return (TimeSpan)((System.ServiceModel.Channels.Binding)_NetTcpContextBinding).SendTimeout; }
            set { ((System.ServiceModel.Channels.Binding)_NetTcpContextBinding).SendTimeout = (System.TimeSpan)value; }
        }

        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.ServiceModel.Channels.BindingElementCollection CreateBindingElements()
        {
            // Asks the framework binding for its binding elements built from the current settings
            // and converts the returned collection to the VallaRel collection type.
            return (VallaRel.ServiceModel.Channels.BindingElementCollection)(System.ServiceModel.Channels.BindingElementCollection)((System.ServiceModel.Channels.Binding)_NetTcpContextBinding).CreateBindingElements();
        }

        [System.Runtime.InteropServices.DispId(26)]
        public bool ShouldSerializeReaderQuotas()
        {
            // The ShouldSerialize methods forward the framework's answer to whether a setting
            // differs from its default and so belongs in serialized configuration.
            return ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).ShouldSerializeReaderQuotas();
        }

        [System.Runtime.InteropServices.DispId(27)]
        public bool ShouldSerializeSecurity()
        {
            return ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).ShouldSerializeSecurity();
        }

        [System.Runtime.InteropServices.DispId(28)]
        public bool ShouldSerializeTransactionProtocol()
        {
            return ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).ShouldSerializeTransactionProtocol();
        }

        [System.Runtime.InteropServices.DispId(29)]
        public bool ShouldSerializeReliableSession()
        {
            return ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).ShouldSerializeReliableSession();
        }

        [System.Runtime.InteropServices.DispId(30)]
        public bool ShouldSerializeListenBacklog()
        {
            return ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).ShouldSerializeListenBacklog();
        }

        [System.Runtime.InteropServices.DispId(31)]
        public bool ShouldSerializeMaxConnections()
        {
            return ((System.ServiceModel.NetTcpBinding)_NetTcpContextBinding).ShouldSerializeMaxConnections();
        }

        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, ObjectArray parameters)
        {
            // Generic framework methods are called by name through _instance. The first type array
            // gives the generic argument TChannel, the second lists the parameter types of the
            // overload to call, here Object[]. The argument array carries the ObjectArray after
            // UnwrapObject.
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelFactory>("BuildChannelFactory", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Object[]) }), new object[] { VallaRel.Common.ClrUtils.UnwrapObject(parameters) });
        }

        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.ServiceModel.Channels.GenericIChannelFactory BuildChannelFactory(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            // The BindingParameterCollection overload is picked by its own type in the second
            // array. Here parameters goes into the argument array as given, with no UnwrapObject
            // call.
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelFactory>("BuildChannelFactory", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }

        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, ObjectArray parameters)
        {
            // The listener overloads mirror the factory ones. Each added argument puts its type
            // into the second array at the same position as its value in the argument array. The
            // two arrays must stay aligned, or a different overload, or none, is requested.
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Object[]) }), new object[] { VallaRel.Common.ClrUtils.UnwrapObject(parameters) });
        }

        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, ObjectArray parameters)
        {
            // Example: this overload sends the types {Uri, Object[]} and the arguments
            // {listenUriBaseAddress, unwrapped parameters}, two entries each in matching order.
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(System.Object[]) }), new object[] { listenUriBaseAddress, VallaRel.Common.ClrUtils.UnwrapObject(parameters) });
        }

        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(System.String), typeof(System.Object[]) }), new object[] { listenUriBaseAddress, listenUriRelativeAddress, VallaRel.Common.ClrUtils.UnwrapObject(parameters) });
        }

        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, ObjectArray parameters)
        {
            // listenUriMode is a framework enum, so it is passed as is; only the ObjectArray goes
            // through UnwrapObject.
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(System.String), typeof(System.ServiceModel.Description.ListenUriMode), typeof(System.Object[]) }), new object[] { listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, VallaRel.Common.ClrUtils.UnwrapObject(parameters) });
        }

        [System.Runtime.InteropServices.DispId(38)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }

        [System.Runtime.InteropServices.DispId(39)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { listenUriBaseAddress, parameters });
        }

        [System.Runtime.InteropServices.DispId(40)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(System.String), typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { listenUriBaseAddress, listenUriRelativeAddress, parameters });
        }

        [System.Runtime.InteropServices.DispId(41)]
        public VallaRel.ServiceModel.Channels.GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, System.ServiceModel.Description.ListenUriMode listenUriMode, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            // The longest form sends four parameter types, Uri, String, ListenUriMode and
            // BindingParameterCollection, matched one to one by the four arguments.
            return _instance.InvokeGenericMethod<VallaRel.ServiceModel.Channels.GenericIChannelListener>("BuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Uri), typeof(System.String), typeof(System.ServiceModel.Description.ListenUriMode), typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, parameters });
        }

        [System.Runtime.InteropServices.DispId(42)]
        public bool CanBuildChannelFactory(Type TChannel, ObjectArray parameters)
        {
            // Returns the framework's answer to whether a factory for TChannel can be built with
            // these parameters, read back as bool from the same by-name generic call.
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Object[]) }), new object[] { VallaRel.Common.ClrUtils.UnwrapObject(parameters) });
        }

        [System.Runtime.InteropServices.DispId(43)]
        public bool CanBuildChannelFactory(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }

        [System.Runtime.InteropServices.DispId(44)]
        public bool CanBuildChannelListener(Type TChannel, ObjectArray parameters)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Object[]) }), new object[] { VallaRel.Common.ClrUtils.UnwrapObject(parameters) });
        }

        [System.Runtime.InteropServices.DispId(45)]
        public bool CanBuildChannelListener(Type TChannel, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TChannel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }

        [System.Runtime.InteropServices.DispId(46)]
        public object GetProperty(Type T, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            // GetProperty and GetProperty_ make the identical call and differ only in the result
            // type requested from InvokeGenericMethod: object here, ClrObject below. The trailing
            // underscore is needed because C# cannot overload on return type alone.
            return _instance.InvokeGenericMethod<System.Object>("GetProperty", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }

        [System.Runtime.InteropServices.DispId(47)]
        public ClrObject GetProperty_(Type T, VallaRel.ServiceModel.Channels.BindingParameterCollection parameters)
        {
            return _instance.InvokeGenericMethod<ClrObject>("GetProperty", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)T }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.ServiceModel.Channels.BindingParameterCollection) }), new object[] { parameters });
        }

        [System.Runtime.InteropServices.DispId(48)]
        public bool ShouldSerializeName()
        {
            return ((System.ServiceModel.Channels.Binding)_NetTcpContextBinding).ShouldSerializeName();
        }

        [System.Runtime.InteropServices.DispId(49)]
        public bool ShouldSerializeNamespace()
        {
            return ((System.ServiceModel.Channels.Binding)_NetTcpContextBinding).ShouldSerializeNamespace();
        }

        [System.Runtime.InteropServices.DispId(50)]
        public override string ToString()
        {
            // Returns the framework binding's own text rather than a description of the wrapper.
            return ((System.ServiceModel.NetTcpContextBinding)_NetTcpContextBinding).ToString();
        }

        [System.Runtime.InteropServices.DispId(51)]
        public override bool Equals(object obj)
        {
            // The argument is first passed through UnwrapObject, then the wrapped binding's Equals
            // decides the result. GetHashCode forwards to the same binding, which keeps the two
            // consistent.
            return ((System.ServiceModel.NetTcpContextBinding)_NetTcpContextBinding).Equals((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(52)]
        public bool Equals(ClrObject obj)
        {
            // Overload for ClrObject arguments; it follows the same unwrap-then-compare path as
            // the object version.
            return ((System.ServiceModel.NetTcpContextBinding)_NetTcpContextBinding).Equals((System.Object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(53)]
        public override int GetHashCode()
        {
            return ((System.ServiceModel.NetTcpContextBinding)_NetTcpContextBinding).GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(54)]
        public NetTcpBinding AsNetTcpBinding()
        {
            // ClrUtils.Wrap receives the same field object rather than a new binding, so the
            // NetTcpBinding view returned here works on this wrapper's binding.
            return VallaRel.Common.ClrUtils.Wrap<NetTcpBinding>(_NetTcpContextBinding);
        }

        [System.Runtime.InteropServices.DispId(55)]
        public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts()
        {
            // The interface views here and below are obtained the same way, from the same wrapped
            // binding.
            return VallaRel.Common.ClrUtils.Wrap<IDefaultCommunicationTimeouts>(_NetTcpContextBinding);
        }

        [System.Runtime.InteropServices.DispId(56)]
        public VallaRel.ServiceModel.Channels.IBindingRuntimePreferences AsIBindingRuntimePreferences()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IBindingRuntimePreferences>(_NetTcpContextBinding);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public Type GetType()
        {
            // Has the same signature as object.GetType and hides it, so a call on this wrapper
            // type returns the wrapped binding's runtime type. A call through an object reference
            // still reaches object.GetType and returns the wrapper's type.
            return (Type)((System.ServiceModel.NetTcpContextBinding)_NetTcpContextBinding).GetType();
        }

        [System.Runtime.InteropServices.DispId(58)]
        public Type GetWrappedType()
        {
            // Casting this to object bypasses the hiding GetType above, so this returns the
            // wrapper class's own runtime type.
            return (Type)((System.Object)this).GetType();
        }

        [System.Runtime.InteropServices.DispId(59)]
        public System.Object Unwrap()
        {
            // Returns the wrapped framework binding itself, the same object that the implicit
            // conversion to the framework type yields.
            return _NetTcpContextBinding;
        }

        [System.Runtime.InteropServices.DispId(60)]
        public IntPtr AsPointer()
        {
            // Passes the wrapped binding, not the wrapper, to ClrUtils.AsPointer.
            return VallaRel.Common.ClrUtils.AsPointer(_NetTcpContextBinding);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public ClrObject AsClrObject()
        {
            // Calls ClrUtils.AsClrObject on every call; only the _instance getter keeps a result
            // for reuse.
            return VallaRel.Common.ClrUtils.AsClrObject(_NetTcpContextBinding);
        }
    }
}
