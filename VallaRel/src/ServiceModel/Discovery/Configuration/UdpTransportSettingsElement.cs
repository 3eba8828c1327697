/*
 * Wraps a native UDP transport settings configuration element so other callers can read and change
 * its numeric limits, interface identifier and lock state. Each property reads or writes the
 * matching native property directly. The wrapper holds no copy of any value, and any validation
 * belongs to the native element. Wrappers obtained through
 * UdpDiscoveryEndpointElement.TransportSettings share that endpoint element's native settings
 * object, so changes made here show up there. Implicit conversions connect the wrapper with the
 * native type and with ClrObject. AsConfigurationElement presents the same native object under the
 * general configuration-element wrapper.
 */
#region Using Directives

using System;
using VallaRel.Common;
using VallaRel.Configuration;

#endregion

namespace VallaRel.ServiceModel.Discovery.Configuration
{
    #region UdpTransportSettingsElement

    public class UdpTransportSettingsElement : IClrObject
    {
        /// <summary>
        /// The native settings element that all properties and methods forward to. Only the
        /// constructors assign it, and a null value here makes every forwarding member throw
        /// NullReferenceException.
        /// </summary>
        private System.ServiceModel.Discovery.Configuration.UdpTransportSettingsElement _UdpTransportSettingsElement;

        #region Constructors

        /// <summary>
        /// Holds the given native settings by reference, so edits reach every other holder of that
        /// object, including an endpoint element it belongs to.
        /// </summary>
        public UdpTransportSettingsElement(System.ServiceModel.Discovery.Configuration.UdpTransportSettingsElement udpTransportSettingsElement)
        {
            _UdpTransportSettingsElement = udpTransportSettingsElement;
        }

        /// <summary>
        /// Creates independent native settings with the native type's defaults, attached to no
        /// endpoint element.
        /// </summary>
        public UdpTransportSettingsElement()
        {
            _UdpTransportSettingsElement = new System.ServiceModel.Discovery.Configuration.UdpTransportSettingsElement();
        }

        /// <summary>
        /// Extracts the native UDP settings from a general configuration-element wrapper with
        /// ClrUtils.UnWrap and then chains to the wrapping constructor, undoing
        /// AsConfigurationElement.
        /// </summary>
        public UdpTransportSettingsElement(ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Discovery.Configuration.UdpTransportSettingsElement>(configurationelement)) {}

        #endregion

        #region Processing

        /// <summary>
        /// UdpDiscoveryEndpointElement.TransportSettings uses this conversion, so a null native
        /// value gives a null wrapper there too.
        /// </summary>
        public static implicit operator UdpTransportSettingsElement(System.ServiceModel.Discovery.Configuration.UdpTransportSettingsElement udpTransportSettingsElement)
        {
            if (!ReferenceEquals(udpTransportSettingsElement, null))
            {
                return new UdpTransportSettingsElement(udpTransportSettingsElement);
            }
            return null;
        }

        /// <summary>
        /// Gives back the native reference held by the wrapper, with null passing through the
        /// null-conditional access.
        /// </summary>
        public static implicit operator System.ServiceModel.Discovery.Configuration.UdpTransportSettingsElement(UdpTransportSettingsElement udpTransportSettingsElement)
        {
            return udpTransportSettingsElement?._UdpTransportSettingsElement;
        }

        /// <summary>
        /// Casts the unwrapped object to the native settings type, which throws
        /// InvalidCastException for any other type. A null ClrObject returns null.
        /// </summary>
        public static implicit operator UdpTransportSettingsElement(ClrObject rObject)
        {
            if (!(rObject == (ClrObject) null))
            {
                return new UdpTransportSettingsElement((System.ServiceModel.Discovery.Configuration.UdpTransportSettingsElement) ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// A null wrapper converts to null; otherwise the ClrObject wraps the native settings
        /// rather than this wrapper.
        /// </summary>
        public static implicit operator ClrObject(UdpTransportSettingsElement udpTransportSettingsElement)
        {
            return udpTransportSettingsElement == null ? null : ClrUtils.AsClrObject(udpTransportSettingsElement._UdpTransportSettingsElement);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The Int32 is forwarded unchanged. The wrapper checks no range, so a value the native
        /// element refuses fails inside this setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Int32 DuplicateMessageHistoryLength
        {
            get { return _UdpTransportSettingsElement.DuplicateMessageHistoryLength; }
            set { _UdpTransportSettingsElement.DuplicateMessageHistoryLength = value; }
        }

        /// <summary>
        /// Same direct forwarding as the other numeric settings; the bounds are whatever the native
        /// property enforces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Int32 MaxPendingMessageCount
        {
            get { return _UdpTransportSettingsElement.MaxPendingMessageCount; }
            set { _UdpTransportSettingsElement.MaxPendingMessageCount = value; }
        }

        /// <summary>
        /// Multicast and unicast retransmit counts are separate native properties, so setting one
        /// leaves the other as it was.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Int32 MaxMulticastRetransmitCount
        {
            get { return _UdpTransportSettingsElement.MaxMulticastRetransmitCount; }
            set { _UdpTransportSettingsElement.MaxMulticastRetransmitCount = value; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public Int32 MaxUnicastRetransmitCount
        {
            get { return _UdpTransportSettingsElement.MaxUnicastRetransmitCount; }
            set { _UdpTransportSettingsElement.MaxUnicastRetransmitCount = value; }
        }

        /// <summary>
        /// The identifier string is passed through as given, null or empty included; how such
        /// values are treated is up to the native element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public String MulticastInterfaceId
        {
            get { return _UdpTransportSettingsElement.MulticastInterfaceId; }
            set { _UdpTransportSettingsElement.MulticastInterfaceId = value; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Int32 SocketReceiveBufferSize
        {
            get { return _UdpTransportSettingsElement.SocketReceiveBufferSize; }
            set { _UdpTransportSettingsElement.SocketReceiveBufferSize = value; }
        }

        /// <summary>
        /// Forwarded unchanged like the other Int32 settings, with no clamping in the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Int32 TimeToLive
        {
            get { return _UdpTransportSettingsElement.TimeToLive; }
            set { _UdpTransportSettingsElement.TimeToLive = value; }
        }

        /// <summary>
        /// This and MaxBufferPoolSize are Int64, matching the native properties, so a value such as
        /// 3000000000, above Int32.MaxValue, passes through without truncation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Int64 MaxReceivedMessageSize
        {
            get { return _UdpTransportSettingsElement.MaxReceivedMessageSize; }
            set { _UdpTransportSettingsElement.MaxReceivedMessageSize = value; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Int64 MaxBufferPoolSize
        {
            get { return _UdpTransportSettingsElement.MaxBufferPoolSize; }
            set { _UdpTransportSettingsElement.MaxBufferPoolSize = value; }
        }

        #endregion

        #region ConfigurationElement

        [System.Runtime.InteropServices.DispId(9)]
        public ConfigurationLockCollection LockAttributes
        {
            // Each lock property converts the native collection through the VallaRel cast, so the
            // lock list a script sees is the native element's own list.
            get { return (ConfigurationLockCollection) _UdpTransportSettingsElement.LockAttributes; }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (ConfigurationLockCollection) _UdpTransportSettingsElement.LockAllAttributesExcept; }
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ConfigurationLockCollection LockElements
        {
            get { return (ConfigurationLockCollection) _UdpTransportSettingsElement.LockElements; }
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (ConfigurationLockCollection) _UdpTransportSettingsElement.LockAllElementsExcept; }
        }

        /// <summary>
        /// The only writable lock member; the value is stored on the native element, not in the
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Boolean LockItem
        {
            get { return _UdpTransportSettingsElement.LockItem; }
            set { _UdpTransportSettingsElement.LockItem = value; }
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ElementInformation ElementInformation
        {
            get { return (ElementInformation) _UdpTransportSettingsElement.ElementInformation; }
        }

        /// <summary>
        /// Converted by cast to the VallaRel Configuration type and read-only, like the other
        /// inherited members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Configuration.Configuration CurrentConfiguration => (VallaRel.Configuration.Configuration) _UdpTransportSettingsElement.CurrentConfiguration;

        #endregion

        #region Methods

        /// <summary>
        /// Reports the native element's read-only state; the wrapper adds no state of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public Boolean IsReadOnly()
        {
            return _UdpTransportSettingsElement.IsReadOnly();
        }

        #endregion

        #region Object

        /// <summary>
        /// The argument is unwrapped with ClrUtils.UnwrapObject first, so the native Equals decides
        /// the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public override Boolean Equals(Object compareTo)
        {
            return _UdpTransportSettingsElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Overload for dispatch callers that hold a ClrObject; it unwraps the argument the same
        /// way as the Object overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Boolean Equals(ClrObject compareTo)
        {
            return _UdpTransportSettingsElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Uses the native hash code, so it agrees with the native-level comparison done by both
        /// Equals overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public override Int32 GetHashCode()
        {
            return _UdpTransportSettingsElement.GetHashCode();
        }

        /// <summary>
        /// The text comes from the native element's ToString, not from the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public override String ToString()
        {
            return _UdpTransportSettingsElement.ToString();
        }

        #endregion

        #region AsType

        /// <summary>
        /// Wraps the same native settings as the general configuration-element wrapper; the
        /// constructor taking that type converts it back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public ConfigurationElement AsConfigurationElement()
        {
            return ClrUtils.Wrap<ConfigurationElement>(_UdpTransportSettingsElement);
        }

        #endregion

        #region IClrObject

        /// <summary>
        /// Hides Object.GetType, because it is declared without override or new, and returns the
        /// native settings element's runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public Type GetType()
        {
            return _UdpTransportSettingsElement.GetType();
        }

        /// <summary>
        /// Calls Object.GetType through base, so it names this wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the native settings reference itself, which is also what the implicit conversion
        /// to the native type gives.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public Object Unwrap()
        {
            return _UdpTransportSettingsElement;
        }

        /// <summary>
        /// The pointer is taken from the native settings element by ClrUtils, not from this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_UdpTransportSettingsElement);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UdpTransportSettingsElement);
        }

        #endregion
    }

    #endregion
}
