/*
 * Lets scripting and COM callers read and edit a UDP discovery endpoint configuration element from
 * System.ServiceModel.Discovery. A wrapper keeps one native element and forwards every member to
 * it. Property setters write straight into that native element. The nested transport settings come
 * back as this namespace's UdpTransportSettingsElement wrapper, so edits made through either
 * wrapper land in the same native object. Validation, and applying the element to a service
 * endpoint, are delegated unchanged, with the VallaRel argument types handed on to the native
 * methods. Conversions to and from the native type and ClrObject let values pass between wrapped
 * and native code.
 */
#region Using Directives

using System;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Configuration;
using VallaRel.ServiceModel.Description;

#endregion

// ReSharper disable once CheckNamespace

namespace VallaRel.ServiceModel.Discovery.Configuration
{
    #region UdpDiscoveryEndpointElement

    public class UdpDiscoveryEndpointElement : IClrObject
    {
        /// <summary>
        /// The native endpoint element behind every member. It is assigned only in the constructors
        /// and is never replaced, so the wrapper stays bound to one native object for its lifetime.
        /// </summary>
        private System.ServiceModel.Discovery.Configuration.UdpDiscoveryEndpointElement _UdpDiscoveryEndpointElement;

        #region Constructors

        /// <summary>
        /// Stores the given native element by reference, so this wrapper and any other holder share
        /// its settings.
        /// </summary>
        public UdpDiscoveryEndpointElement(System.ServiceModel.Discovery.Configuration.UdpDiscoveryEndpointElement udpDiscoveryEndpointElement)
        {
            _UdpDiscoveryEndpointElement = udpDiscoveryEndpointElement;
        }

        /// <summary>
        /// Builds a new native element with the native type's default values, owned by this wrapper
        /// alone.
        /// </summary>
        public UdpDiscoveryEndpointElement()
        {
            _UdpDiscoveryEndpointElement = new System.ServiceModel.Discovery.Configuration.UdpDiscoveryEndpointElement();
        }

        /// <summary>
        /// Gets the native UDP element out of a discovery endpoint wrapper through ClrUtils.UnWrap
        /// and chains to the wrapping constructor. This is the inverse of
        /// AsDiscoveryEndpointElement.
        /// </summary>
        public UdpDiscoveryEndpointElement(DiscoveryEndpointElement discoveryendpointelement) : this(ClrUtils.UnWrap<System.ServiceModel.Discovery.Configuration.UdpDiscoveryEndpointElement>(discoveryendpointelement)) {}

        #endregion

        #region Processing

        /// <summary>
        /// Returns null for a null native element instead of wrapping it, so null checks on the
        /// wrapper still work.
        /// </summary>
        public static implicit operator UdpDiscoveryEndpointElement(System.ServiceModel.Discovery.Configuration.UdpDiscoveryEndpointElement udpDiscoveryEndpointElement)
        {
            if (!ReferenceEquals(udpDiscoveryEndpointElement, null))
            {
                return new UdpDiscoveryEndpointElement(udpDiscoveryEndpointElement);
            }
            return null;
        }

        /// <summary>
        /// Gives back the stored native reference, or null through the null-conditional access when
        /// the wrapper itself is null.
        /// </summary>
        public static implicit operator System.ServiceModel.Discovery.Configuration.UdpDiscoveryEndpointElement(UdpDiscoveryEndpointElement udpDiscoveryEndpointElement)
        {
            return udpDiscoveryEndpointElement?._UdpDiscoveryEndpointElement;
        }

        /// <summary>
        /// The unwrapped object is cast to the native UDP element type. A different runtime type
        /// throws InvalidCastException, and a null ClrObject returns null without unwrapping.
        /// </summary>
        public static implicit operator UdpDiscoveryEndpointElement(ClrObject rObject)
        {
            if (!(rObject == (ClrObject) null))
            {
                return new UdpDiscoveryEndpointElement((System.ServiceModel.Discovery.Configuration.UdpDiscoveryEndpointElement) ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// The ClrObject is built around the native element, so converting back later produces the
        /// native object and not this wrapper.
        /// </summary>
        public static implicit operator ClrObject(UdpDiscoveryEndpointElement udpDiscoveryEndpointElement)
        {
            return udpDiscoveryEndpointElement == null ? null : ClrUtils.AsClrObject(udpDiscoveryEndpointElement._UdpDiscoveryEndpointElement);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The TimeSpan passes through unchanged in both directions. Any range check belongs to the
        /// native element, so a rejected value fails inside this setter call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public TimeSpan MaxResponseDelay
        {
            get { return _UdpDiscoveryEndpointElement.MaxResponseDelay; }
            set { _UdpDiscoveryEndpointElement.MaxResponseDelay = value; }
        }

        /// <summary>
        /// The enum is the native System.ServiceModel.Discovery type itself, so neither accessor
        /// converts anything.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.ServiceModel.Discovery.ServiceDiscoveryMode DiscoveryMode
        {
            get { return _UdpDiscoveryEndpointElement.DiscoveryMode; }
            set { _UdpDiscoveryEndpointElement.DiscoveryMode = value; }
        }

        /// <summary>
        /// The Uri is handed to the native setter as given; the wrapper does not check its form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Uri MulticastAddress
        {
            get { return _UdpDiscoveryEndpointElement.MulticastAddress; }
            set { _UdpDiscoveryEndpointElement.MulticastAddress = value; }
        }

        /// <summary>
        /// The cast goes through UdpTransportSettingsElement's implicit conversion from the native
        /// type. That conversion returns null for a null value and otherwise a new wrapper over the
        /// same native settings object. Properties set on the result therefore change this endpoint
        /// element's transport settings.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public UdpTransportSettingsElement TransportSettings => (UdpTransportSettingsElement) _UdpDiscoveryEndpointElement.TransportSettings;

        #endregion

        #region DiscoveryEndpointElement

        /// <summary>
        /// Both directions rely on casts between the VallaRel DiscoveryVersion and the native
        /// System.ServiceModel.Discovery.DiscoveryVersion, so the native setter receives whatever
        /// that conversion produces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public DiscoveryVersion DiscoveryVersion
        {
            get { return (DiscoveryVersion) _UdpDiscoveryEndpointElement.DiscoveryVersion; }
            set { _UdpDiscoveryEndpointElement.DiscoveryVersion = (System.ServiceModel.Discovery.DiscoveryVersion) value; }
        }

        #endregion

        #region StandardEndpointElement

        /// <summary>
        /// Reads and writes the native Name directly; the wrapper adds no check for null, empty or
        /// duplicate names.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public String Name
        {
            get { return _UdpDiscoveryEndpointElement.Name; }
            set { _UdpDiscoveryEndpointElement.Name = value; }
        }

        #endregion

        #region ConfigurationElement

        /// <summary>
        /// The lock lists are exposed only for reading, each converted by cast to the VallaRel
        /// collection type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public ConfigurationLockCollection LockAttributes
        {
            get { return (ConfigurationLockCollection) _UdpDiscoveryEndpointElement.LockAttributes; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (ConfigurationLockCollection) _UdpDiscoveryEndpointElement.LockAllAttributesExcept; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ConfigurationLockCollection LockElements
        {
            get { return (ConfigurationLockCollection) _UdpDiscoveryEndpointElement.LockElements; }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (ConfigurationLockCollection) _UdpDiscoveryEndpointElement.LockAllElementsExcept; }
        }

        /// <summary>
        /// LockItem is the one lock member the wrapper can write, and the write goes straight to
        /// the native element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public Boolean LockItem
        {
            get { return _UdpDiscoveryEndpointElement.LockItem; }
            set { _UdpDiscoveryEndpointElement.LockItem = value; }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ElementInformation ElementInformation
        {
            get { return (ElementInformation) _UdpDiscoveryEndpointElement.ElementInformation; }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Configuration.Configuration CurrentConfiguration => (VallaRel.Configuration.Configuration) _UdpDiscoveryEndpointElement.CurrentConfiguration;

        #endregion

        #region Methods

        /// <summary>
        /// Both overloads hand the VallaRel endpoint element to the native InitializeAndValidate,
        /// which does all the checking. Nothing is cached here, so validation runs again on each
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void InitializeAndValidate(ChannelEndpointElement channelEndpointElement)
        {
            _UdpDiscoveryEndpointElement.InitializeAndValidate(channelEndpointElement);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public void InitializeAndValidate(ServiceEndpointElement serviceEndpointElement)
        {
            _UdpDiscoveryEndpointElement.InitializeAndValidate(serviceEndpointElement);
        }

        /// <summary>
        /// Both overloads pass the VallaRel endpoint and element straight to the native
        /// ApplyConfiguration. Nothing here requires InitializeAndValidate to have run first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ApplyConfiguration(ServiceEndpoint endpoint, ChannelEndpointElement channelEndpointElement)
        {
            _UdpDiscoveryEndpointElement.ApplyConfiguration(endpoint, channelEndpointElement);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void ApplyConfiguration(ServiceEndpoint endpoint, ServiceEndpointElement serviceEndpointElement)
        {
            _UdpDiscoveryEndpointElement.ApplyConfiguration(endpoint, serviceEndpointElement);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public Boolean IsReadOnly()
        {
            return _UdpDiscoveryEndpointElement.IsReadOnly();
        }

        #endregion

        #region Object

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject before the native Equals sees it, so the
        /// comparison is decided at the native level.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public override Boolean Equals(Object compareTo)
        {
            return _UdpDiscoveryEndpointElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Takes a ClrObject directly so dispatch callers holding one can compare without
        /// converting it first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public Boolean Equals(ClrObject compareTo)
        {
            return _UdpDiscoveryEndpointElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Returns the native hash code, which matches the native-level comparison in Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public override Int32 GetHashCode()
        {
            return _UdpDiscoveryEndpointElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public override String ToString()
        {
            return _UdpDiscoveryEndpointElement.ToString();
        }

        #endregion

        #region AsType

        /// <summary>
        /// Wraps the same native object under the discovery endpoint element wrapper type; the
        /// matching constructor converts it back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public DiscoveryEndpointElement AsDiscoveryEndpointElement()
        {
            return ClrUtils.Wrap<DiscoveryEndpointElement>(_UdpDiscoveryEndpointElement);
        }

        #endregion

        #region IClrObject

        /// <summary>
        /// Hides Object.GetType, because it is declared without override or new, and returns the
        /// native element's runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public Type GetType()
        {
            return _UdpDiscoveryEndpointElement.GetType();
        }

        /// <summary>
        /// Calls Object.GetType through base, so the result is this wrapper class's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public Object Unwrap()
        {
            return _UdpDiscoveryEndpointElement;
        }

        /// <summary>
        /// ClrUtils produces the pointer for the native element, not for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_UdpDiscoveryEndpointElement);
        }

        /// <summary>
        /// Builds a ClrObject over the native element, the same result as the implicit conversion
        /// to ClrObject for a non-null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UdpDiscoveryEndpointElement);
        }

        #endregion
    }

    #endregion
}
