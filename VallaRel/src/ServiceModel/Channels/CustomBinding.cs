using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Configuration;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.ServiceModel.Description;
using VallaRel.Xml;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// Wraps a <see cref="System.ServiceModel.Channels.CustomBinding"/> object.
    /// </summary>
    public class CustomBinding : IClrObject
    {
        private System.ServiceModel.Channels.CustomBinding _CustomBinding;
        private ClrObject _Instance;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomBinding"/> class.
        /// > <para>**Source:**</para>
        /// > <para>`` Sub New(customBinding As System.ServiceModel.Channels.CustomBinding) ``</para>
        /// >
        /// > <para>Initializes a new instance of the <see cref="CustomBinding"/> class.</para>
        /// </summary>
        /// <param name="customBinding">
        /// The custom binding.
        /// </param>
        public CustomBinding(System.ServiceModel.Channels.CustomBinding customBinding)
        {
            this._CustomBinding = customBinding;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomBinding"/> class.
        /// > <para>**Source:**</para>
        /// > <para>`` Sub New() ``</para>
        /// >
        /// > <para>Initializes a new instance of the <see cref="CustomBinding"/> class.</para>
        /// </summary>
        public CustomBinding()
        {
            // The binding starts with an empty element stack, and elements are added later through
            // Elements.
            this._CustomBinding = new System.ServiceModel.Channels.CustomBinding();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomBinding"/> class.
        /// > <para>**Source:**</para>
        /// > <para>`` Public Sub New(configurationName As String) ``</para>
        /// >
        /// > <para>Initializes a new instance of the <see cref="CustomBinding"/> class from the specified configuration element.</para>
        /// </summary>
        /// <param name="configurationName">
        /// The name of the configuration element to load.
        /// </param>
        public CustomBinding(string configurationName)
        {
            // The binding is loaded from the named element in the application configuration, so
            // its contents depend on that file at run time.
            this._CustomBinding = new System.ServiceModel.Channels.CustomBinding(configurationName);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomBinding"/> class.
        /// > <para>**Source:**</para>
        /// > <para>`` Public Sub New(bindingElementsInTopDownChannelStackOrder As BindingElementArray) ``</para>
        /// >
        /// > <para>Initializes a new instance of the <see cref="CustomBinding"/> class from a set of <xref:System.ServiceModel.Channels.BindingElement> objects arranged in a channel stack.</para>
        /// </summary>
        /// <param name="bindingElementsInTopDownChannelStackOrder">
        /// A set of <see cref="BindingElement"/> objects arranged in a channel stack.
        /// </param>
        public CustomBinding(BindingElementArray bindingElementsInTopDownChannelStackOrder)
        {
            // The array is converted to a framework BindingElement[]. Order matters: the first
            // element is the top of the channel stack and the last is the bottom.
            this._CustomBinding =
                new System.ServiceModel.Channels.CustomBinding(
                    (System.ServiceModel.Channels.BindingElement[])bindingElementsInTopDownChannelStackOrder);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomBinding"/> class.
        /// > <para>**Source:**</para>
        /// > <para>`` Public Sub New(name As String, ns As String, bindingElementsInTopDownChannelStackOrder As BindingElementArray) ``</para>
        /// >
        /// > <para>Initializes a new instance of the <see cref="CustomBinding"/> class by using a binding name, the namespace, and a set of binding elements arranged in a channel stack.</para>
        /// </summary>
        /// <param name="name">
        /// The binding name.
        /// </param>
        /// <param name="ns">
        /// The namespace for the XML element that represents the binding.
        /// </param>
        /// <param name="bindingElementsInTopDownChannelStackOrder">
        /// A set of <see cref="BindingElement"/> objects arranged in a channel stack.
        /// </param>
        public CustomBinding(
            string name,
            string ns,
            BindingElementArray bindingElementsInTopDownChannelStackOrder)
        {
            // The name and namespace set the binding's XML identity, and the elements follow the
            // same top-down order as the other constructors.
            this._CustomBinding =
                new System.ServiceModel.Channels.CustomBinding(
                    name,
                    ns,
                    (System.ServiceModel.Channels.BindingElement[])bindingElementsInTopDownChannelStackOrder);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomBinding"/> class.
        /// > <para>**Source:**</para>
        /// > <para>`` Public Sub New(bindingElementsInTopDownChannelStackOrder As GenericIEnumerable(Of BindingElement)) ``</para>
        /// >
        /// > <para>Initializes a new instance of the <see cref="CustomBinding"/> class from an enumerable collection of <xref:System.ServiceModel.Channels.BindingElement> objects arranged in a channel stack.</para>
        /// </summary>
        /// <param name="bindingElementsInTopDownChannelStackOrder">
        /// The binding elements in top down channel stack order.
        /// </param>
        public CustomBinding(GenericIEnumerable bindingElementsInTopDownChannelStackOrder)
        {
            // The enumerable is unwrapped and cast to IEnumerable of framework BindingElement. A
            // wrapped sequence of any other element type fails at this cast.
            this._CustomBinding =
                new System.ServiceModel.Channels.CustomBinding(
                    (System.Collections.Generic.IEnumerable<
                        System.ServiceModel.Channels.BindingElement>)bindingElementsInTopDownChannelStackOrder
                        .UnwrapObject());
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomBinding"/> class.
        /// > <para>**Source:**</para>
        /// > <para>`` Public Sub New(binding As Binding) ``</para>
        /// >
        /// > <para>Initializes a new instance of the <see cref="CustomBinding"/> class using the provided <see cref="Binding"/> object.</para>
        /// </summary>
        /// <param name="binding">
        /// The instance of the <see cref="Binding"/> object used to create the custom binding.
        /// </param>
        public CustomBinding(Binding binding)
        {
            // The elements are taken from an existing binding, converted through the Binding
            // wrapper's cast operator.
            this._CustomBinding =
                new System.ServiceModel.Channels.CustomBinding(
                    (System.ServiceModel.Channels.Binding)binding);
        }

        public static implicit operator CustomBinding(System.ServiceModel.Channels.CustomBinding customBinding)
        {
            // A null framework binding maps to a null wrapper. Otherwise every conversion creates
            // a new wrapper, so two wrappers of the same binding are different references.
            return customBinding != null
                       ? new CustomBinding(customBinding)
                       : null;
        }

        public static implicit operator System.ServiceModel.Channels.CustomBinding(CustomBinding customBinding)
        {
            // This returns the wrapped instance itself, not a copy, so changes made through the
            // result are visible through this wrapper.
            return customBinding != null
                       ? customBinding._CustomBinding
                       : null;
        }

        public static implicit operator CustomBinding(ClrObject rObject)
        {
            // The handle must hold a framework CustomBinding; the cast fails for any other wrapped
            // type. A null handle yields null.
            return rObject != null
                       ? new CustomBinding((System.ServiceModel.Channels.CustomBinding)rObject.UnwrapObject())
                       : null;
        }

        public static implicit operator ClrObject(CustomBinding customBinding)
        {
            // This produces a new handle for the inner binding on each conversion. It does not use
            // the cached _instance.
            return customBinding != null
                       ? customBinding._CustomBinding.AsClrObject()
                       : null;
        }

        /// <summary>
        /// Cached handle to the wrapped binding, created on first use and reused afterwards. Only
        /// the generic Build and CanBuild calls go through it, because their type argument is known
        /// only at run time and must be supplied through reflection.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                // Every call after the first returns the same handle, so all generic invocations
                // share one object rather than each creating its own through AsClrObject.
                if (_Instance == null)
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Gets the <see cref="BindingElement"/> objects that make up a <see cref="CustomBinding"/> object.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](0) Public ReadOnly Property Elements As BindingElementCollection ``</para>
        /// >
        /// > <para>Gets the <xref:System.ServiceModel.Channels.BindingElement> objects that make up a <xref:System.ServiceModel.Channels.CustomBinding> object.</para>
        /// </summary>
        /// <returns>
        /// A <see cref="BindingElementCollection"/> object that contains the binding elements for the custom binding.
        /// </returns>
        [DispId(0)]
        public BindingElementCollection Elements
        {
            get
            {
                // The framework collection is converted to its wrapper. Edits made through it
                // change this binding's elements.
                return (BindingElementCollection)this._CustomBinding.Elements;
            }
        }

        /// <summary>
        /// Gets the URI scheme for the <see cref="Binding"/> class.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](1) Public ReadOnly Property Scheme As String ``</para>
        /// >
        /// > <para>Gets the URI scheme for the <xref:System.ServiceModel.Channels.Binding> class.</para>
        /// </summary>
        [DispId(1)]
        public string Scheme
        {
            get
            {
                // Members that belong to the base Binding class are reached through a cast to
                // Binding, and the same instance is used.
                return ((System.ServiceModel.Channels.Binding)this._CustomBinding).Scheme;
            }
        }

        /// <summary>
        /// Gets or sets a time interval to wait for an open connection to close before the connection times out.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](2) Public Property CloseTimeout As Date ``</para>
        /// </summary>
        /// <returns>
        /// A time interval to wait for an open connection to close to prevent the connection from timing out. The default is one minute.
        /// </returns>
        [DispId(2)]
        public TimeSpan CloseTimeout
        {
            get
            {
                // The value is converted between the wrapper TimeSpan and System.TimeSpan in both
                // directions, so scripts never handle the framework struct directly.
                return (TimeSpan)((System.ServiceModel.Channels.Binding)this._CustomBinding).CloseTimeout;
            }

            set
            {
                ((System.ServiceModel.Channels.Binding)this._CustomBinding).CloseTimeout =
                    (System.TimeSpan)value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the configuration.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](3) Public Property Name As String ``</para>
        /// </summary>
        /// <returns>
        /// The name of the configuration element.
        /// </returns>
        [DispId(3)]
        public string Name
        {
            get
            {
                return ((System.ServiceModel.Channels.Binding)this._CustomBinding).Name;
            }

            set
            {
                ((System.ServiceModel.Channels.Binding)this._CustomBinding).Name = value;
            }
        }

        /// <summary>
        /// Gets or sets the XML namespace of the configuration element.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](4) Public Property Namespace As String ``</para>
        /// </summary>
        /// <returns>
        /// The XML namespace of the configuration element.
        /// </returns>
        [DispId(4)]
        public string Namespace
        {
            get
            {
                return ((System.ServiceModel.Channels.Binding)this._CustomBinding).Namespace;
            }

            set
            {
                ((System.ServiceModel.Channels.Binding)this._CustomBinding).Namespace = value;
            }
        }

        /// <summary>
        /// Gets or sets the time interval to wait for transport-level channel operations to complete.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](5) Public Property OpenTimeout As Date ``</para>
        /// </summary>
        /// <returns>
        /// A time interval to wait for transport-level channel operations to complete. The default is one minute.
        /// </returns>
        [DispId(5)]
        public TimeSpan OpenTimeout
        {
            get
            {
                return (TimeSpan)((System.ServiceModel.Channels.Binding)this._CustomBinding).OpenTimeout;
            }

            set
            {
                ((System.ServiceModel.Channels.Binding)this._CustomBinding).OpenTimeout =
                    (System.TimeSpan)value;
            }
        }

        /// <summary>
        /// Gets or sets the time interval a <see cref="Channel"/> will wait to receive a message.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](6) Public Property ReceiveTimeout As Date ``</para>
        /// </summary>
        /// <returns>
        /// A time interval of to wait to receive a message. The default is 10 minutes.
        /// </returns>
        [DispId(6)]
        public TimeSpan ReceiveTimeout
        {
            get
            {
                return (TimeSpan)((System.ServiceModel.Channels.Binding)this._CustomBinding).ReceiveTimeout;
            }

            set
            {
                ((System.ServiceModel.Channels.Binding)this._CustomBinding).ReceiveTimeout =
                    (System.TimeSpan)value;
            }
        }

        /// <summary>
        /// Gets the message version for this binding.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](7) Public ReadOnly Property MessageVersion As MessageVersion ``</para>
        /// >
        /// > <para>Gets the message version for this binding.</para>
        /// </summary>
        [DispId(7)]
        public MessageVersion MessageVersion
        {
            get
            {
                return (MessageVersion)((System.ServiceModel.Channels.Binding)this._CustomBinding).MessageVersion;
            }
        }

        /// <summary>
        /// Gets or sets the time interval a <see cref="Channel"/> will wait for a message to be sent.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](8) Public Property SendTimeout As Date ``</para>
        /// </summary>
        /// <returns>
        /// A time interval that specifies the amount of time a client using the channel is willing to wait for the transmission of a message. The default is one minute.
        /// </returns>
        [DispId(8)]
        public TimeSpan SendTimeout
        {
            get
            {
                return (TimeSpan)((System.ServiceModel.Channels.Binding)this._CustomBinding).SendTimeout;
            }

            set
            {
                ((System.ServiceModel.Channels.Binding)this._CustomBinding).SendTimeout =
                    (System.TimeSpan)value;
            }
        }

        /// <summary>
        /// Returns an unordered list of binding elements contained in this binding.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](9) Public Function CreateBindingElements As BindingElementCollection ``</para>
        /// >
        /// > <para>Returns an unordered list of binding elements contained in this binding.</para>
        /// </summary>
        /// <returns>
        /// A <see cref="BindingElementCollection"/> object that contains the binding's stack of binding elements.
        /// </returns>
        [DispId(9)]
        public BindingElementCollection CreateBindingElements()
        {
            // This comes from the base Binding method and is converted to the wrapper collection
            // type.
            return (BindingElementCollection)((System.ServiceModel.Channels.Binding)this._CustomBinding).CreateBindingElements();
        }
        
        /// <summary>
        /// Configures a channel factory with the binding elements in the binding using the specified configuration settings.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](10) Public Function BuildChannelFactory(TChannel As Type, parameters As ParamArray Object()) As IChannelFactory(Of TChannel) ``</para>
        /// >
        /// > <para>Configures a channel factory with the binding elements in the binding using the specified configuration settings.</para>
        /// </summary>
        /// <param name="TChannel">
        /// The type of channel this channel factory supports.
        /// </param>
        /// <param name="parameters">
        /// The parameters to be used in channel factory configuration.
        /// </param>
        /// <returns>
        /// The configured channel factory.
        /// </returns>
        [DispId(10)]
        public GenericIChannelFactory BuildChannelFactory(
            Type TChannel,
            ObjectArray parameters)
        {
            // The first type array supplies the generic argument and the second selects the
            // overload whose single parameter is object[]. Without the second array the call could
            // not tell this overload from the one taking a BindingParameterCollection.
            return this._instance.InvokeGenericMethod<GenericIChannelFactory>(
                "BuildChannelFactory",
                ClrUtils.CreateTypeArray((System.Type)TChannel),
                ClrUtils.CreateTypeArray(typeof(object[])),
                parameters.UnwrapObject());
        }

        /// <summary>
        /// Configures a channel factory with the binding elements in the binding using the specified configuration settings.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](11) Public Function BuildChannelFactory(TChannel As Type, parameters As BindingParameterCollection) As IChannelFactory(Of TChannel) ``</para>
        /// >
        /// > <para>Configures a channel factory with the binding elements in the binding using the specified configuration settings.</para>
        /// </summary>
        /// <param name="TChannel">
        /// The type of channel this channel factory supports.
        /// </param>
        /// <param name="parameters">
        /// The parameters to be used in channel factory configuration.
        /// </param>
        /// <returns>
        /// The configured channel factory.
        /// </returns>
        [DispId(11)]
        public GenericIChannelFactory BuildChannelFactory(
            Type TChannel,
            BindingParameterCollection parameters)
        {
            // The overload is selected by the BindingParameterCollection parameter type, and the
            // collection is passed as it stands.
            return this._instance.InvokeGenericMethod<GenericIChannelFactory>(
                "BuildChannelFactory",
                ClrUtils.CreateTypeArray((System.Type)TChannel),
                ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)),
                parameters);
        }

        /// <summary>
        /// Configures a channel listener with the binding elements in the binding using the specified configuration settings.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](12) Public Function BuildChannelListener(TChannel As Type, parameters As ParamArray Object()) As IChannelListener(Of TChannel) ``</para>
        /// >
        /// > <para>Configures a channel listener with the binding elements in the binding using the specified configuration settings.</para>
        /// </summary>
        /// <param name="TChannel">
        /// The type of channel that the channel listener accepts.
        /// </param>
        /// <param name="parameters">
        /// Parameters to be used in channel listener configuration.
        /// </param>
        /// <returns>
        /// The configured channel listener.
        /// </returns>
        [DispId(12)]
        public GenericIChannelListener BuildChannelListener(
            Type TChannel,
            ObjectArray parameters)
        {
            return this._instance.InvokeGenericMethod<GenericIChannelListener>(
                "BuildChannelListener",
                ClrUtils.CreateTypeArray((System.Type)TChannel),
                ClrUtils.CreateTypeArray(typeof(object[])),
                parameters.UnwrapObject());
        }

        /// <summary>
        /// Configures a channel listener with the binding elements in the binding structure using the specified base address and configuration settings.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](13) Public Function BuildChannelListener(TChannel As Type, listenUriBaseAddress As Uri, parameters As ParamArray Object()) As IChannelListener(Of TChannel) ``</para>
        /// >
        /// > <para>Configures a channel listener with the binding elements in the binding structure using the specified base address and configuration settings.</para>
        /// </summary>
        /// <param name="TChannel">
        /// The type of channel that the channel listener accepts.
        /// </param>
        /// <param name="listenUriBaseAddress">
        /// The base URI to use for the channel listener binding structure.
        /// </param>
        /// <param name="parameters">
        /// Parameters to be used in channel listener configuration.
        /// </param>
        /// <returns>
        /// A channel listener.
        /// </returns>
        [DispId(13)]
        public GenericIChannelListener BuildChannelListener(
            Type TChannel,
            Uri listenUriBaseAddress,
            ObjectArray parameters)
        {
            // The parameter types listed here must match the arguments that follow, in count and
            // in order. Here that is Uri then object[]; adding an argument without adding its type
            // would select a different overload or none.
            return this._instance.InvokeGenericMethod<GenericIChannelListener>(
                "BuildChannelListener",
                ClrUtils.CreateTypeArray((System.Type)TChannel),
                ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(object[])),
                listenUriBaseAddress,
                parameters.UnwrapObject());
        }

        /// <summary>
        /// Configures a channel listener with the binding elements in the binding structure using the specified base address, relative address, and configuration settings.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](14) Public Function BuildChannelListener(TChannel As Type, listenUriBaseAddress As Uri, listenUriRelativeAddress As String, parameters As ParamArray Object()) As IChannelListener(Of TChannel) ``</para>
        /// >
        /// > <para>Configures a channel listener with the binding elements in the binding structure using the specified base address, relative address, and configuration settings.</para>
        /// </summary>
        /// <param name="TChannel">
        /// The type of channel the channel listener accepts.
        /// </param>
        /// <param name="listenUriBaseAddress">
        /// The base URI to use for the channel listener binding structure.
        /// </param>
        /// <param name="listenUriRelativeAddress">
        /// A relative URI to append to the base URI.
        /// </param>
        /// <param name="parameters">
        /// Parameters to be used in channel listener factory configuration.
        /// </param>
        /// <returns>
        /// A channel listener.
        /// </returns>
        [DispId(14)]
        public GenericIChannelListener BuildChannelListener(
            Type TChannel,
            Uri listenUriBaseAddress,
            string listenUriRelativeAddress,
            ObjectArray parameters)
        {
            // The signature is Uri, string, object[]. The relative address is appended to the base
            // address, and both are passed through unchanged.
            return this._instance.InvokeGenericMethod<GenericIChannelListener>(
                "BuildChannelListener",
                ClrUtils.CreateTypeArray((System.Type)TChannel),
                ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(object[])),
                listenUriBaseAddress,
                listenUriRelativeAddress,
                parameters.UnwrapObject());
        }

        /// <summary>
        /// Configures a channel listener with the binding elements in the binding structure using the specified base address, relative address, behavior for generation of listen URIs for endpoints, and configuration settings.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](15) Public Function BuildChannelListener(TChannel As Type, listenUriBaseAddress As Uri, listenUriRelativeAddress As String, listenUriMode As ListenUriMode, parameters As ParamArray Object()) As IChannelListener(Of TChannel) ``</para>
        /// >
        /// > <para>Configures a channel listener with the binding elements in the binding structure using the specified base address, relative address, behavior for generation of listen URIs for endpoints, and configuration settings.</para>
        /// </summary>
        /// <param name="TChannel">
        /// The type of channel the channel listener accepts.
        /// </param>
        /// <param name="listenUriBaseAddress">
        /// The base URI to use for the channel listener binding structure.
        /// </param>
        /// <param name="listenUriRelativeAddress">
        /// A relative URI to append to the base URI.
        /// </param>
        /// <param name="listenUriMode">
        /// A flag that indicates how the listen URIs for endpoints in a service description should be generated, if not explicitly provided otherwise.
        /// </param>
        /// <param name="parameters">
        /// Parameters to be used in channel listener factory configuration.
        /// </param>
        /// <returns>
        /// A channel listener.
        /// </returns>
        [DispId(15)]
        public GenericIChannelListener BuildChannelListener(
            Type TChannel,
            Uri listenUriBaseAddress,
            string listenUriRelativeAddress,
            System.ServiceModel.Description.ListenUriMode listenUriMode,
            ObjectArray parameters)
        {
            // The signature is Uri, string, ListenUriMode, object[]. The enum value is passed as
            // the framework ListenUriMode type so that it matches the parameter type listed.
            return this._instance.InvokeGenericMethod<GenericIChannelListener>(
                "BuildChannelListener",
                ClrUtils.CreateTypeArray((System.Type)TChannel),
                ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(object[])),
                listenUriBaseAddress,
                listenUriRelativeAddress,
                listenUriMode,
                parameters.UnwrapObject());
        }

        /// <summary>
        /// Configures a channel listener over the binding elements in the binding with the specified binding parameters.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](16) Public Function BuildChannelListener(TChannel As Type, ParamArray parameters As BindingParameterCollection()) As IChannelListener(Of TChannel) ``</para>
        /// >
        /// > <para>Configures a channel listener over the binding elements in the binding with the specified binding parameters.</para>
        /// </summary>
        /// <param name="TChannel">
        /// Type of channel the channel listener accepts.
        /// </param>
        /// <param name="parameters">
        /// The binding parameters to use for channel listener configuration.
        /// </param>
        /// <returns>
        /// A channel listener.
        /// </returns>
        [DispId(16)]
        public GenericIChannelListener BuildChannelListener(
            Type TChannel,
            BindingParameterCollection parameters)
        {
            // This is the BindingParameterCollection form of the listener build. Only the
            // parameter type array tells it apart from the object[] form.
            return this._instance.InvokeGenericMethod<GenericIChannelListener>(
                "BuildChannelListener",
                ClrUtils.CreateTypeArray((System.Type)TChannel),
                ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)),
                parameters);
        }

        /// <summary>
        /// Configures a channel listener with the binding elements in the binding structure using the specified address and parameters.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](17) Public Function BuildChannelListener(TChannel As Type, listenUriBaseAddress As Uri, ParamArray parameters As BindingParameterCollection()) As IChannelListener(Of TChannel) ``</para>
        /// >
        /// > <para>Configures a channel listener with the binding elements in the binding structure using the specified address and parameters.</para>
        /// </summary>
        /// <param name="TChannel">
        /// The type of channel the channel listener accepts.
        /// </param>
        /// <param name="listenUriBaseAddress">
        /// The base URI to use for the channel listener's binding structure.
        /// </param>
        /// <param name="parameters">
        /// The binding parameters to use for channel listener configuration.
        /// </param>
        /// <returns>
        /// A channel listener.
        /// </returns>
        [DispId(17)]
        public GenericIChannelListener BuildChannelListener(
            Type TChannel,
            Uri listenUriBaseAddress,
            BindingParameterCollection parameters)
        {
            // The signature is Uri followed by BindingParameterCollection, and the types are
            // listed in the same order as the arguments.
            return this._instance.InvokeGenericMethod<GenericIChannelListener>(
                "BuildChannelListener",
                ClrUtils.CreateTypeArray((System.Type)TChannel),
                ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(System.ServiceModel.Channels.BindingParameterCollection)),
                listenUriBaseAddress,
                parameters);
        }

        /// <summary>
        /// Configures a channel listener with the binding elements in the binding structure using the specified base and relative address and parameters.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](18) Public Function BuildChannelListener(TChannel As Type, listenUriBaseAddress As Uri, listenUriRelativeAddress As String, ParamArray parameters As BindingParameterCollection()) As IChannelListener(Of TChannel) ``</para>
        /// >
        /// > <para>Configures a channel listener with the binding elements in the binding structure using the specified base and relative address and parameters.</para>
        /// </summary>
        /// <param name="TChannel">
        /// The type of channel the channel listener accepts.
        /// </param>
        /// <param name="listenUriBaseAddress">
        /// The <see cref="Uri"/> object that contains the URI scheme and authority to use for the channel listener's binding structure.
        /// </param>
        /// <param name="listenUriRelativeAddress">
        /// A relative URI to append to the base URI.
        /// </param>
        /// <param name="parameters">
        /// The binding parameters to use for channel listener configuration.
        /// </param>
        /// <returns>
        /// A channel listener.
        /// </returns>
        [DispId(18)]
        public GenericIChannelListener BuildChannelListener(
            Type TChannel,
            Uri listenUriBaseAddress,
            string listenUriRelativeAddress,
            BindingParameterCollection parameters)
        {
            // The signature is Uri, string, BindingParameterCollection. Keep the type list aligned
            // with the argument list.
            return this._instance.InvokeGenericMethod<GenericIChannelListener>(
                "BuildChannelListener",
                ClrUtils.CreateTypeArray((System.Type)TChannel),
                ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Channels.BindingParameterCollection)),
                listenUriBaseAddress,
                listenUriRelativeAddress,
                parameters);
        }

        /// <summary>
        /// Configures a channel listener with the binding elements in the binding structure using the specified base address, relative address, address generation behavior for endpoints, and parameters.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](19) Public Function BuildChannelListener(TChannel As Type, listenUriBaseAddress As Uri, listenUriRelativeAddress As String, listenUriMode As ListenUriMode, ParamArray parameters As BindingParameterCollection()) As IChannelListener(Of TChannel) ``</para>
        /// >
        /// > <para>Configures a channel listener with the binding elements in the binding structure using the specified base address, relative address, address generation behavior for endpoints, and parameters.</para>
        /// </summary>
        /// <param name="TChannel">
        /// The type of channel the channel listener accepts.
        /// </param>
        /// <param name="listenUriBaseAddress">
        /// The base URI to use for the channel listener binding structure.
        /// </param>
        /// <param name="listenUriRelativeAddress">
        /// A relative URI to append to the base URI.
        /// </param>
        /// <param name="listenUriMode">
        /// A flag that indicates how the listen URIs for endpoints in a service description should be generated, if not explicitly provided otherwise.
        /// </param>
        /// <param name="parameters">
        /// The binding parameters to use for channel listener configuration.
        /// </param>
        /// <returns>
        /// A channel listener.
        /// </returns>
        [DispId(19)]
        public GenericIChannelListener BuildChannelListener(
            Type TChannel,
            Uri listenUriBaseAddress,
            string listenUriRelativeAddress,
            System.ServiceModel.Description.ListenUriMode listenUriMode,
            BindingParameterCollection parameters)
        {
            // The signature is Uri, string, ListenUriMode, BindingParameterCollection, which is
            // the longest listener overload. Four parameter types are listed for four arguments.
            return this._instance.InvokeGenericMethod<GenericIChannelListener>(
                "BuildChannelListener",
                ClrUtils.CreateTypeArray((System.Type)TChannel),
                ClrUtils.CreateTypeArray(typeof(System.Uri), typeof(string), typeof(System.ServiceModel.Description.ListenUriMode), typeof(System.ServiceModel.Channels.BindingParameterCollection)),
                listenUriBaseAddress,
                listenUriRelativeAddress,
                listenUriMode,
                parameters);
        }

        /// <summary>
        /// Determines whether a channel of the specified type can be built using the specified parameters from the binding elements in this binding.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](20) Public Function CanBuildChannelFactory(TChannel As Type, ParamArray parameters As Object()) As Boolean ``</para>
        /// >
        /// > <para>Determines whether a channel of the specified type can be built using the specified parameters from the elements in this binding.</para>
        /// </summary>
        /// <param name="TChannel">
        /// The type of channel for which to determine support.
        /// </param>
        /// <param name="parameters">
        /// The parameters to use during channel factory build.
        /// </param>
        /// <returns>
        /// True if the channel can be built using the specified parameters; otherwise, false .
        /// </returns>
        [DispId(20)]
        public bool CanBuildChannelFactory(
            Type TChannel,
            ObjectArray parameters)
        {
            // The result comes back as a plain bool. The type argument picks the channel shape to
            // test, and nothing is built.
            return this._instance.InvokeGenericMethod<bool>(
                "CanBuildChannelFactory",
                ClrUtils.CreateTypeArray((System.Type)TChannel),
                ClrUtils.CreateTypeArray(typeof(object[])),
                parameters.UnwrapObject());
        }

        /// <summary>
        /// Determines whether a channel of the specified type can be built using the specified parameters from the binding elements in this binding.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](21) Public Function CanBuildChannelFactory(TChannel As Type, parameters As BindingParameterCollection) As Boolean ``</para>
        /// >
        /// > <para>Determines whether a channel of the specified type can be built using the specified parameters from the elements in this binding.</para>
        /// </summary>
        /// <param name="TChannel">
        /// The type of channel for which to determine support.
        /// </param>
        /// <param name="parameters">
        /// The parameters to use during channel factory build.
        /// </param>
        /// <returns>
        /// True if the channel can be built using the specified parameters; otherwise, false .
        /// </returns>
        [DispId(21)]
        public bool CanBuildChannelFactory(
            Type TChannel,
            BindingParameterCollection parameters)
        {
            // This is the same check as the overload above, but it selects the
            // BindingParameterCollection overload.
            return this._instance.InvokeGenericMethod<bool>(
                "CanBuildChannelFactory",
                ClrUtils.CreateTypeArray((System.Type)TChannel),
                ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)),
                parameters);
        }

        /// <summary>
        /// Determines whether a channel of the specified type can be built where the channel listener is built with the specified parameters from the binding elements in this binding.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](22) Public Function CanBuildChannelListener(TChannel As Type, ParamArray parameters As Object()) As Boolean ``</para>
        /// >
        /// > <para>Determines whether a channel listener of the specified type can be built using the specified parameters from the elements in this binding.</para>
        /// </summary>
        /// <param name="TChannel">
        /// The type of channel a channel listener supports.
        /// </param>
        /// <param name="parameters">
        /// The parameters to use during channel listener build.
        /// </param>
        /// <returns>
        /// True if the channel can be built using the specified parameters; otherwise, false .
        /// </returns>
        [DispId(22)]
        public bool CanBuildChannelListener(
            Type TChannel,
            ObjectArray parameters)
        {
            // The check is made for a listener, using the object[] overload. The parameters are
            // unwrapped before they are passed.
            return this._instance.InvokeGenericMethod<bool>(
                "CanBuildChannelListener",
                ClrUtils.CreateTypeArray((System.Type)TChannel),
                ClrUtils.CreateTypeArray(typeof(object[])),
                parameters.UnwrapObject());
        }

        /// <summary>
        /// Determines whether a channel of the specified type can be built where the channel listener is built with the specified parameters from the binding elements in this binding.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](23) Public Function CanBuildChannelListener(TChannel As Type, parameters As BindingParameterCollection) As Boolean ``</para>
        /// >
        /// > <para>Determines whether a channel listener of the specified type can be built using the specified parameters from the elements in this binding.</para>
        /// </summary>
        /// <param name="TChannel">
        /// The type of channel a channel listener supports.
        /// </param>
        /// <param name="parameters">
        /// The parameters to use during channel listener build.
        /// </param>
        /// <returns>
        /// True if the channel can be built using the specified parameters; otherwise, false .
        /// </returns>
        [DispId(23)]
        public bool CanBuildChannelListener(
            Type TChannel,
            BindingParameterCollection parameters)
        {
            // This is the listener check using the BindingParameterCollection overload.
            return this._instance.InvokeGenericMethod<bool>(
                "CanBuildChannelListener",
                ClrUtils.CreateTypeArray((System.Type)TChannel),
                ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)),
                parameters);
        }


        /// <summary>
        /// Returns the specified <paramref name="T:System.Type"/> if it is found in this <see cref="BindingParameterCollection"/>.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](24) Public Function GetProperty`1(T As Type, parameters As BindingParameterCollection) As T ``</para>
        /// >
        /// > <para>Returns the specified <xref:System.Type> if it is found in this <xref:System.ServiceModel.Channels.BindingParameterCollection>.</para>
        /// </summary>
        /// <param name="T">
        /// The type of the property that is to be returned.
        /// </param>
        /// <param name="parameters">
        /// An <see cref="BindingParameterCollection"/> object of <see cref="ObjectArray"/> elements.
        /// </param>
        /// <returns>
        /// If <paramref name="T:System.Type"/> is found, T; otherwise null .
        /// </returns>
        [DispId(24)]
        public object GetProperty(
            Type T,
            BindingParameterCollection parameters)
        {
            // The result is returned as a raw object, so a script receives whatever the framework
            // returns for type T, including null when nothing is found.
            return this._instance.InvokeGenericMethod<object>(
                "GetProperty",
                ClrUtils.CreateTypeArray((System.Type)T),
                ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)),
                parameters);
        }

        /// <summary>
        /// Returns the specified <paramref name="T:System.Type"/> if it is found in this <see cref="BindingParameterCollection"/>.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](25) Public Function GetProperty`1(T As Type, parameters As BindingParameterCollection) As T ``</para>
        /// >
        /// > <para>Returns the specified <xref:System.Type> if it is found in this <xref:System.ServiceModel.Channels.BindingParameterCollection>.</para>
        /// </summary>
        /// <param name="T">
        /// The type of the property that is to be returned.
        /// </param>
        /// <param name="parameters">
        /// An <see cref="BindingParameterCollection"/> object of <see cref="ObjectArray"/> elements.
        /// </param>
        /// <returns>
        /// If <paramref name="T:System.Type"/> is found, T; otherwise null .
        /// </returns>
        [DispId(25)]
        public ClrObject GetProperty_(
            Type T,
            BindingParameterCollection parameters)
        {
            // This targets the same framework method as GetProperty, but the result is returned as
            // a ClrObject handle, so callers can keep working with it through the wrapper layer.
            return this._instance.InvokeGenericMethod<ClrObject>(
                "GetProperty",
                ClrUtils.CreateTypeArray((System.Type)T),
                ClrUtils.CreateTypeArray(typeof(System.ServiceModel.Channels.BindingParameterCollection)),
                parameters);
        }

        /// <summary>
        /// Determines whether to serialize the <paramref name="name"/> attribute by default when generating configuration.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](26) Public Function ShouldSerializeName() As Boolean ``</para>
        /// >
        /// > <para>Determines whether to serialize the <paramref name="name"/> attribute by default when generating configuration.</para>
        /// </summary>
        /// <returns>
        /// True to serialize the <paramref name="name"/> attribute by default when generating configuration; otherwise, false .
        /// </returns>
        [DispId(26)]
        public bool ShouldSerializeName()
        {
            return ((System.ServiceModel.Channels.Binding)this._CustomBinding).ShouldSerializeName();
        }

        /// <summary>
        /// Determines whether to serialize the <paramref name="namespace"/> attribute by default when generating configuration.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](27) Public Function ShouldSerializeNamespace() As Boolean ``</para>
        /// >
        /// > <para>Determines whether to serialize the <paramref name="namespace"/> attribute by default when generating configuration.</para>
        /// </summary>
        /// <returns>
        /// True to serialize the <paramref name="namespace"/> attribute by default when generating configuration; otherwise, false .
        /// </returns>
        [DispId(27)]
        public bool ShouldSerializeNamespace()
        {
            return ((System.ServiceModel.Channels.Binding)this._CustomBinding).ShouldSerializeNamespace();
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](28) Public Function ToString() As String ``</para>
        /// >
        /// > <para>Returns a <xref:System.String> that represents this instance.</para>
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        [DispId(28)]
        public override string ToString()
        {
            return this._CustomBinding.ToString();
        }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to this instance.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](29) Overrides Function Equals(obj As Object) As Boolean ``</para>
        /// >
        /// > <para>Determines whether the specified <xref:System.Object> is equal to this instance.</para>
        /// </summary>
        /// <param name="obj">
        /// The <see cref="object"/> to compare with this instance.
        /// </param>
        /// <returns>
        /// True if the specified <see cref="object"/> is equal to this instance; otherwise, false .
        /// </returns>
        [DispId(29)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and the raw binding it holds compare
            // the same way. Equality is decided by the inner binding.
            return this._CustomBinding.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Determines whether the specified <see cref="object"/> is equal to this instance.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](30) Public Overloads Function Equals(obj As Object) As Boolean ``</para>
        /// >
        /// > <para>Determines whether the specified <xref:System.Object> is equal to this instance.</para>
        /// </summary>
        /// <param name="obj">
        /// The <see cref="object"/> to compare with this instance.
        /// </param>
        /// <returns>
        /// True if the specified <see cref="object"/> is equal to this instance; otherwise, false .
        /// </returns>
        [DispId(30)]
        public bool Equals(ClrObject obj)
        {
            // The handle is unwrapped, and the comparison is made against the inner binding.
            return this._CustomBinding.Equals(obj.UnwrapObject());
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](31) Overrides Function GetHashCode() As Integer ``</para>
        /// >
        /// > <para>Returns a hash code for this instance.</para>
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        [DispId(31)]
        public override int GetHashCode()
        {
            // The hash comes from the inner binding so that it stays consistent with Equals, which
            // also compares inner objects.
            return this._CustomBinding.GetHashCode();
        }

        /// <summary>
        /// Returns the value of this instance as a type of Binding
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](32) Public Function AsBinding() As Binding ``</para>
        /// >
        /// > <para>Returns the value of this instance as a type of <xref:System.ServiceModel.Channels.Binding>.</para>
        /// </summary>
        /// <returns>
        /// A new instance of Binding.
        /// </returns>
        [DispId(32)]
        public Binding AsBinding()
        {
            // The inner binding is wrapped again under the Binding wrapper type, so the result is
            // a different wrapper object around the same binding.
            return this._CustomBinding.Wrap<Binding>();
        }

        /// <summary>
        /// Returns the value of this instance as a type of IDefaultCommunicationTimeouts
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](33) Public Function AsIDefaultCommunicationTimeouts() As IDefaultCommunicationTimeouts ``</para>
        /// >
        /// > <para>Returns the value of this instance as a type of <xref:VallaRel.ServiceModel.Channels.IDefaultCommunicationTimeouts>.</para>
        /// </summary>
        /// <returns>
        /// A new instance of IDefaultCommunicationTimeouts.
        /// </returns>
        [DispId(33)]
        public IDefaultCommunicationTimeouts AsIDefaultCommunicationTimeouts()
        {
            // This exposes the same inner binding through its timeouts interface wrapper.
            return this._CustomBinding.Wrap<IDefaultCommunicationTimeouts>();
        }

        /// <summary>
        /// Gets the <see cref="T:System.Type"/> of the current instance.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](34) Overrides Function GetType() As Type ``</para>
        /// >
        /// > <para>Gets the <xref:System.Type> of the current instance.</para>
        /// </summary>
        /// <returns>
        /// The exact runtime type of the current instance.
        /// </returns>
        [DispId(34)]
        public Type GetType()
        {
            // This returns the type of the inner framework binding, not the type of this wrapper.
            return (Type)this._CustomBinding.GetType();
        }

        /// <summary>
        /// Gets the <see cref="T:System.Type"/> of this class.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](35) Public Function GetWrappedType() As Type ``</para>
        /// </summary>
        /// <returns>
        /// The <see cref="T:System.Type"/> of this class.
        /// </returns>
        [DispId(35)]
        public Type GetWrappedType()
        {
            // base.GetType() reports the wrapper's own type, which is the opposite of GetType
            // above.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the inner object this instance wraps.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](36) Public Function Unwrap() As Object ``</para>
        /// >
        /// > <para>Returns the inner object this instance wraps.</para>
        /// </summary>
        /// <returns>
        /// The inner object this instance wraps.
        /// </returns>
        [DispId(36)]
        public object Unwrap()
        {
            return this._CustomBinding;
        }

        /// <summary>
        /// Returns the inner pointer this instance wraps.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](37) Public Function AsPointer() As IntPtr ``</para>
        /// >
        /// > <para>Returns the inner pointer this instance wraps.</para>
        /// </summary>
        /// <returns>
        /// The inner pointer this instance wraps.
        /// </returns>
        [DispId(37)]
        public IntPtr AsPointer()
        {
            return this._CustomBinding.AsPointer();
        }

        /// <summary>
        /// Returns a <see cref="ClrObject"/> from this instance.
        /// > <para>**Source:**</para>
        /// > <para>`` [DispId](38) Public Function AsClrObject() As ClrObject ``</para>
        /// >
        /// > <para>Returns a <xref:VallaRel.Common.ClrObject> from this instance.</para>
        /// </summary>
        /// <returns>
        /// A <see cref="ClrObject"/> for the inner object this instance wraps.
        /// </returns>
        [DispId(38)]
        public ClrObject AsClrObject()
        {
            // Each call creates a fresh handle, while _instance keeps a single cached one.
            return this._CustomBinding.AsClrObject();
        }
    }
}
