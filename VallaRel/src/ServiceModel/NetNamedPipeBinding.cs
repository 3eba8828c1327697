using VallaRel.Common;
using VallaRel.ServiceModel.Channels;
using VallaRel.Xml;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// Represents a secured binding that uses a named pipe transport.
    /// </summary>
    public class NetNamedPipeBinding : IClrObject
    {
        /// <summary>
        /// The wrapped framework binding. Every property and method in this class reads or writes
        /// straight through to it, so the wrapper keeps no copy of any setting and two wrappers
        /// built around the same binding see each other's changes. The constructor that takes an
        /// existing binding stores it as given, including null, and any later member access then
        /// throws NullReferenceException.
        /// </summary>
        private global::System.ServiceModel.NetNamedPipeBinding _NetNamedPipeBinding;

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public NetNamedPipeBinding() { _NetNamedPipeBinding = new global::System.ServiceModel.NetNamedPipeBinding(); }

        /// <summary>
        /// Initialize a new instance with an existing NetNamedPipeBinding.
        /// </summary>
        /// <param name="netNamedPipeBinding">NetNamedPipeBinding to wrap.</param>
        public NetNamedPipeBinding(global::System.ServiceModel.NetNamedPipeBinding netNamedPipeBinding) { _NetNamedPipeBinding = netNamedPipeBinding; }

        /// <summary>
        /// Initializes a new instance of using the specified NetNamedPipeSecurityMode value.
        /// </summary>
        /// <param name="securityMode">One of the NetNamedPipeSecurityMode values.</param>
        public NetNamedPipeBinding(global::System.ServiceModel.NetNamedPipeSecurityMode securityMode) { _NetNamedPipeBinding = new global::System.ServiceModel.NetNamedPipeBinding(securityMode); }

        /// <summary>
        /// Initializes a new instance of the NetNamedPipeBinding class using the specified binding name.
        /// </summary>
        /// <param name="configurationName">The binding configuration name.</param>
        public NetNamedPipeBinding(string configurationName) { _NetNamedPipeBinding = new global::System.ServiceModel.NetNamedPipeBinding(configurationName); }

        /// <summary>
        /// Initializes a new instance of the NetNamedPipeBinding class from an existing Binding.
        /// </summary>
        /// <param name="binding">The Binding to unwrap.</param>
        public NetNamedPipeBinding(Binding binding): this(ClrUtils.UnWrap<global::System.ServiceModel.NetNamedPipeBinding>(binding)) { }

        /// <summary>
        /// Implicitly converts a NetNamedPipeBinding to a NetNamedPipeBinding.
        /// </summary>
        /// <param name="netNamedPipeBinding">NetNamedPipeBinding to convert.</param>
        public static implicit operator NetNamedPipeBinding(global::System.ServiceModel.NetNamedPipeBinding netNamedPipeBinding)
        {
            // A null framework binding maps to a null wrapper rather than a wrapper around null,
            // so a null value passed through this conversion stays null on the other side.
            return netNamedPipeBinding is null ? null : new NetNamedPipeBinding(netNamedPipeBinding);
        }

        /// <summary>
        /// Implicitly converts a NetNamedPipeBinding to a NetNamedPipeBinding.
        /// </summary>
        /// <param name="netNamedPipeBinding">NetNamedPipeBinding to convert.</param>
        public static implicit operator global::System.ServiceModel.NetNamedPipeBinding(NetNamedPipeBinding netNamedPipeBinding)
        {
            // Returns the same instance the wrapper holds, not a copy, so changes made through the
            // returned binding show up through this wrapper as well.
            return netNamedPipeBinding?._NetNamedPipeBinding;
        }

        /// <summary>
        /// Implicitly converts a ClrObject to a NetNamedPipeBinding.
        /// </summary>
        /// <param name="rObject">NetNamedPipeBinding to convert.</param>
        public static implicit operator NetNamedPipeBinding(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a ClrObject holding anything other than a
            // NetNamedPipeBinding throws InvalidCastException here instead of returning null.
            return rObject != null ? new NetNamedPipeBinding((global::System.ServiceModel.NetNamedPipeBinding) ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Implicitly converts a NetNamedPipeBinding to a ClrObject.
        /// </summary>
        /// <param name="netNamedPipeBinding">NetNamedPipeBinding to convert.</param>
        public static implicit operator ClrObject(NetNamedPipeBinding netNamedPipeBinding)
        {
            // Builds a fresh ClrObject on every conversion and does not reuse the cached
            // _Instance, so two conversions of the same wrapper can yield different ClrObject
            // handles for one binding.
            return netNamedPipeBinding != null ? ClrUtils.AsClrObject(netNamedPipeBinding._NetNamedPipeBinding) : null;
        }

        /// <summary>
        /// The ClrObject for the wrapped binding is made on first use and then reused, so every
        /// generic Build/CanBuild/GetProperty call goes through one handle. Because the field is a
        /// reference, it never changes after that first call even if the class were later made to
        /// swap its wrapped binding; any code that replaces _NetNamedPipeBinding would also have to
        /// clear _Instance.
        /// </summary>
        internal ClrObject _instance { get { if (_Instance == null) { _Instance = AsClrObject(); } return _Instance; } }
        private ClrObject _Instance;

        /// <summary>
        /// Gets or sets a value that indicates whether transactions flow over the binding.
        /// </summary>
        [DispId(0)]
        public bool TransactionFlow
        {
            // Reads and writes go to the framework property with no checks in this class; any
            // range or state validation is whatever the framework setter does.
            get => _NetNamedPipeBinding.TransactionFlow;
            set => _NetNamedPipeBinding.TransactionFlow = value;
        }

        /// <summary>
        /// Gets or sets a value that determines the type of transaction flow processing that is supported by a binding.
        /// </summary>
        [DispId(1)]
        public VallaRel.ServiceModel.TransactionProtocol  TransactionProtocol
        {
            // The framework TransactionProtocol is converted to and from the wrapper class below
            // by its implicit operators, so a null on either side stays null.
            get => _NetNamedPipeBinding.TransactionProtocol;
            set => _NetNamedPipeBinding.TransactionProtocol = value;
        }

        /// <summary>
        /// Gets or sets a value that indicates whether a transport is buffered or streamed.
        /// </summary>
        [DispId(2)]
        public global::System.ServiceModel.TransferMode TransferMode
        {
            // The enum value is passed straight through without translation, so the values seen
            // here are the framework's TransferMode values.
            get => _NetNamedPipeBinding.TransferMode;
            set => _NetNamedPipeBinding.TransferMode = value;
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the named pipe transport implementation should use the hostname, if any, to differentiate between nodes on distinct machines.
        /// </summary>
        [DispId(3)]
        public global::System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
        {
            // The enum value is passed straight through without translation, so the values seen
            // here are the framework's HostNameComparisonMode values.
            get => _NetNamedPipeBinding.HostNameComparisonMode;
            set => _NetNamedPipeBinding.HostNameComparisonMode = value;
        }

        /// <summary>
        /// Gets or sets the maximum size in bytes, of the buffer pool used by the binding to store unused objects, so that they can be reused.
        /// </summary>
        [DispId(4)]
        public long MaxBufferPoolSize
        {
            // The value is stored without any range check in this class, so limit checking is left
            // to the framework setter.
            get => _NetNamedPipeBinding.MaxBufferPoolSize;
            set => _NetNamedPipeBinding.MaxBufferPoolSize = value;
        }

        /// <summary>
        /// Integer value indicating the maximum size, in bytes, of the buffer that may be allocated.
        /// </summary>
        [DispId(5)]
        public int MaxBufferSize
        {
            // The value is stored without any range check in this class, so limit checking is left
            // to the framework setter.
            get => _NetNamedPipeBinding.MaxBufferSize;
            set => _NetNamedPipeBinding.MaxBufferSize = value;
        }

        /// <summary>
        /// Maximum number of connections allowed on the binding.
        /// </summary>
        [DispId(6)]
        public int MaxConnections
        {
            // The value is stored without any range check in this class, so limit checking is left
            // to the framework setter.
            get => _NetNamedPipeBinding.MaxConnections;
            set => _NetNamedPipeBinding.MaxConnections = value;
        }

        /// <summary>
        /// Gets or sets the integer value indicating the maximum size of the received message.
        /// </summary>
        [DispId(7)]
        public long MaxReceivedMessageSize
        {
            // The value is stored without any range check in this class, so limit checking is left
            // to the framework setter.
            get => _NetNamedPipeBinding.MaxReceivedMessageSize;
            set => _NetNamedPipeBinding.MaxReceivedMessageSize = value;
        }

        /// <summary>
        /// Gets or sets the quotas for all readers used by the binding.
        /// </summary>
        [DispId(8)]
        public XmlDictionaryReaderQuotas ReaderQuotas
        {
            // Converts between the framework quotas and the XmlDictionaryReaderQuotas wrapper
            // through implicit operators, so no explicit mapping code is needed here.
            get => _NetNamedPipeBinding.ReaderQuotas;
            set => _NetNamedPipeBinding.ReaderQuotas = value;
        }

        /// <summary>
        /// Gets the URI transport scheme for the channels and listeners that are configured with the binding.
        /// </summary>
        [DispId(9)]
        public string Scheme =>
           (( global::System.ServiceModel.Channels.Binding) _NetNamedPipeBinding).Scheme;

        /// <summary>
        /// Gets the envelope version used in the binding, which indicates the version of the SOAP specification (1.1 or 1.2) that is used by messages produced by the binding.
        /// </summary>
        [DispId(10)]
        public EnvelopeVersion EnvelopeVersion =>
            _NetNamedPipeBinding.EnvelopeVersion;

        /// <summary>
        /// Gets or sets the security settings for the binding.
        /// </summary>
        [DispId(11)]
        public NetNamedPipeSecurity Security
        {
            // The getter wraps the binding's own security object, so mode or transport changes
            // made through the returned wrapper change this binding directly.
            get => _NetNamedPipeBinding.Security;
            // The setter replaces the binding's security object with the one held by the given
            // wrapper.
            set => _NetNamedPipeBinding.Security = value;
        }


        /// <summary>
        /// Gets or sets time interval for the time span to wait for a proper close of the connection before an exception is thrown.
        /// </summary>
        [DispId(12)]
        public TimeSpan CloseTimeout
        {
            // The timeout properties are reached through a cast to the base Binding, where they
            // are declared; the cast only changes the static type and does not copy the binding.
            get => ((global::System.ServiceModel.Channels.Binding) _NetNamedPipeBinding).CloseTimeout;
            set => ((global::System.ServiceModel.Channels.Binding) _NetNamedPipeBinding).CloseTimeout = value;
        }

        /// <summary>
        /// Gets or sets the configuration name for the binding.
        /// </summary>
        [DispId(13)]
        public string Name
        {
            // Name, like Namespace and the timeouts, lives on the base Binding and is reached
            // through the same cast.
            get => ((global::System.ServiceModel.Channels.Binding) _NetNamedPipeBinding).Name;
            set => ((global::System.ServiceModel.Channels.Binding) _NetNamedPipeBinding).Name = value;
        }

        /// <summary>
        /// Gets or sets a string that identifies the XML namespace for the binding configuration.
        /// </summary>
        [DispId(14)]
        public string Namespace
        {
            get => ((global::System.ServiceModel.Channels.Binding) _NetNamedPipeBinding).Namespace;
            set => ((global::System.ServiceModel.Channels.Binding) _NetNamedPipeBinding).Namespace = value;
        }

        /// <summary>
        /// Gets or sets time interval for the time span to wait for a proper open of the connection before an exception is thrown.
        /// </summary>
        [DispId(15)]
        public TimeSpan OpenTimeout
        {
            get => ((global::System.ServiceModel.Channels.Binding) _NetNamedPipeBinding).OpenTimeout;
            set => ((global::System.ServiceModel.Channels.Binding) _NetNamedPipeBinding).OpenTimeout = value;
        }

        /// <summary>
        /// Gets or sets time interval for the time span to wait for a proper receive on the connection before an exception is thrown.
        /// </summary>
        [DispId(16)]
        public TimeSpan ReceiveTimeout
        {
            // Same pass-through as the other timeouts: the TimeSpan is stored on the base Binding
            // without any check in this class.
            get => ((global::System.ServiceModel.Channels.Binding) _NetNamedPipeBinding).ReceiveTimeout;
            set => ((global::System.ServiceModel.Channels.Binding) _NetNamedPipeBinding).ReceiveTimeout = value;
        }

        /// <summary>
        /// Gets the message version used by the binding.
        /// </summary>
        [DispId(17)]
        public MessageVersion MessageVersion =>
            ((global::System.ServiceModel.Channels.Binding) _NetNamedPipeBinding).MessageVersion;

        /// <summary>
        /// Gets or sets time interval for the time span to wait for a send operation to complete before an exception is thrown.
        /// </summary>
        [DispId(18)]
        public TimeSpan SendTimeout
        {
            get => ((global::System.ServiceModel.Channels.Binding) _NetNamedPipeBinding).SendTimeout;
            set => ((global::System.ServiceModel.Channels.Binding) _NetNamedPipeBinding).SendTimeout = value;
        }

        /// <summary>
        /// Returns the list of binding elements that are configured to generate a channel manager.
        /// </summary>
        [DispId(19)]
        public BindingElementCollection CreateBindingElements() =>
            (BindingElementCollection) ((global::System.ServiceModel.Channels.Binding) _NetNamedPipeBinding).CreateBindingElements();

        /// <summary>
        /// Gets a value indicating whether the Reader Quota property needs to be serialized.
        /// </summary>
        [DispId(20)]
        public bool ShouldSerializeReaderQuotas() =>
            _NetNamedPipeBinding.ShouldSerializeReaderQuotas();

        /// <summary>
        /// Returns a value that indicates whether the Security property needs to be serialized.
        /// </summary>
        [DispId(21)]
        public bool ShouldSerializeSecurity() =>
            _NetNamedPipeBinding.ShouldSerializeSecurity();

        /// <summary>
        /// Returns a value that indicates whether the NetNamedPipeBinding.TransactionProtocol property needs to be persisted.
        /// </summary>
        [DispId(22)]
        public bool ShouldSerializeTransactionProtocol() =>
            _NetNamedPipeBinding.ShouldSerializeTransactionProtocol();

        /// <summary>
        /// Returns a value that indicates whether the MaxConnections property needs to be persisted.
        /// </summary>
        [DispId(23)]
        public bool ShouldSerializeMaxConnections() =>
            _NetNamedPipeBinding.ShouldSerializeMaxConnections();

        /// <summary>
        /// Create and return a GenericIChannelFactory using the specified parameters.
        /// </summary>
        /// <param name="TChannel">The IChannel interface type.</param>
        /// <param name="parameters">The ObjectArray containing the values for the TChannel.</param>
        /// <returns>The message channel object of type TChannel.</returns>
        [DispId(24)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, ObjectArray parameters) =>
            _instance.InvokeGenericMethod<GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(object[])), ClrUtils.UnwrapObject(parameters));

        /// <summary>
        /// Create and return a GenericIChannelFactory using the specified parameters.
        /// </summary>
        /// <param name="TChannel">The IChannel interface type.</param>
        /// <param name="parameters">The BindingParameterCollection containing the values for the TChannel.</param>
        /// <returns>The message channel object of type TChannel.</returns>
        [DispId(25)]
        public GenericIChannelFactory BuildChannelFactory(Type TChannel, BindingParameterCollection parameters) =>
            _instance.InvokeGenericMethod< GenericIChannelFactory>("BuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingParameterCollection)), parameters);

        /// <summary>
        /// Create and return a GenericIChannelListener using the specified parameters.
        /// </summary>
        /// <param name="TChannel">The IChannel interface type.</param>
        /// <param name="parameters">The ObjectArray containing the values for the TChannel.</param>
        /// <returns>The message listener object of type TChannel.</returns>
        [DispId(26)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, ObjectArray parameters) =>
            _instance.InvokeGenericMethod<GenericIChannelListener>( "BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(object[])), ClrUtils.UnwrapObject(parameters));

        /// <summary>
        /// Create and return a GenericIChannelListener using the specified parameters.
        /// </summary>
        /// <param name="TChannel">The IChannel interface type.</param>
        /// <param name="listenUriBaseAddress">The Uri on which the listener should listen.</param>
        /// <param name="parameters">The ObjectArray containing the values for the TChannel.</param>
        /// <returns>The message listener object of type TChannel.</returns>
        [DispId(27)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, ObjectArray parameters) =>
            _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(global::System.Uri), typeof(object[])), listenUriBaseAddress, ClrUtils.UnwrapObject(parameters));

        /// <summary>
        /// Create and return a GenericIChannelListener using the specified parameters.
        /// </summary>
        /// <param name="TChannel">The IChannel interface type.</param>
        /// <param name="listenUriBaseAddress">The Uri on which the listener should listen.</param>
        /// <param name="listenUriRelativeAddress">The relative address where the listener should listen.</param>
        /// <param name="parameters">The ObjectArray containing the values for the TChannel.</param>
        /// <returns>The message listener object of type TChannel.</returns>
        [DispId(28)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, ObjectArray parameters) =>
            _instance.InvokeGenericMethod<GenericIChannelListener> ("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(global::System.Uri), typeof(string), typeof(object[])), listenUriBaseAddress, listenUriRelativeAddress, ClrUtils.UnwrapObject(parameters));

        /// <summary>
        /// Create and return a GenericIChannelListener using the specified parameters.
        /// </summary>
        /// <param name="TChannel">The IChannel interface type.</param>
        /// <param name="listenUriBaseAddress">The Uri on which the listener should listen.</param>
        /// <param name="listenUriRelativeAddress">The relative address where the listener should listen.</param>
        /// <param name="listenUriMode">One of the ListenUriMode values.</param>
        /// <param name="parameters">The ObjectArray containing the values for the TChannel.</param>
        /// <returns>The message listener object of type TChannel.</returns>
        [DispId(29)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, global::System.ServiceModel.Description.ListenUriMode listenUriMode, ObjectArray parameters) =>
            _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(global::System.Uri), typeof(string), typeof(global::System.ServiceModel.Description.ListenUriMode), typeof(object[])), listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, ClrUtils.UnwrapObject(parameters));

        /// <summary>
        /// Create and return a GenericIChannelListener using the specified parameters.
        /// </summary>
        /// <param name="TChannel">The IChannel interface type.</param>
        /// <param name="parameters">The BindingParameterCollection containing the values for the TChannel.</param>
        /// <returns>The message listener object of type TChannel.</returns>
        [DispId(30)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, BindingParameterCollection parameters) =>
            _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingParameterCollection)), parameters);

        /// <summary>
        /// Create and return a GenericIChannelListener using the specified parameters.
        /// </summary>
        /// <param name="TChannel">The IChannel interface type.</param>
        /// <param name="listenUriBaseAddress">The Uri on which the listener should listen.</param>
        /// <param name="parameters">The BindingParameterCollection containing the values for the TChannel.</param>
        /// <returns>The message listener object of type TChannel.</returns>
        [DispId(31)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, BindingParameterCollection parameters) =>
            _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(global::System.Uri), typeof(global::System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, parameters);

        /// <summary>
        /// Create and return a GenericIChannelListener using the specified parameters.
        /// </summary>
        /// <param name="TChannel">The IChannel interface type.</param>
        /// <param name="listenUriBaseAddress">The Uri on which the listener should listen.</param>
        /// <param name="listenUriRelativeAddress">The relative address where the listener should listen.</param>
        /// <param name="parameters">The BindingParameterCollection containing the values for the TChannel.</param>
        /// <returns>The message listener object of type TChannel.</returns>
        [DispId(32)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, BindingParameterCollection parameters) =>
            _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(global::System.Uri), typeof(string), typeof(global::System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, listenUriRelativeAddress, parameters);

        /// <summary>
        /// Create and return a GenericIChannelListener using the specified parameters.
        /// </summary>
        /// <param name="TChannel">The IChannel interface type.</param>
        /// <param name="listenUriBaseAddress">The Uri on which the listener should listen.</param>
        /// <param name="listenUriRelativeAddress">The relative address where the listener should listen.</param>
        /// <param name="listenUriMode">One of the ListenUriMode values.</param>
        /// <param name="parameters">The BindingParameterCollection containing the values for the TChannel.</param>
        /// <returns>The message listener object of type TChannel.</returns>
        [DispId(33)]
        public GenericIChannelListener BuildChannelListener(Type TChannel, Uri listenUriBaseAddress, string listenUriRelativeAddress, global::System.ServiceModel.Description.ListenUriMode listenUriMode, BindingParameterCollection parameters) =>
            _instance.InvokeGenericMethod<GenericIChannelListener>("BuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(global::System.Uri), typeof(string), typeof(global::System.ServiceModel.Description.ListenUriMode), typeof(global::System.ServiceModel.Channels.BindingParameterCollection)), listenUriBaseAddress, listenUriRelativeAddress, listenUriMode, parameters);

        /// <summary>
        /// Returns a value that indicates whether a GenericIChannelFactory of the specified type can be created using the specified parameters.
        /// </summary>
        /// <param name="TChannel">The IChannel interface type.</param>
        /// <param name="parameters">The ObjectArray containing the values for the TChannel.</param>
        /// <returns>true if the factory can be built; otherwise, false.</returns>
        [DispId(34)]
        public bool CanBuildChannelFactory(Type TChannel, ObjectArray parameters) =>
            _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(object[])), ClrUtils.UnwrapObject(parameters));

        /// <summary>
        /// Returns a value that indicates whether a GenericIChannelFactory of the specified type can be created using the specified parameters.
        /// </summary>
        /// <param name="TChannel">The IChannel interface type.</param>
        /// <param name="parameters">The BindingParameterCollection containing the values for the TChannel.</param>
        /// <returns>true if the factory can be built; otherwise, false.</returns>
        [DispId(35)]
        public bool CanBuildChannelFactory(Type TChannel, BindingParameterCollection parameters) =>
            _instance.InvokeGenericMethod<bool>("CanBuildChannelFactory", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingParameterCollection)), parameters);

        /// <summary>
        /// Returns a value that indicates whether a GenericIChannelListener of the specified type can be created using the specified parameters.
        /// </summary>
        /// <param name="TChannel">The IChannel interface type.</param>
        /// <param name="parameters">The ObjectArray containing the values for the TChannel.</param>
        /// <returns>true if the listener can be built; otherwise, false.</returns>
        [DispId(36)]
        public bool CanBuildChannelListener(Type TChannel, ObjectArray parameters) =>
            _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(object[])), ClrUtils.UnwrapObject(parameters));

        /// <summary>
        /// Returns a value that indicates whether a GenericIChannelListener of the specified type can be created using the specified parameters.
        /// </summary>
        /// <param name="TChannel">The IChannel interface type.</param>
        /// <param name="parameters">The BindingParameterCollection containing the values for the TChannel.</param>
        /// <returns>true if the listener can be built; otherwise, false.</returns>
        [DispId(37)]
        public bool CanBuildChannelListener(Type TChannel, BindingParameterCollection parameters) =>
            _instance.InvokeGenericMethod<bool>("CanBuildChannelListener", ClrUtils.CreateTypeArray(TChannel), ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingParameterCollection)), parameters);

        /// <summary>
        /// Returns a typed object requested, if present, from the appropriate layer in the binding.
        /// </summary>
        /// <param name="T">The typeof the property object being requested.</param>
        /// <param name="parameters">The BindingParameterCollection containing the context specific parameters.</param>
        /// <returns>The property being requested, or null if none is found.</returns>
        [DispId(38)]
        public object GetProperty(Type T, BindingParameterCollection parameters) =>
            _instance.InvokeGenericMethod<object>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingParameterCollection)), parameters);

        /// <summary>
        /// Returns a typed object requested, if present, from the appropriate layer in the binding.
        /// </summary>
        /// <param name="T">The typeof the property object being requested.</param>
        /// <param name="parameters">The BindingParameterCollection containing the context specific parameters.</param>
        /// <returns>The property being requested, or null if none is found.</returns>
        [DispId(39)]
        public ClrObject GetProperty_(Type T, BindingParameterCollection parameters) =>
            _instance.InvokeGenericMethod<ClrObject>("GetProperty", ClrUtils.CreateTypeArray(T), ClrUtils.CreateTypeArray(typeof(global::System.ServiceModel.Channels.BindingParameterCollection)), parameters);

        /// <summary>
        /// Gets a value indicating whether the Name property needs to be persisted.
        /// </summary>
        /// <returns>true if the Name property needs to be persisted; otherwise, false.</returns>
        [DispId(40)]
        public bool ShouldSerializeName() =>
            ((global::System.ServiceModel.Channels.Binding) _NetNamedPipeBinding).ShouldSerializeName();

        /// <summary>
        /// Returns a value that indicates whether the Namespace property needs to be persisted.
        /// </summary>
        /// <returns>true if the Namespace property needs to be persisted; otherwise, false.</returns>
        [DispId(41)]
        public bool ShouldSerializeNamespace() =>
            ((global::System.ServiceModel.Channels.Binding) _NetNamedPipeBinding).ShouldSerializeNamespace();
        #region Equality

        /// <summary>
        /// Returns a string that represents the current NetNamedPipeBinding.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        [DispId(42)]
        public override string ToString() => ((object) _NetNamedPipeBinding).ToString();

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current NetNamedPipeBinding.
        /// </summary>
        /// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
        [DispId(43)]
        public override bool Equals(object obj) => ((object) _NetNamedPipeBinding).Equals(ClrUtils.UnwrapObject(obj));
        
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current NetNamedPipeBinding.
        /// </summary>
        /// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
        [DispId(44)]
        public bool Equals(ClrObject obj) => ((object)_NetNamedPipeBinding).Equals(ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// Serves as a hash function for a NetNamedPipeBinding.
        /// </summary>
        /// <returns>A hash code for the current object.</returns>
        [DispId(45)]
        public override int GetHashCode() => ((object) _NetNamedPipeBinding).GetHashCode();

        #endregion

        #region Wrapper methods

        /// <summary>
        /// Binding
        /// </summary>
        [DispId(46)]
        public Binding AsBinding() =>
            ClrUtils.Wrap<Binding>(_NetNamedPipeBinding);

        /// <summary>
        /// IDefaultCommunicationTimeouts
        /// </summary>
        [DispId(47)]
        public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts() =>
            ClrUtils.Wrap<IDefaultCommunicationTimeouts>(_NetNamedPipeBinding);

        /// <summary>
        /// IBindingRuntimePreferences
        /// </summary>
        [DispId(48)]
        public IBindingRuntimePreferences AsIBindingRuntimePreferences() =>
            ClrUtils.Wrap<IBindingRuntimePreferences>(_NetNamedPipeBinding);

        /// <summary>
        /// Gets the Type of the current instance.
        /// </summary>
        [DispId(49)]
        public new Type GetType() =>
            (Type) ((object)_NetNamedPipeBinding).GetType();

        /// <summary>
        /// Gets the Type of the Wrapper Type.
        /// </summary>
        [DispId(50)]
        public Type GetWrappedType() =>
            (Type) base.GetType();

        /// <summary>
        /// Un-Wrap the Wrapped type.
        /// </summary>
        [DispId(51)]
        public object Unwrap() =>
             _NetNamedPipeBinding;

        /// <summary>
        /// Convert the  Wrapped type to an IntPtr.
        /// </summary>
        [DispId(52)]
        public IntPtr AsPointer() =>  ClrUtils.AsPointer(_NetNamedPipeBinding);
         
        /// <summary>
        /// Convert the  Wrapper type to a ClrObject.
        /// </summary>
        [DispId(53)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_NetNamedPipeBinding);

        #endregion
    }

    /// <summary>
    /// Specifies how transaction flow is handled in WCF messaging layers.
    /// </summary>
    public class TransactionProtocol : IClrObject
    {
        /// <summary>
        /// The wrapped framework TransactionProtocol. It is stored as given, and when it is null
        /// every member except the conversions throws NullReferenceException.
        /// </summary>
        private global::System.ServiceModel.TransactionProtocol _TransactionProtocol;

        /// <summary>
        /// Initialize a new instance with an existing TransactionProtocol.
        /// </summary>
        /// <param name="transactionProtocol">TransactionProtocol to wrap.</param>
        public TransactionProtocol(global::System.ServiceModel.TransactionProtocol transactionProtocol) { _TransactionProtocol = transactionProtocol; }

        /// <summary>
        /// Implicitly converts a TransactionProtocol to a TransactionProtocol.
        /// </summary>
        /// <param name="transactionProtocol">TransactionProtocol to convert.</param>
        public static implicit operator TransactionProtocol(global::System.ServiceModel.TransactionProtocol transactionProtocol)
        {
            // A null framework value maps to a null wrapper rather than a wrapper around null.
            return transactionProtocol is null ? null : new TransactionProtocol(transactionProtocol);
        }

        /// <summary>
        /// Implicitly converts a TransactionProtocol to a TransactionProtocol.
        /// </summary>
        /// <param name="transactionProtocol">TransactionProtocol to convert.</param>
        public static implicit operator global::System.ServiceModel.TransactionProtocol(TransactionProtocol transactionProtocol)
        {
            // Returns the held instance unchanged.
            return transactionProtocol?._TransactionProtocol;
        }

        /// <summary>
        /// Implicitly converts a ClrObject to a TransactionProtocol.
        /// </summary>
        /// <param name="rObject">TransactionProtocol to convert.</param>
        public static implicit operator TransactionProtocol(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a ClrObject holding any other type throws
            // InvalidCastException instead of returning null.
            return rObject != null ? new TransactionProtocol((global::System.ServiceModel.TransactionProtocol) ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Implicitly converts a TransactionProtocol to a ClrObject.
        /// </summary>
        /// <param name="transactionProtocol">TransactionProtocol to convert.</param>
        public static implicit operator ClrObject(TransactionProtocol transactionProtocol)
        {
            // Builds a new ClrObject on each call; no handle is cached.
            return transactionProtocol != null ? ClrUtils.AsClrObject(transactionProtocol._TransactionProtocol) : null;
        }

        #region Equality

        /// <summary>
        /// Returns the fully qualified type name of this instance.
        /// </summary>
        /// <returns>A  containing a fully qualified type name.</returns>
        [DispId(0)]
        public override string ToString() => ((object) _TransactionProtocol).ToString();

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current TransactionProtocol.
        /// </summary>
        /// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
        [DispId(1)]
        public override bool Equals(object obj) => ((object) _TransactionProtocol).Equals(ClrUtils.UnwrapObject(obj));
        
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current TransactionProtocol.
        /// </summary>
        /// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
        [DispId(2)]
        public bool Equals(ClrObject obj) => ((object) _TransactionProtocol).Equals(ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// Serves as a hash function for a TransactionProtocol.
        /// </summary>
        /// <returns>A hash code for the current object.</returns>
        [DispId(3)]
        public override int GetHashCode() => ((object) _TransactionProtocol).GetHashCode();

        #endregion

        #region Wrapper methods

        /// <summary>
        /// Gets the Type of the current instance.
        /// </summary>
        [DispId(4)]
        public new Type GetType() =>
            (Type) ((object)_TransactionProtocol).GetType();

        /// <summary>
        /// Gets the Type of the Wrapper Type.
        /// </summary>
        [DispId(5)]
        public Type GetWrappedType() =>
            (Type) base.GetType();

        /// <summary>
        /// Un-Wrap the Wrapped type.
        /// </summary>
        [DispId(6)]
        public object Unwrap() =>
            _TransactionProtocol;

        /// <summary>
        /// Convert the  Wrapped type to an IntPtr.
        /// </summary>
        [DispId(7)]
        public IntPtr AsPointer() =>  ClrUtils.AsPointer(_TransactionProtocol);
         
        /// <summary>
        /// Convert the  Wrapper type to a ClrObject.
        /// </summary>
        [DispId(8)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_TransactionProtocol);

        #endregion
    }

    /// <summary>
    /// Represents the security settings for the NetNamedPipeBinding binding.
    /// </summary>
    public class NetNamedPipeSecurity : IClrObject
    {
        /// <summary>
        /// The wrapped framework security settings. Reads and writes pass through to this object,
        /// so the settings are shared with any binding that holds it, and a null stored here makes
        /// every member except the conversions throw NullReferenceException.
        /// </summary>
        private global::System.ServiceModel.NetNamedPipeSecurity _NetNamedPipeSecurity;

        /// <summary>
        /// Initialize a new instance with an existing NetNamedPipeSecurity.
        /// </summary>
        /// <param name="netNamedPipeSecurity">NetNamedPipeSecurity to wrap.</param>
        public NetNamedPipeSecurity(global::System.ServiceModel.NetNamedPipeSecurity netNamedPipeSecurity) { _NetNamedPipeSecurity = netNamedPipeSecurity; }

        /// <summary>
        /// Initializes a new instance of the NetNamedPipeSecurity class.
        /// </summary>
        public NetNamedPipeSecurity() { _NetNamedPipeSecurity = new global::System.ServiceModel.NetNamedPipeSecurity(); }

        /// <summary>
        /// Implicitly converts a NetNamedPipeSecurity to a NetNamedPipeSecurity.
        /// </summary>
        /// <param name="netNamedPipeSecurity">NetNamedPipeSecurity to convert.</param>
        public static implicit operator NetNamedPipeSecurity(global::System.ServiceModel.NetNamedPipeSecurity netNamedPipeSecurity)
        {
            // A null framework value maps to a null wrapper rather than a wrapper around null.
            return netNamedPipeSecurity is null ? null : new NetNamedPipeSecurity(netNamedPipeSecurity);
        }

        /// <summary>
        /// Implicitly converts a NetNamedPipeSecurity to a NetNamedPipeSecurity.
        /// </summary>
        /// <param name="netNamedPipeSecurity">NetNamedPipeSecurity to convert.</param>
        public static implicit operator global::System.ServiceModel.NetNamedPipeSecurity(NetNamedPipeSecurity netNamedPipeSecurity)
        {
            // Returns the held instance, not a copy, so changes made through it reach this wrapper
            // as well.
            return netNamedPipeSecurity?._NetNamedPipeSecurity;
        }

        /// <summary>
        /// Implicitly converts a ClrObject to a NetNamedPipeSecurity.
        /// </summary>
        /// <param name="rObject">NetNamedPipeSecurity to convert.</param>
        public static implicit operator NetNamedPipeSecurity(ClrObject rObject)
        {
            // The unwrapped object is cast directly, so a ClrObject holding any other type throws
            // InvalidCastException instead of returning null.
            return rObject != null ? new NetNamedPipeSecurity((global::System.ServiceModel.NetNamedPipeSecurity) ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Implicitly converts a NetNamedPipeSecurity to a ClrObject.
        /// </summary>
        /// <param name="netNamedPipeSecurity">NetNamedPipeSecurity to convert.</param>
        public static implicit operator ClrObject(NetNamedPipeSecurity netNamedPipeSecurity)
        {
            // Builds a new ClrObject on each call; no handle is cached.
            return netNamedPipeSecurity != null ? ClrUtils.AsClrObject(netNamedPipeSecurity._NetNamedPipeSecurity) : null;
        }

        /// <summary>
        /// Gets or sets a NetNamedPipeSecurityMode value that represents the transport security setting.
        /// </summary>
        [DispId(0)]
        public global::System.ServiceModel.NetNamedPipeSecurityMode Mode
        {
            // The enum value is passed straight through without translation, so the values seen
            // here are the framework's NetNamedPipeSecurityMode values.
            get => _NetNamedPipeSecurity.Mode;
            set => _NetNamedPipeSecurity.Mode = value;
        }

        /// <summary>
        /// Gets or sets a value that represents the transport security settings.
        /// </summary>
        [DispId(1)]
        public NamedPipeTransportSecurity Transport
        {
            // Converts between the framework transport settings and the NamedPipeTransportSecurity
            // wrapper through implicit operators, so changes made through the returned wrapper
            // reach these settings.
            get => _NetNamedPipeSecurity.Transport;
            set => _NetNamedPipeSecurity.Transport = value;
        }

        /// <summary>
        /// Determines whether the Transport property should be serialized.
        /// </summary>
        [DispId(2)]
        public bool ShouldSerializeTransport() =>
            _NetNamedPipeSecurity.ShouldSerializeTransport();

        #region Equality

        /// <summary>
        /// Returns a string that represents the current NetNamedPipeSecurity.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        [DispId(3)]
        public override string ToString() => ((object) _NetNamedPipeSecurity).ToString();

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current NetNamedPipeSecurity.
        /// </summary>
        /// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
        [DispId(4)]
        public override bool Equals(object obj) => ((object) _NetNamedPipeSecurity).Equals(ClrUtils.UnwrapObject(obj));
        
        /// <summary>
        /// Determines whether the specified System.Object is equal to the current NetNamedPipeSecurity.
        /// </summary>
        /// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
        [DispId(5)]
        public bool Equals(ClrObject obj) => ((object)_NetNamedPipeSecurity).Equals(ClrUtils.UnwrapObject(obj));

        /// <summary>
        /// Serves as a hash function for a NetNamedPipeSecurity.
        /// </summary>
        /// <returns>A hash code for the current object.</returns>
        [DispId(6)]
        public override int GetHashCode() => ((object) _NetNamedPipeSecurity).GetHashCode();

        #endregion

        #region Wrapper methods

        /// <summary>
        /// Gets the Type of the current instance.
        /// </summary>
        [DispId(7)]
        public new Type GetType() =>
            (Type) ((object)_NetNamedPipeSecurity).GetType();

        /// <summary>
        /// Gets the Type of the Wrapper Type.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType() =>
            (Type) base.GetType();

        /// <summary>
        /// Un-Wrap the Wrapped type.
        /// </summary>
        [DispId(9)]
        public object Unwrap() =>
            _NetNamedPipeSecurity;

        /// <summary>
        /// Convert the  Wrapped type to an IntPtr.
        /// </summary>
        [DispId(10)]
        public IntPtr AsPointer() =>  ClrUtils.AsPointer(_NetNamedPipeSecurity);
         
        /// <summary>
        /// Convert the  Wrapper type to a ClrObject.
        /// </summary>
        [DispId(11)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_NetNamedPipeSecurity);

        #endregion
    }
}
