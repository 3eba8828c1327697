using System;
using System.Net;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Security.Authentication.ExtendedProtection.Configuration;
using VallaRel.ServiceModel.Channels;
using ClrObject = VallaRel.ClrObject;
using Configuration = VallaRel.Configuration.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// class 
    /// System.ServiceModel.Configuration.HttpTransportElement
    /// 
    /// Defines a customized configuration element for http transport.
    /// 
    /// </summary>
    public class HttpTransportElement
        : IClrObject
    {
        /// <summary>
        /// System.ServiceModel.Configuration.HttpTransportElement wrapped object variable
        /// </summary>
        private System.ServiceModel.Configuration.HttpTransportElement
            _HttpTransportElement;

        /// <summary>
        /// Initializes a new instance of 
        /// the VallaRel.ServiceModel.Configuration.HttpTransportElement class
        /// wrapping a System.ServiceModel.Configuration.HttpTransportElement class object 
        /// using the specified 
        /// System.ServiceModel.Configuration.HttpTransportElement class object.
        /// </summary>
        /// <param name="httpTransportElement">
        /// System.ServiceModel.Configuration.HttpTransportElement object
        /// to be wrapped by this 
        /// VallaRel.ServiceModel.Configuration.HttpTransportElement class object.
        /// </param>
        public HttpTransportElement(
            System.ServiceModel.Configuration.HttpTransportElement 
                httpTransportElement)
        {
            // The wrapped object is stored as given with no null check, so a null argument yields
            // a wrapper whose every member throws NullReferenceException on first use rather than
            // here.
            _HttpTransportElement = httpTransportElement;
        }

        /// <summary>
        /// Initializes a new instance of 
        /// the VallaRel.ServiceModel.Configuration.HttpTransportElement class
        /// wrapping a System.ServiceModel.Configuration.HttpTransportElement class object 
        /// </summary>
        public HttpTransportElement()
        {
            // A fresh framework element starts with the framework's own defaults, not attached to
            // any loaded configuration file.
            _HttpTransportElement = new
                System.ServiceModel.Configuration.HttpTransportElement();
        }

        /// <summary>
        /// Initializes a new instance of 
        /// the VallaRel.ServiceModel.Configuration.HttpTransportElement class
        /// wrapping a System.ServiceModel.Configuration.HttpTransportElement class object 
        /// using the specified 
        /// VallaRel.ServiceModel.Configuration.TransportElement class object.
        /// </summary>
        /// <param name="transportelement">
        /// VallaRel.ServiceModel.Configuration.TransportElement object
        /// to be wrapped by this 
        /// VallaRel.ServiceModel.Configuration.HttpTransportElement class object.
        /// </param>
        public HttpTransportElement(
            VallaRel.ServiceModel.Configuration.TransportElement transportelement)
            : this(VallaRel.Common.ClrUtils
            .UnWrap<System.ServiceModel.Configuration.HttpTransportElement>(
                transportelement)) { }

        /// <summary>
        /// Convert HttpTransportElement class to System.ServiceModel.Configuration.HttpTransportElement class object.
        /// </summary>
        /// <param name="httpTransportElement">VallaRel.ServiceModel.Configuration.HttpTransportElement class object to be converted.</param>
        /// <returns>System.ServiceModel.Configuration.HttpTransportElement class object wrapped by passed VallaRel.ServiceModel.Configuration.HttpTransportElement class object.</returns>
        public static implicit operator VallaRel.ServiceModel.Configuration.HttpTransportElement(
            System.ServiceModel.Configuration.HttpTransportElement
                httpTransportElement)
        {
            // Null maps to null so an absent framework element never becomes a wrapper around
            // null. Each call builds a new wrapper, so two conversions of the same element give
            // different wrapper instances that share one underlying object.
            return httpTransportElement != null
                ? new VallaRel.ServiceModel.Configuration.HttpTransportElement(
                    httpTransportElement)
                : null;
        }

        /// <summary>
        /// Convert HttpTransportElement class object to System.ServiceModel.Configuration.HttpTransportElement class object.
        /// </summary>
        /// <param name="httpTransportElement">HttpTransportElement class object to be converted.</param>
        /// <returns>System.ServiceModel.Configuration.HttpTransportElement class object wrapped by passed HttpTransportElement class object.</returns>
        public static implicit operator System.ServiceModel.Configuration.HttpTransportElement(
            HttpTransportElement httpTransportElement)
        {
            // The underlying element is handed back by reference, so changes made through it show
            // through every wrapper around the same element.
            return httpTransportElement != null
                ? httpTransportElement._HttpTransportElement
                : null;
        }

        /// <summary>
        /// Convert VallaRel.Common.ClrObject class object to HttpTransportElement class object.
        /// </summary>
        /// <param name="rObject">VallaRel.Common.ClrObject class object to be converted.</param>
        /// <returns>HttpTransportElement class object wrapped by passed VallaRel.Common.ClrObject class object.</returns>
        public static implicit operator HttpTransportElement(
            ClrObject rObject)
        {
            // The cast throws InvalidCastException if the object held by the ClrObject is not an
            // HttpTransportElement; null input returns null instead.
            return rObject != null
                ? new HttpTransportElement(
                    (System.ServiceModel.Configuration.HttpTransportElement)
                    ClrUtils.UnwrapObject(rObject))
                : null;
        }

        /// <summary>
        /// Convert HttpTransportElement class object to VallaRel.Common.ClrObject class object.
        /// </summary>
        /// <param name="httpTransportElement">HttpTransportElement class object to be converted.</param>
        /// <returns>VallaRel.Common.ClrObject class object wrapped by passed HttpTransportElement class object.</returns>
        public static implicit operator ClrObject(
            HttpTransportElement httpTransportElement)
        {
            // Null stays null so a missing wrapper does not reach ClrUtils.AsClrObject.
            return httpTransportElement != null
                ? ClrUtils.AsClrObject(
                    httpTransportElement._HttpTransportElement)
                : null;
        }

        /// <summary>
        /// Allow the transport to negotiate cookies with the client.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// Gets or sets a value indicating whether to allow cookies.
        /// </summary>
        [DispId(0)]
        public bool AllowCookies
        {
            get { return _HttpTransportElement.AllowCookies; }

            set { _HttpTransportElement.AllowCookies = value; }
        }

        /// <summary>
        /// Gets or sets the duration of time allowed for a socket to connect by 
        /// the HTTP transport binding element.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(1)]
        public TimeSpan RequestInitializationTimeout
        {
            get
            {
                // The cast is an identity conversion on TimeSpan and only restates the property
                // type.
                return
                    (TimeSpan)
                        _HttpTransportElement.RequestInitializationTimeout;
            }

            set { _HttpTransportElement.RequestInitializationTimeout = value; }
        }

        /// <summary>
        /// Gets or sets the authentication scheme used by HTTP to allow the client to authenticate the service.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(2)]
        public AuthenticationSchemes AuthenticationScheme
        {
            get { return _HttpTransportElement.AuthenticationScheme; }

            set { _HttpTransportElement.AuthenticationScheme = value; }
        }

        /// <summary>
        /// Gets the type of resource that this element configures.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(3)]
        public Type BindingElementType
        {
            get
            {
                // The cast to the base extension element reaches the inherited member; the result
                // reports the binding element type this element configures, not the type of this
                // wrapper.
                return
                    (Type)
                        ((System.ServiceModel.Configuration.BindingElementExtensionElement)
                            _HttpTransportElement).BindingElementType;
            }
        }

        /// <summary>
        /// Get or sets a value indicating whether to bypass the proxy server for local addresses.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(4)]
        public bool BypassProxyOnLocal
        {
            get { return _HttpTransportElement.BypassProxyOnLocal; }

            set { _HttpTransportElement.BypassProxyOnLocal = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to allow decompression of incoming web responses.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(5)]
        public bool DecompressionEnabled
        {
            get { return _HttpTransportElement.DecompressionEnabled; }

            set { _HttpTransportElement.DecompressionEnabled = value; }
        }

        /// <summary>
        /// Gets or sets a mode indicating comparing Uri schemes ignoring case for comparisons.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(6)]
        public System.ServiceModel.HostNameComparisonMode HostNameComparisonMode
        {
            get { return _HttpTransportElement.HostNameComparisonMode; }

            set { _HttpTransportElement.HostNameComparisonMode = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to keep connections to the transport alive.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(7)]
        public bool KeepAliveEnabled
        {
            get { return _HttpTransportElement.KeepAliveEnabled; }

            set { _HttpTransportElement.KeepAliveEnabled = value; }
        }

        /// <summary>
        /// Gets or sets the maximum buffer size for a message sent over an HTTP transport channel.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(8)]
        public int MaxBufferSize
        {
            get { return _HttpTransportElement.MaxBufferSize; }

            set { _HttpTransportElement.MaxBufferSize = value; }
        }

        /// <summary>
        /// Gets or sets the maximum number of pending accepts for HTTP transport.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(9)]
        public int MaxPendingAccepts
        {
            get { return _HttpTransportElement.MaxPendingAccepts; }

            set { _HttpTransportElement.MaxPendingAccepts = value; }
        }

        /// <summary>
        /// Gets or sets the HTTP message handler factory for the HTTP transport element.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(10)]
        public HttpMessageHandlerFactoryElement MessageHandlerFactory
        {
            get
            {
                // The cast relies on an implicit conversion from the framework factory element to
                // the wrapper type; a null factory element gives null only if that conversion
                // passes null through.
                return (HttpMessageHandlerFactoryElement)
                    _HttpTransportElement.MessageHandlerFactory;
            }

            set
            {
                // Writing replaces the whole child element on the wrapped object; later edits to
                // the old wrapper no longer affect this transport.
                _HttpTransportElement.MessageHandlerFactory =
                    (System.ServiceModel.Configuration.
                        HttpMessageHandlerFactoryElement)value;
            }
        }

        /// <summary>
        /// Gets or sets the URL address of the proxy server.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(11)]
        public Uri ProxyAddress
        {
            // The cast is an identity conversion; a null proxy address is passed through
            // unchanged.
            get { return (Uri)_HttpTransportElement.ProxyAddress; }

            set { _HttpTransportElement.ProxyAddress = value; }
        }

        /// <summary>
        /// Gets or sets the scheme used to authenticate with the HTTP proxy.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(12)]
        public AuthenticationSchemes ProxyAuthenticationScheme
        {
            get { return _HttpTransportElement.ProxyAuthenticationScheme; }

            set { _HttpTransportElement.ProxyAuthenticationScheme = value; }
        }

        /// <summary>
        /// Gets or sets the authentication realm.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(13)]
        public string Realm
        {
            get { return _HttpTransportElement.Realm; }

            set { _HttpTransportElement.Realm = value; }
        }

        /// <summary>
        /// Gets or sets a value that configures whether messages will be buffered or streamed.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(14)]
        public System.ServiceModel.TransferMode TransferMode
        {
            get { return _HttpTransportElement.TransferMode; }

            set { _HttpTransportElement.TransferMode = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to use NTLM authentication when a TCP connection is shared.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(15)]
        public bool UnsafeConnectionNtlmAuthentication
        {
            get { return _HttpTransportElement.UnsafeConnectionNtlmAuthentication; }

            set { _HttpTransportElement.UnsafeConnectionNtlmAuthentication = value; }
        }


        /// <summary>
        /// Gets or sets a value indicating whether to use the default web proxy.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(16)]
        public bool UseDefaultWebProxy
        {
            get { return _HttpTransportElement.UseDefaultWebProxy; }

            set { _HttpTransportElement.UseDefaultWebProxy = value; }
        }

        /// <summary>
        /// Gets the extended protection policy element for the transport.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(17)]
        public ExtendedProtectionPolicyElement ExtendedProtectionPolicy
        {
            get
            {
                // Read-only here: settings are changed through the returned wrapper, which shares
                // the child element with this transport.
                return (ExtendedProtectionPolicyElement)
                    _HttpTransportElement.ExtendedProtectionPolicy;
            }
        }

        /// <summary>
        /// Gets or sets the transport level settings to be used when WebSockets are negotiated for the connection.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(18)]
        public WebSocketTransportSettingsElement WebSocketSettings
        {
            get
            {
                // The returned wrapper shares the child element, so setting its properties changes
                // this transport directly.
                return (WebSocketTransportSettingsElement)
                    _HttpTransportElement.WebSocketSettings;
            }

            set
            {
                // Assigning null passes null through to the wrapped element, whose own setter
                // decides what follows.
                _HttpTransportElement.WebSocketSettings =
                    (System.ServiceModel.Configuration.
                        WebSocketTransportSettingsElement)value;
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the channel factory or channel listener is configured to support manual addressing.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(19)]
        public bool ManualAddressing
        {
            get { return _HttpTransportElement.ManualAddressing; }

            set { _HttpTransportElement.ManualAddressing = value; }
        }

        /// <summary>
        /// Gets or sets the size in bytes of the buffer pool.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(20)]
        public long MaxBufferPoolSize
        {
            get { return _HttpTransportElement.MaxBufferPoolSize; }

            set { _HttpTransportElement.MaxBufferPoolSize = value; }
        }

        /// <summary>
        /// Gets or sets the maximum size for a received message.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(21)]
        public long MaxReceivedMessageSize
        {
            get { return _HttpTransportElement.MaxReceivedMessageSize; }

            set { _HttpTransportElement.MaxReceivedMessageSize = value; }
        }

        /// <summary>
        /// Gets the name of the configuration element.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(22)]
        public string ConfigurationElementName
        {
            get
            {
                // The cast to the extension base reaches the inherited element name; it names the
                // configuration tag, not the CLR type.
                return
                    ((System.ServiceModel.Configuration.ServiceModelExtensionElement)_HttpTransportElement)
                        .ConfigurationElementName;
            }
        }

        /// <summary>
        /// Gets the locked attributes.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(23)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                // The lock collections are returned through a conversion to the library's wrapper
                // type and stay live views of the wrapped element's locks.
                return (ConfigurationLockCollection)
                    _HttpTransportElement.LockAttributes;
            }
        }

        /// <summary>
        /// Gets the attributes that are not locked.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(24)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection)
                    _HttpTransportElement.LockAllAttributesExcept;
            }
        }

        /// <summary>
        /// Gets the locked elements.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(25)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection)
                    _HttpTransportElement.LockElements;
            }
        }

        /// <summary>
        /// Gets the elements that are not locked.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(26)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection)
                    _HttpTransportElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the element and all its attributes and elements are locked.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(27)]
        public bool LockItem
        {
            get { return _HttpTransportElement.LockItem; }

            set { _HttpTransportElement.LockItem = value; }
        }

        /// <summary>
        /// Gets the information about the element that can only be obtained from the runtime view of configuration.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(28)]
        public ElementInformation ElementInformation
        {
            get
            {
                // The information object is converted to the library's wrapper type and reflects
                // the wrapped element, not this wrapper.
                return (ElementInformation)
                    _HttpTransportElement.ElementInformation;
            }
        }

        /// <summary>
        /// Gets the Configuration object that represents the merged and flattened view of the configuration element.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(29)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                // This converts to the library's Configuration wrapper; an element created by the
                // parameterless constructor has no loaded configuration behind it.
                return (VallaRel.Configuration.Configuration)
                    _HttpTransportElement.CurrentConfiguration;
            }
        }

        /// <summary>
        /// Applies the element configuration to the BindingElement object. 
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        /// <param name="bindingElement">The object being configured.</param>
        [DispId(30)]
        public void ApplyConfiguration(
            VallaRel.ServiceModel.Channels.BindingElement bindingElement)
        {
            ((System.ServiceModel.Configuration.BindingElementExtensionElement)_HttpTransportElement)
                .ApplyConfiguration((System.ServiceModel.Channels.BindingElement)bindingElement);
        }

        /// <summary>
        /// Copies the element configuration from the specified System.ServiceModel.ServiceModelExtensionElement object to the current System.ServiceModel.ServiceModelExtensionElement.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        /// <param name="from">The object from which to copy the configuration.</param>
        [DispId(31)]
        public void CopyFrom(ServiceModelExtensionElement from)
        {
            ((System.ServiceModel.Configuration.ServiceModelExtensionElement)_HttpTransportElement)
                .CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from);
        }

        /// <summary>
        /// Gets a value indicating whether the System.Configuration.ConfigurationElement object is read-only.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        [DispId(32)]
        public bool IsReadOnly()
        {
            // Read-only state belongs to the wrapped element; a read-only element throws on
            // property writes through this wrapper.
            return _HttpTransportElement.IsReadOnly();
        }

        /// <summary>
        /// Determines whether the specified object's values are equal to those of the current VallaRel.ServiceModel.Configuration.HttpTransportElement.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        /// <param name="compareTo">The object to compare with the current instance.</param>
        /// <returns>true if the specified System.Object is equal to the current VallaRel.ServiceModel.Configuration.HttpTransportElement; otherwise, false.</returns>
        [DispId(33)]
        public override bool Equals(object compareTo)
        {
            // Comparison goes by the wrapped element's own equality, so the argument is unwrapped
            // first; comparing with another wrapper of an equal element gives true.
            return _HttpTransportElement.Equals(
                ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Determines whether the specified object's values are equal to those of the current VallaRel.ServiceModel.Configuration.HttpTransportElement.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        /// <param name="compareTo">The object to compare with the current instance.</param>
        /// <returns>true if the specified VallaRel.Common.ClrObject is equal to the current VallaRel.ServiceModel.Configuration.HttpTransportElement; otherwise, false.</returns>
        [DispId(34)]
        public bool Equals(ClrObject compareTo)
        {
            // This overload lets COM clients pass a ClrObject, which is unwrapped the same way as
            // the object overload.
            return _HttpTransportElement.Equals(
                ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Returns a hash code for the current VallaRel.ServiceModel.Configuration.HttpTransportElement.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        /// <returns>A hash code for the current VallaRel.ServiceModel.Configuration.HttpTransportElement.</returns>
        [DispId(35)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped element so that it agrees with Equals, which also
            // compares wrapped elements.
            return _HttpTransportElement.GetHashCode();
        }

        /// <summary>
        /// Returns a string representing the current VallaRel.ServiceModel.Configuration.HttpTransportElement.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        /// <returns>A string that represents the current VallaRel.ServiceModel.Configuration.HttpTransportElement.</returns>
        [DispId(36)]
        public override string ToString()
        {
            // Text comes from the wrapped element, not from this wrapper type.
            return _HttpTransportElement.ToString();
        }

        /// <summary>
        /// Gets the VallaRel.ServiceModel.Configuration.TransportElement object for the current VallaRel.ServiceModel.Configuration.HttpTransportElement object.
        /// Wrapping member of the System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        /// <returns>A VallaRel.ServiceModel.Configuration.TransportElement object for the current VallaRel.ServiceModel.Configuration.HttpTransportElement object.</returns>
        [DispId(37)]
        public TransportElement AsTransportElement()
        {
            // The same underlying element is rewrapped under its base wrapper type; no copy is
            // made.
            return VallaRel.Common.ClrUtils.Wrap<TransportElement>(
                _HttpTransportElement);
        }

        /// <summary>
        /// Gets the type of the current VallaRel.ServiceModel.Configuration.HttpTransportElement object.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        /// <returns>A VallaRel.Common.Type object that represents the exact runtime type of the current VallaRel.ServiceModel.Configuration.HttpTransportElement object.</returns>
        [DispId(38)]
        public new Type GetType()
        {
            // This hides object.GetType so COM clients see the wrapped framework type rather than
            // the wrapper type.
            return _HttpTransportElement.GetType();
        }

        /// <summary>
        /// Get type of this wrapper.
        /// </summary>
        /// <returns>Wrapper type.</returns>
        [DispId(39)]
        public Type GetWrappedType()
        {
            // base.GetType reaches the hidden object.GetType and so returns the wrapper's own
            // type; the member name reads the other way round, but the code decides.
            return base.GetType();
        }

        /// <summary>
        /// Gets unwrap member.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.HttpTransportElement class
        /// </summary>
        /// <returns>Unwrapped object.</returns>
        [DispId(40)]
        public object Unwrap()
        {
            // Returns the framework element itself so callers can hand it to framework APIs
            // directly.
            return _HttpTransportElement;
        }

        /// <summary>
        /// Get representative pointer of the instance wrapped
        /// </summary>
        /// <returns>IntPtr which adresses the wrapped instance</returns>
        [DispId(41)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped element, not to this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(
                _HttpTransportElement);
        }

        /// <summary>
        /// Get representative ClrObject of the instance wrapped
        /// </summary>
        /// <returns>ClrObject referering the instance wrapped</returns>
        [DispId(42)]
        public ClrObject AsClrObject()
        {
            // Builds a ClrObject around the wrapped element, matching the implicit conversion to
            // ClrObject but without its null check.
            return VallaRel.Common.ClrUtils.AsClrObject(
                _HttpTransportElement);
        }
    }
}
