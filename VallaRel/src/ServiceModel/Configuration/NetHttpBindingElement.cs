using System;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Text;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Wraps one framework NetHttpBindingElement and forwards every member to it, so that a host
    /// using COM dispatch can reach the element. Each DispId fixes the number that late-bound
    /// callers use to reach a member. Renumbering or reusing an id changes which member an existing
    /// host script calls.
    /// </summary>
    public class NetHttpBindingElement: IClrObject
    {
        /// <summary>
        /// This is the only state the wrapper has. Every property and method reads or writes this
        /// one instance, so changes made here are seen by any other holder of the same element.
        /// </summary>
        private System.ServiceModel.Configuration.NetHttpBindingElement _NetHttpBindingElement;
        /// <summary>
        /// Stores the given reference as it is, without copying it. A null argument is accepted
        /// here, but any later member access then throws NullReferenceException.
        /// </summary>
        public NetHttpBindingElement(System.ServiceModel.Configuration.NetHttpBindingElement netHttpBindingElement)
        {
            _NetHttpBindingElement = netHttpBindingElement;
        }
        /// <summary>
        /// Creates a new framework element that carries the given configuration name. Name reads it
        /// back.
        /// </summary>
        public NetHttpBindingElement(string name)
        {
            _NetHttpBindingElement = new System.ServiceModel.Configuration.NetHttpBindingElement(name);
        }
        public NetHttpBindingElement()
        {
            _NetHttpBindingElement = new System.ServiceModel.Configuration.NetHttpBindingElement();
        }
        /// <summary>
        /// Accepts the base-type wrapper and unwraps it as a NetHttpBindingElement. This only works
        /// when the base wrapper actually holds a NetHttpBindingElement rather than some other HTTP
        /// binding element.
        /// </summary>
        public NetHttpBindingElement(HttpBindingBaseElement httpbindingbaseelement): this(ClrUtils.UnWrap<System.ServiceModel.Configuration.NetHttpBindingElement>(httpbindingbaseelement))
        {
        }
        /// <summary>
        /// Null maps to null in both directions, so chains of implicit conversions pass a missing
        /// element through without an extra check. Each non-null conversion makes a new wrapper
        /// around the same instance, so two conversions are not reference-equal.
        /// </summary>
        public static implicit operator NetHttpBindingElement(System.ServiceModel.Configuration.NetHttpBindingElement netHttpBindingElement)
        {
            if (netHttpBindingElement != null) return new NetHttpBindingElement(netHttpBindingElement);
            return null;
        }
        /// <summary>
        /// Hands back the inner instance itself, not a copy. Edits made through the result show up
        /// in this wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.NetHttpBindingElement(NetHttpBindingElement netHttpBindingElement)
        {
            if (netHttpBindingElement != null) return netHttpBindingElement._NetHttpBindingElement;
            return null;
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException when the handle holds anything other than
        /// a NetHttpBindingElement. A null handle gives null rather than an exception.
        /// </summary>
        public static implicit operator NetHttpBindingElement(ClrObject rObject)
        {
            if (rObject != null)
                return new NetHttpBindingElement((System.ServiceModel.Configuration.NetHttpBindingElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        /// <summary>
        /// Builds the generic handle from the inner element, not from this wrapper. Converting back
        /// therefore gives a new wrapper over the same element.
        /// </summary>
        public static implicit operator ClrObject(NetHttpBindingElement netHttpBindingElement)
        {
            if (netHttpBindingElement != null)
                return ClrUtils.AsClrObject(netHttpBindingElement._NetHttpBindingElement);
            return null;
        }
        /// <summary>
        /// Specifies or configures a HTTP message encoding in a NetHTTPbinding configuration element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.ServiceModel.NetHttpMessageEncoding MessageEncoding { 
            // The member is declared on NetHttpBindingElement itself, so no cast is needed.
            // Contrast this with the base-class members below.
            get => _NetHttpBindingElement.MessageEncoding;
            set => _NetHttpBindingElement.MessageEncoding = value;
        }
        /// <summary>
        /// Gets a configuration element that is applied to the NetHTTPBinding class. This property is read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public StandardBindingOptionalReliableSessionElement ReliableSession { 
            // Has a getter only. The host changes session settings through the returned object,
            // which wraps the live child element. Each read produces a new wrapper.
            get => _NetHttpBindingElement.ReliableSession;
        }
        /// <summary>
        /// Specifies or configures a HTTP security in a NetHTTPbinding configuration element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public BasicHttpSecurityElement Security { 
            // Has a getter only. The host edits the returned security element in place.
            get => _NetHttpBindingElement.Security;
        }
        /// <summary>
        /// Gets or sets the WebSocket settings for a NetHttpBinding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public NetHttpWebSocketTransportSettingsElement WebSocketSettings { 
            // Both get and set pass through implicit conversions of the wrapper type. Setting
            // replaces the child element on the inner instance.
            get => _NetHttpBindingElement.WebSocketSettings;
            set => _NetHttpBindingElement.WebSocketSettings = value;
        }
        /// <summary>
        /// Specifies or configures whether to allow cookies in a Binding configuration element.
        /// 
        /// DefaultValue
        /// 
        /// false
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool AllowCookies { 
            // This upcast always succeeds, because NetHttpBindingElement derives from
            // HttpBindingBaseElement. The cast only picks the member declared on the base class.
            // The same pattern is used by every HTTP member that follows.
            get => ((System.ServiceModel.Configuration.HttpBindingBaseElement)_NetHttpBindingElement).AllowCookies;
            set => ((System.ServiceModel.Configuration.HttpBindingBaseElement)_NetHttpBindingElement).AllowCookies = value;
        }
        /// <summary>
        /// Specifies or configures whether or not to use the proxy server for local addresses in a Binding configuration element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool BypassProxyOnLocal { 
            get => ((System.ServiceModel.Configuration.HttpBindingBaseElement)_NetHttpBindingElement).BypassProxyOnLocal;
            set => ((System.ServiceModel.Configuration.HttpBindingBaseElement)_NetHttpBindingElement).BypassProxyOnLocal = value;
        }
        /// <summary>
        /// Specifies or configures whether incoming requests will check host name in a Binding configuration element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode { 
            get => ((System.ServiceModel.Configuration.HttpBindingBaseElement)_NetHttpBindingElement).HostNameComparisonMode;
            set => ((System.ServiceModel.Configuration.HttpBindingBaseElement)_NetHttpBindingElement).HostNameComparisonMode = value;
        }
        /// <summary>
        /// Specifies or configures the maximum size of the buffer pool in a Binding configuration element.
        /// 
        /// DefaultValue
        /// 
        /// 524288
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public long MaxBufferPoolSize { 
            // The value is a long, while MaxBufferSize is an int. Any range checks are made by the
            // framework setter, and it throws when a value is outside the allowed range.
            get => ((System.ServiceModel.Configuration.HttpBindingBaseElement)_NetHttpBindingElement).MaxBufferPoolSize;
            set => ((System.ServiceModel.Configuration.HttpBindingBaseElement)_NetHttpBindingElement).MaxBufferPoolSize = value;
        }
        /// <summary>
        /// Specifies or configures the maximum size in a Binding configuration element.
        /// 
        /// DefaultValue
        /// 
        /// 65536
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public int MaxBufferSize { 
            get => ((System.ServiceModel.Configuration.HttpBindingBaseElement)_NetHttpBindingElement).MaxBufferSize;
            set => ((System.ServiceModel.Configuration.HttpBindingBaseElement)_NetHttpBindingElement).MaxBufferSize = value;
        }
        /// <summary>
        /// Specifies or configures the maximum size of a message that can be received in a Binding configuration element.
        /// 
        /// DefaultValue
        /// 
        /// 65536
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public long MaxReceivedMessageSize { 
            get => ((System.ServiceModel.Configuration.HttpBindingBaseElement)_NetHttpBindingElement).MaxReceivedMessageSize;
            set => ((System.ServiceModel.Configuration.HttpBindingBaseElement)_NetHttpBindingElement).MaxReceivedMessageSize = value;
        }
        /// <summary>
        /// Specifies or configures the Uniform Resource Identifier (URI) in a Binding configuration element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Uri ProxyAddress { 
            get => ((System.ServiceModel.Configuration.HttpBindingBaseElement)_NetHttpBindingElement).ProxyAddress;
            set => ((System.ServiceModel.Configuration.HttpBindingBaseElement)_NetHttpBindingElement).ProxyAddress = value;
        }
        /// <summary>
        /// Specifies the available XML quotas for the connection specified in a Binding configuration element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public XmlDictionaryReaderQuotasElement ReaderQuotas { 
            // Has a getter only. Quota limits are changed on the returned element.
            get => ((System.ServiceModel.Configuration.HttpBindingBaseElement)_NetHttpBindingElement).ReaderQuotas;
        }
        /// <summary>
        /// Specifies or configures the character encoding used in a Binding configuration element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Text.Encoding TextEncoding { 
            // Converts between the library's Encoding wrapper and the framework encoding through
            // that wrapper type's implicit conversions.
            get => ((System.ServiceModel.Configuration.HttpBindingBaseElement)_NetHttpBindingElement).TextEncoding;
            set => ((System.ServiceModel.Configuration.HttpBindingBaseElement)_NetHttpBindingElement).TextEncoding = value;
        }
        /// <summary>
        /// Specifies or configures the transfer mode for the messages you receive in a Binding configuration element.
        /// 
        /// DefaultValue
        /// 
        /// Buffered
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public System.ServiceModel.TransferMode TransferMode { 
            get => ((System.ServiceModel.Configuration.HttpBindingBaseElement)_NetHttpBindingElement).TransferMode;
            set => ((System.ServiceModel.Configuration.HttpBindingBaseElement)_NetHttpBindingElement).TransferMode = value;
        }
        /// <summary>
        /// Specifies or configures whether to use The Internet Explorer configuration file setting that specifies default Web proxy settings in a Binding configuration element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public bool UseDefaultWebProxy { 
            get => ((System.ServiceModel.Configuration.HttpBindingBaseElement)_NetHttpBindingElement).UseDefaultWebProxy;
            set => ((System.ServiceModel.Configuration.HttpBindingBaseElement)_NetHttpBindingElement).UseDefaultWebProxy = value;
        }
        /// <summary>
        /// Gets or sets the name of the binding element configuration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public string Name { 
            // Upcast to StandardBindingElement, which declares Name and the four timeouts that
            // follow.
            get => ((System.ServiceModel.Configuration.StandardBindingElement)_NetHttpBindingElement).Name;
            set => ((System.ServiceModel.Configuration.StandardBindingElement)_NetHttpBindingElement).Name = value;
        }
        /// <summary>
        /// Gets or sets a System.TimeSpan value that specifies the close timeout in a Binding configuration element.
        /// 
        /// DefaultValue
        /// 
        /// 00:01:00
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public TimeSpan CloseTimeout { 
            get => ((System.ServiceModel.Configuration.StandardBindingElement)_NetHttpBindingElement).CloseTimeout;
            set => ((System.ServiceModel.Configuration.StandardBindingElement)_NetHttpBindingElement).CloseTimeout = value;
        }
        /// <summary>
        /// Gets or sets a System.TimeSpan value that specifies the open timeout in a Binding configuration element.
        /// 
        /// DefaultValue
        /// 
        /// 00:01:00
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public TimeSpan OpenTimeout { 
            get => ((System.ServiceModel.Configuration.StandardBindingElement)_NetHttpBindingElement).OpenTimeout;
            set => ((System.ServiceModel.Configuration.StandardBindingElement)_NetHttpBindingElement).OpenTimeout = value;
        }
        /// <summary>
        /// Gets or sets a System.TimeSpan value that specifies the receive timeout in a Binding configuration element.
        /// 
        /// DefaultValue
        /// 
        /// 00:10:00
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public TimeSpan ReceiveTimeout { 
            get => ((System.ServiceModel.Configuration.StandardBindingElement)_NetHttpBindingElement).ReceiveTimeout;
            set => ((System.ServiceModel.Configuration.StandardBindingElement)_NetHttpBindingElement).ReceiveTimeout = value;
        }
        /// <summary>
        /// Gets or sets a System.TimeSpan value that specifies the send timeout in a Binding configuration element.
        /// 
        /// DefaultValue
        /// 
        /// 00:01:00
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public TimeSpan SendTimeout { 
            get => ((System.ServiceModel.Configuration.StandardBindingElement)_NetHttpBindingElement).SendTimeout;
            set => ((System.ServiceModel.Configuration.StandardBindingElement)_NetHttpBindingElement).SendTimeout = value;
        }
        /// <summary>
        /// Gets a collection of attributes that lock the corresponding attribute in a standard binding element (i.e. Name) or all sub-elements configuration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public ConfigurationLockCollection LockAttributes { 
            // Upcast to System.Configuration.ConfigurationElement, the class that owns the lock
            // collections, LockItem, ElementInformation and CurrentConfiguration.
            get => ((System.Configuration.ConfigurationElement)_NetHttpBindingElement).LockAttributes;
        }
        /// <summary>
        /// Gets a collection that locks all attributes in a standard binding element (i.e. Name) or all sub-elements configurations except for the specified values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public ConfigurationLockCollection LockAllAttributesExcept { 
            get => ((System.Configuration.ConfigurationElement)_NetHttpBindingElement).LockAllAttributesExcept;
        }
        /// <summary>
        /// Gets a collection of element locks that lock all attributes and elements included in a standard binding element (i.e.&lt;/soap11&gt;) or all sub-elements configurations within the current configuration element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public ConfigurationLockCollection LockElements { 
            get => ((System.Configuration.ConfigurationElement)_NetHttpBindingElement).LockElements;
        }
        /// <summary>
        /// Gets which attributes and child elements cannot be modified in a standard binding element (i.e.&lt;/soap11&gt;) or all sub-elements configurations.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public ConfigurationLockCollection LockAllElementsExcept { 
            get => ((System.Configuration.ConfigurationElement)_NetHttpBindingElement).LockAllElementsExcept;
        }
        /// <summary>
        /// Gets or sets a value indicating whether the selected element is locked.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public bool LockItem { 
            get => ((System.Configuration.ConfigurationElement)_NetHttpBindingElement).LockItem;
            set => ((System.Configuration.ConfigurationElement)_NetHttpBindingElement).LockItem = value;
        }
        /// <summary>
        /// Gets the ElementInformation object that contains the information and state of an element of the standard binding configuration element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public ElementInformation ElementInformation { 
            get => ((System.Configuration.ConfigurationElement)_NetHttpBindingElement).ElementInformation;
        }
        /// <summary>
        /// Gets the Configuration object that represents the configuration file that applies to the current configuration element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { 
            // Converts the framework Configuration into the library's wrapper type on every read.
            get => ((System.Configuration.ConfigurationElement)_NetHttpBindingElement).CurrentConfiguration;
        }
        /// <summary>
        /// Applies the values in the configuration element to the specified binding instance.
        /// </summary>
        /// <param name="binding">The Binding to apply the values to.</param>
        [System.Runtime.InteropServices.DispId(27)]
        public void ApplyConfiguration(VallaRel.ServiceModel.Channels.Binding binding)
        {
            ((System.ServiceModel.Configuration.StandardBindingElement)_NetHttpBindingElement).ApplyConfiguration(binding);
        }
        /// <summary>
        /// Gets a value indicating whether the element is read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public bool IsReadOnly()
        {
            // Forwards to the element's own read-only state. Setters above throw from the
            // framework when this returns true.
            return ((System.Configuration.ConfigurationElement)_NetHttpBindingElement).IsReadOnly();
        }
        /// <summary>
        /// Determines whether this instance and a specified object, which must also be a System.Configuration.ConfigurationElement object, have the same value.
        /// </summary>
        /// <param name="compareTo">The System.Object to compare to the current System.Configuration.ConfigurationElement.</param>
        [System.Runtime.InteropServices.DispId(29)]
        public override bool Equals(object compareTo)
        {
            // Unwraps the argument first, so comparing against either a wrapper or a raw element
            // compares the inner values. Passing a wrapper unchanged would never be equal.
            return _NetHttpBindingElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        /// <summary>
        /// Determines whether this instance and a specified object, which must also be a System.Configuration.ConfigurationElement object, have the same value.
        /// </summary>
        /// <param name="compareTo">The System.Object to compare to the current System.Configuration.ConfigurationElement.</param>
        [System.Runtime.InteropServices.DispId(30)]
        public bool Equals(ClrObject compareTo)
        {
            // This overload serves hosts that pass a generic handle. It unwraps the same way as
            // the object overload, so both overloads agree.
            return _NetHttpBindingElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        /// <summary>
        /// Returns a hash code value for this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public override int GetHashCode()
        {
            // Forwards to the inner element so that hashing stays consistent with the forwarding
            // Equals above.
            return _NetHttpBindingElement.GetHashCode();
        }
        /// <summary>
        /// Returns the string representation of the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public override string ToString()
        {
            return _NetHttpBindingElement.ToString();
        }
        /// <summary>
        /// Returns HttpBindingBaseElement wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        public HttpBindingBaseElement AsHttpBindingBaseElement()
        {
            // Gives a base-type view over the same instance. Changes made through either view
            // affect both.
            return ClrUtils.Wrap<HttpBindingBaseElement>(_NetHttpBindingElement);
        }
        /// <summary>
        /// Returns IBindingConfigurationElement wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public IBindingConfigurationElement AsIBindingConfigurationElement()
        {
            return ClrUtils.Wrap<IBindingConfigurationElement>(_NetHttpBindingElement);
        }
        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the wrapped framework type, not this wrapper class.
            return _NetHttpBindingElement.GetType();
        }
        /// <summary>
        /// Gets the wrapper type of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType and so returns the wrapper class. That is the
            // reverse of what the two method names suggest.
            return base.GetType();
        }
        /// <summary>
        /// Returns the actual unwrapped object representation of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        public object Unwrap()
        {
            // Returns the live inner instance, not a copy.
            return _NetHttpBindingElement;
        }
        /// <summary>
        /// Gets a safe pointer of the actual unwrapped object representation of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public IntPtr AsPointer()
        {
            // Forwards to the library helper, which builds the pointer from the inner element.
            return ClrUtils.AsPointer(_NetHttpBindingElement);
        }
        /// <summary>
        /// Returns ClrObject wrapped representation of the current instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_NetHttpBindingElement);
        }
    }
}
