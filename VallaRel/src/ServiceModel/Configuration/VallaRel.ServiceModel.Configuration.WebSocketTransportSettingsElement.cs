using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;
using ClrObject = VallaRel.ClrObject;
using Configuration = VallaRel.Configuration.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// class 
    /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement
    /// </summary>
    public class WebSocketTransportSettingsElement
        : IClrObject
    {
        /// <summary>
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement wrapped object variable
        /// </summary>
        private System.ServiceModel.Configuration
            .WebSocketTransportSettingsElement
            _WebSocketTransportSettingsElement;

        /// <summary>
        /// Initializes a new instance of 
        /// the VallaRel.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// wrapping a System.ServiceModel.Configuration.WebSocketTransportSettingsElement class object
        /// using the specified 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class object.
        /// </summary>
        /// <param name="webSocketTransportSettingsElement">
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement object
        /// to be wrapped by this 
        /// VallaRel.ServiceModel.Configuration.WebSocketTransportSettingsElement class object.
        /// </param>
        public WebSocketTransportSettingsElement(
            System.ServiceModel.Configuration.WebSocketTransportSettingsElement
                webSocketTransportSettingsElement)
        {
            // The element is stored without a null check; a null argument fails later, on first
            // member access.
            _WebSocketTransportSettingsElement =
                webSocketTransportSettingsElement;
        }

        /// <summary>
        /// Initializes a new instance of 
        /// the VallaRel.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// wrapping a System.ServiceModel.Configuration.WebSocketTransportSettingsElement class object
        /// </summary>
        public WebSocketTransportSettingsElement()
        {
            // A new element carries the framework defaults and belongs to no configuration file.
            _WebSocketTransportSettingsElement = new
                System.ServiceModel.Configuration
                    .WebSocketTransportSettingsElement();
        }

        /// <summary>
        /// Initializes a new instance of 
        /// the VallaRel.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// wrapping a System.ServiceModel.Configuration.WebSocketTransportSettingsElement class object
        /// using the specified 
        /// VallaRel.ServiceModel.Configuration.ServiceModelConfigurationElement class object.
        /// </summary>
        /// <param name="servicemodelconfigurationelement">
        /// VallaRel.ServiceModel.Configuration.ServiceModelConfigurationElement object
        /// to be wrapped by this 
        /// VallaRel.ServiceModel.Configuration.WebSocketTransportSettingsElement class object.
        /// </param>
        public WebSocketTransportSettingsElement(
            VallaRel.ServiceModel.Configuration
                .ServiceModelConfigurationElement
                servicemodelconfigurationelement)
            : this(VallaRel.Common.ClrUtils
            .UnWrap<System.ServiceModel.Configuration
                    .WebSocketTransportSettingsElement>(
                servicemodelconfigurationelement)) { }

        /// <summary>
        /// Convert WebSocketTransportSettingsElement class to System.ServiceModel.Configuration.WebSocketTransportSettingsElement class object.
        /// </summary>
        /// <param name="webSocketTransportSettingsElement">VallaRel.ServiceModel.Configuration.WebSocketTransportSettingsElement class object to be converted.</param>
        /// <returns>System.ServiceModel.Configuration.WebSocketTransportSettingsElement class object wrapped by passed VallaRel.ServiceModel.Configuration.WebSocketTransportSettingsElement class object.</returns>
        public static implicit operator VallaRel.ServiceModel.Configuration.WebSocketTransportSettingsElement(
            System.ServiceModel.Configuration.WebSocketTransportSettingsElement
                webSocketTransportSettingsElement)
        {
            // Null maps to null; a non-null element gets a new wrapper each time, and the wrappers
            // share the underlying element.
            return webSocketTransportSettingsElement != null
                ? new VallaRel.ServiceModel.Configuration
                    .WebSocketTransportSettingsElement(
                    webSocketTransportSettingsElement)
                : null;
        }

        /// <summary>
        /// Convert WebSocketTransportSettingsElement class object to System.ServiceModel.Configuration.WebSocketTransportSettingsElement class object.
        /// </summary>
        /// <param name="webSocketTransportSettingsElement">WebSocketTransportSettingsElement class object to be converted.</param>
        /// <returns>System.ServiceModel.Configuration.WebSocketTransportSettingsElement class object wrapped by passed WebSocketTransportSettingsElement class object.</returns>
        public static implicit operator System.ServiceModel.Configuration.WebSocketTransportSettingsElement(
            WebSocketTransportSettingsElement webSocketTransportSettingsElement)
        {
            // The underlying element is returned by reference, so changes through it are shared.
            return webSocketTransportSettingsElement != null
                ? webSocketTransportSettingsElement
                    ._WebSocketTransportSettingsElement
                : null;
        }

        /// <summary>
        /// Convert VallaRel.Common.ClrObject class object to WebSocketTransportSettingsElement class object.
        /// </summary>
        /// <param name="rObject">VallaRel.Common.ClrObject class object to be converted.</param>
        /// <returns>WebSocketTransportSettingsElement class object wrapped by passed VallaRel.Common.ClrObject class object.</returns>
        public static implicit operator WebSocketTransportSettingsElement(
            ClrObject rObject)
        {
            // The cast throws InvalidCastException unless the object held is a
            // WebSocketTransportSettingsElement; null input returns null.
            return rObject != null
                ? new WebSocketTransportSettingsElement(
                    (System.ServiceModel.Configuration
                        .WebSocketTransportSettingsElement)ClrUtils
                        .UnwrapObject(rObject))
                : null;
        }

        /// <summary>
        /// Convert WebSocketTransportSettingsElement class object to VallaRel.Common.ClrObject class object.
        /// </summary>
        /// <param name="webSocketTransportSettingsElement">WebSocketTransportSettingsElement class object to be converted.</param>
        /// <returns>VallaRel.Common.ClrObject class object wrapped by passed WebSocketTransportSettingsElement class object.</returns>
        public static implicit operator ClrObject(
            WebSocketTransportSettingsElement webSocketTransportSettingsElement)
        {
            // Null stays null so that ClrUtils.AsClrObject never gets a null element.
            return webSocketTransportSettingsElement != null
                ? ClrUtils.AsClrObject(
                    webSocketTransportSettingsElement
                        ._WebSocketTransportSettingsElement)
                : null;
        }

        /// <summary>
        /// Indicates the types of WebSocket usage for the transport.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// </summary>
        [DispId(0)]
        public WebSocketTransportUsage TransportUsage
        {
            get { return _WebSocketTransportSettingsElement.TransportUsage; }

            set
            {
                // No validation is done here; the framework setter decides which usage values it
                // accepts.
                _WebSocketTransportSettingsElement.TransportUsage = value;
            }
        }

        /// <summary>
        /// Indicates whether a notification WebSocket should be
        /// created when a new client connection is established.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// </summary>
        [DispId(1)]
        public bool CreateNotificationOnConnection
        {
            get
            {
                return
                    _WebSocketTransportSettingsElement.
                        CreateNotificationOnConnection;
            }

            set
            {
                // The value is written through to the wrapped element with no checking here.
                _WebSocketTransportSettingsElement.
                    CreateNotificationOnConnection = value;
            }
        }

        /// <summary>
        /// The duration between attempts to keep a WebSocket alive with no activity.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// </summary>
        [DispId(2)]
        public TimeSpan KeepAliveInterval
        {
            get
            {
                // The cast is an identity conversion on TimeSpan; range checks, if any, happen in
                // the framework setter.
                return
                    (TimeSpan)
                        _WebSocketTransportSettingsElement.KeepAliveInterval;
            }

            set
            {
                _WebSocketTransportSettingsElement.KeepAliveInterval = value;
            }
        }

        /// <summary>
        /// Sets the value to use in the Sec-WebSocket-Protocol header when
        /// making the WebSocket handshake request.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// </summary>
        [DispId(3)]
        public string SubProtocol
        {
            // The text is passed through as is; any format checks are done by the framework
            // element.
            get { return _WebSocketTransportSettingsElement.SubProtocol; }

            set { _WebSocketTransportSettingsElement.SubProtocol = value; }
        }

        /// <summary>
        /// Indicates whether or not masking should be disabled for payload
        /// data sent over a WebSocket.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// </summary>
        [DispId(4)]
        public bool DisablePayloadMasking
        {
            get
            {
                return
                    _WebSocketTransportSettingsElement.DisablePayloadMasking;
            }

            set
            {
                // The value is written through to the wrapped element unchanged.
                _WebSocketTransportSettingsElement.DisablePayloadMasking =
                    value;
            }
        }

        /// <summary>
        /// The maximum number of (client) connections that can be received at the same time.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// </summary>
        [DispId(5)]
        public int MaxPendingConnections
        {
            get
            {
                return
                    _WebSocketTransportSettingsElement.MaxPendingConnections;
            }

            set
            {
                // Any range checks are left to the framework setter; none are done here.
                _WebSocketTransportSettingsElement.MaxPendingConnections =
                    value;
            }
        }

        /// <summary>
        /// Gets the locked attributes.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// </summary>
        [DispId(6)]
        public ConfigurationLockCollection LockAttributes
        {
            get
            {
                // This is a live view of the wrapped element's locks, converted to the library's
                // wrapper type.
                return (ConfigurationLockCollection)
                    _WebSocketTransportSettingsElement.LockAttributes;
            }
        }

        /// <summary>
        /// Gets the attributes that are not locked.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// </summary>
        [DispId(7)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (ConfigurationLockCollection)
                    _WebSocketTransportSettingsElement.
                        LockAllAttributesExcept;
            }
        }

        /// <summary>
        /// Gets the locked elements.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// </summary>
        [DispId(8)]
        public ConfigurationLockCollection LockElements
        {
            get
            {
                return (ConfigurationLockCollection)
                    _WebSocketTransportSettingsElement.LockElements;
            }
        }

        /// <summary>
        /// Gets the elements that are not locked.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// </summary>
        [DispId(9)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (ConfigurationLockCollection)
                    _WebSocketTransportSettingsElement.
                        LockAllElementsExcept;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether
        /// the element and all its attributes and elements are locked.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// </summary>
        [DispId(10)]
        public bool LockItem
        {
            // Locking applies to the wrapped element and is seen by every wrapper around it.
            get { return _WebSocketTransportSettingsElement.LockItem; }

            set { _WebSocketTransportSettingsElement.LockItem = value; }
        }

        /// <summary>
        /// Gets the information about the element that
        /// can only be obtained from the runtime view of configuration.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// </summary>
        [DispId(11)]
        public ElementInformation ElementInformation
        {
            get
            {
                // The information object reflects the wrapped element.
                return (ElementInformation)
                    _WebSocketTransportSettingsElement.ElementInformation;
            }
        }

        /// <summary>
        /// Gets the Configuration object that represents the merged and flattened
        /// view of the configuration element.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// </summary>
        [DispId(12)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                // This is the library's wrapper around the wrapped element's configuration; an
                // element not loaded from a file has none behind it.
                return (VallaRel.Configuration.Configuration)
                    _WebSocketTransportSettingsElement.CurrentConfiguration;
            }
        }

        /// <summary>
        /// Initializes the configuration element from the specified WebSocket transport settings.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// </summary>
        /// <param name="settings">The WebSocketTransportSettings object being initialized from.</param>
        [DispId(13)]
        public void InitializeFrom(
            VallaRel.ServiceModel.Channels.WebSocketTransportSettings
                settings)
        {
            // The cast relies on a conversion from the library's settings wrapper to the framework
            // type; this copies values into the element from the settings.
            _WebSocketTransportSettingsElement.
                InitializeFrom(
                    (WebSocketTransportSettings)settings);
        }

        /// <summary>
        /// Applies the element configuration to the specified WebSocket transport settings.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// </summary>
        /// <param name="settings">The WebSocketTransportSettings object being configured.</param>
        [DispId(14)]
        public void ApplyConfiguration(
            VallaRel.ServiceModel.Channels.WebSocketTransportSettings
                settings)
        {
            // This is the reverse of InitializeFrom: element values are written onto the given
            // settings object.
            _WebSocketTransportSettingsElement.ApplyConfiguration(
                (WebSocketTransportSettings)settings);
        }

        /// <summary>
        /// Gets a value indicating whether the System.Configuration.ConfigurationElement object is read-only.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// </summary>
        [DispId(15)]
        public bool IsReadOnly()
        {
            // A read-only element throws when written through this wrapper's setters.
            return _WebSocketTransportSettingsElement.IsReadOnly();
        }

        /// <summary>
        /// Determines whether the specified object's values are equal to those of the current
        /// VallaRel.ServiceModel.Configuration.WebSocketTransportSettingsElement.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// </summary>
        /// <param name="compareTo">The object to compare with the current instance.</param>
        /// <returns>true if the specified System.Object is equal to the current VallaRel.ServiceModel.Configuration.WebSocketTransportSettingsElement; otherwise, false.</returns>
        [DispId(16)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped before comparison, so a wrapper and its raw element
            // compare alike.
            return _WebSocketTransportSettingsElement.Equals(
                ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Determines whether the specified object's values are equal to those of the current
        /// VallaRel.ServiceModel.Configuration.WebSocketTransportSettingsElement.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// </summary>
        /// <param name="compareTo">The object to compare with the current instance.</param>
        /// <returns>true if the specified VallaRel.Common.ClrObject object is equal to the current VallaRel.ServiceModel.Configuration.WebSocketTransportSettingsElement; otherwise, false.</returns>
        [DispId(17)]
        public bool Equals(ClrObject compareTo)
        {
            // This overload lets COM clients pass a ClrObject, which is unwrapped the same way.
            return _WebSocketTransportSettingsElement.Equals(
                ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Returns a hash code for the current VallaRel.ServiceModel.Configuration.WebSocketTransportSettingsElement.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// </summary>
        /// <returns>A hash code for the current VallaRel.ServiceModel.Configuration.WebSocketTransportSettingsElement.</returns>
        [DispId(18)]
        public override int GetHashCode()
        {
            // The hash follows the wrapped element so that it stays consistent with Equals.
            return _WebSocketTransportSettingsElement.GetHashCode();
        }

        /// <summary>
        /// Returns a string that represents the current VallaRel.ServiceModel.Configuration.WebSocketTransportSettingsElement.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// </summary>
        /// <returns>A string that represents the current VallaRel.ServiceModel.Configuration.WebSocketTransportSettingsElement.</returns>
        [DispId(19)]
        public override string ToString()
        {
            // Text comes from the wrapped element.
            return _WebSocketTransportSettingsElement.ToString();
        }

        /// <summary>
        /// Gets the VallaRel.ServiceModel.Configuration.ServiceModelConfigurationElement object for the current VallaRel.ServiceModel.Configuration.WebSocketTransportSettingsElement object.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// </summary>
        /// <returns>A VallaRel.ServiceModel.Configuration.ServiceModelConfigurationElement object for the current VallaRel.ServiceModel.Configuration.WebSocketTransportSettingsElement object.</returns>
        [DispId(20)]
        public ServiceModelConfigurationElement AsServiceModelConfigurationElement()
        {
            // Rewraps the same element under its base wrapper type; no copy is made.
            return VallaRel.Common.ClrUtils.Wrap<
                ServiceModelConfigurationElement>(
                _WebSocketTransportSettingsElement);
        }

        /// <summary>
        /// Gets the type of the current VallaRel.ServiceModel.Configuration.WebSocketTransportSettingsElement object.
        /// Wrapping member of the 
        /// System.ServiceModel.Configuration.WebSocketTransportSettingsElement class
        /// </summary>
        /// <returns>A System.Type object that represents
        /// the exact runtime type of the current VallaRel.ServiceModel.Configuration.WebSocketTransportSettingsElement object.</returns>
        [DispId(21)]
        public new Type GetType()
        {
            // This hides object.GetType so that the framework type is reported.
            return _WebSocketTransportSettingsElement.GetType();
        }

        /// <summary>
        /// Get type of this wrapper.
        /// </summary>
        /// <returns>Wrapper type.</returns>
        [DispId(22)]
        public Type GetWrappedType()
        {
            // base.GetType gives the wrapper's own type despite the member name.
            return base.GetType();
        }

        /// <summary>
        /// Gets unwrap member.
        /// </summary>
        /// <returns>Unwrapped object.</returns>
        [DispId(23)]
        public object Unwrap()
        {
            // Gives back the framework element for direct framework use.
            return _WebSocketTransportSettingsElement;
        }

        /// <summary>
        /// Get representative pointer of the instance wrapped
        /// </summary>
        /// <returns>IntPtr which adresses the wrapped instance</returns>
        [DispId(24)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped element, not to this wrapper.
            return ClrUtils.AsPointer(_WebSocketTransportSettingsElement);
        }

        /// <summary>
        /// Get representative ClrObject of the instance wrapped
        /// </summary>
        /// <returns>ClrObject referering the instance wrapped</returns>
        [DispId(25)]
        public ClrObject AsClrObject()
        {
            // No null check is done here, unlike the implicit conversion to ClrObject.
            return ClrUtils.AsClrObject(_WebSocketTransportSettingsElement);
        }
    }
}
