/*
 * Exposes a UDP discovery endpoint collection configuration element from
 * System.ServiceModel.Discovery to other callers, including late-bound COM clients, by holding one
 * native element and forwarding every member to it. Instances come from the constructors or from
 * implicit conversions to and from the native type and ClrObject. The same native object can be
 * reached again through Unwrap, AsPointer or AsClrObject. Results that are themselves native
 * objects are returned wrapped, through ClrUtils.Wrap or through VallaRel casts, so each read can
 * yield a new wrapper around shared native state. The DispId numbers give each member a fixed
 * dispatch identifier for IDispatch callers, so renumbering them changes what such callers bind
 * to.
 */
#region Using Directives

using System;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Configuration;

#endregion

namespace VallaRel.ServiceModel.Discovery.Configuration
{
    #region UdpDiscoveryEndpointCollectionElement

    public class UdpDiscoveryEndpointCollectionElement : IClrObject
    {
        /// <summary>
        /// The single native element that every member delegates to. Only the constructors assign
        /// it, so a wrapper built around null throws NullReferenceException on the first member
        /// that touches it.
        /// </summary>
        private System.ServiceModel.Discovery.Configuration.UdpDiscoveryEndpointCollectionElement _UdpDiscoveryEndpointCollectionElement;

        #region Constructors

        /// <summary>
        /// Keeps a reference to the given native element rather than copying it, so edits made
        /// through this wrapper are seen by every other holder of that object.
        /// </summary>
        public UdpDiscoveryEndpointCollectionElement(System.ServiceModel.Discovery.Configuration.UdpDiscoveryEndpointCollectionElement udpDiscoveryEndpointCollectionElement)
        {
            _UdpDiscoveryEndpointCollectionElement = udpDiscoveryEndpointCollectionElement;
        }

        /// <summary>
        /// Creates a fresh native element of its own, so this wrapper shares no state with any
        /// existing element.
        /// </summary>
        public UdpDiscoveryEndpointCollectionElement()
        {
            _UdpDiscoveryEndpointCollectionElement = new System.ServiceModel.Discovery.Configuration.UdpDiscoveryEndpointCollectionElement();
        }

        /// <summary>
        /// Passes the generic standard-endpoint wrapper to ClrUtils.UnWrap to get the native UDP
        /// collection element, then chains to the wrapping constructor. This reverses
        /// AsGenericStandardEndpointCollectionElement.
        /// </summary>
        public UdpDiscoveryEndpointCollectionElement(GenericStandardEndpointCollectionElement standardendpointcollectionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Discovery.Configuration.UdpDiscoveryEndpointCollectionElement>(standardendpointcollectionelement)) {}

        #endregion

        #region Processing

        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so a missing native element
        /// stays detectable.
        /// </summary>
        public static implicit operator UdpDiscoveryEndpointCollectionElement(System.ServiceModel.Discovery.Configuration.UdpDiscoveryEndpointCollectionElement udpDiscoveryEndpointCollectionElement)
        {
            if (!ReferenceEquals(udpDiscoveryEndpointCollectionElement, null))
            {
                return new UdpDiscoveryEndpointCollectionElement(udpDiscoveryEndpointCollectionElement);
            }
            return null;
        }

        /// <summary>
        /// The null-conditional access returns the stored native reference itself, or null when the
        /// wrapper is null.
        /// </summary>
        public static implicit operator System.ServiceModel.Discovery.Configuration.UdpDiscoveryEndpointCollectionElement(UdpDiscoveryEndpointCollectionElement udpDiscoveryEndpointCollectionElement)
        {
            return udpDiscoveryEndpointCollectionElement?._UdpDiscoveryEndpointCollectionElement;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts the result to the native type. Any other runtime type
        /// makes the cast throw InvalidCastException, and a null ClrObject yields null.
        /// </summary>
        public static implicit operator UdpDiscoveryEndpointCollectionElement(ClrObject rObject)
        {
            if (!(rObject == (ClrObject) null))
            {
                return new UdpDiscoveryEndpointCollectionElement((System.ServiceModel.Discovery.Configuration.UdpDiscoveryEndpointCollectionElement) ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// A null wrapper gives null; otherwise ClrUtils builds the ClrObject over the native
        /// element, not over this wrapper.
        /// </summary>
        public static implicit operator ClrObject(UdpDiscoveryEndpointCollectionElement udpDiscoveryEndpointCollectionElement)
        {
            return udpDiscoveryEndpointCollectionElement == null ? null : ClrUtils.AsClrObject(udpDiscoveryEndpointCollectionElement._UdpDiscoveryEndpointCollectionElement);
        }

        #endregion

        #region StandardEndpointCollectionElement<UdpDiscoveryEndpoint, UdpDiscoveryEndpointElement>

        /// <summary>
        /// The native collection is generic over the UDP endpoint and element types. ClrUtils.Wrap
        /// presents it as the non-generic wrapper collection, building a new wrapper on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public GenericStandardEndpointElementCollection Endpoints
        {
            get { return ClrUtils.Wrap<GenericStandardEndpointElementCollection>(_UdpDiscoveryEndpointCollectionElement.Endpoints); }
        }

        #endregion

        #region EndpointCollectionElement

        [System.Runtime.InteropServices.DispId(1)]
        public Type EndpointType
        {
            get { return _UdpDiscoveryEndpointCollectionElement.EndpointType; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public GenericReadOnlyCollection ConfiguredEndpoints
        {
            get { return ClrUtils.Wrap<GenericReadOnlyCollection>(_UdpDiscoveryEndpointCollectionElement.ConfiguredEndpoints); }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public String EndpointName
        {
            get { return _UdpDiscoveryEndpointCollectionElement.EndpointName; }
        }

        #endregion

        #region ConfigurationElement

        /// <summary>
        /// The four lock lists are read-only here and are converted by cast to the VallaRel
        /// collection type. LockItem is the only lock member with a setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockAttributes
        {
            get { return (ConfigurationLockCollection) _UdpDiscoveryEndpointCollectionElement.LockAttributes; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (ConfigurationLockCollection) _UdpDiscoveryEndpointCollectionElement.LockAllAttributesExcept; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public ConfigurationLockCollection LockElements
        {
            get { return (ConfigurationLockCollection) _UdpDiscoveryEndpointCollectionElement.LockElements; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (ConfigurationLockCollection) _UdpDiscoveryEndpointCollectionElement.LockAllElementsExcept; }
        }

        /// <summary>
        /// Both accessors go straight to the native element, so the wrapper keeps no lock state of
        /// its own.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Boolean LockItem
        {
            get { return _UdpDiscoveryEndpointCollectionElement.LockItem; }
            set { _UdpDiscoveryEndpointCollectionElement.LockItem = value; }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ElementInformation ElementInformation
        {
            get { return (ElementInformation) _UdpDiscoveryEndpointCollectionElement.ElementInformation; }
        }

        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration => (VallaRel.Configuration.Configuration) _UdpDiscoveryEndpointCollectionElement.CurrentConfiguration;

        #endregion

        #region Methods

        /// <summary>
        /// The name goes to the native lookup unchanged; this wrapper does no null or empty check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Boolean ContainsKey(String name)
        {
            return _UdpDiscoveryEndpointCollectionElement.ContainsKey(name);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Boolean IsReadOnly()
        {
            return _UdpDiscoveryEndpointCollectionElement.IsReadOnly();
        }

        #endregion

        #region Object

        /// <summary>
        /// Equality is decided by the native element. The argument first goes through
        /// ClrUtils.UnwrapObject, so the native Equals sees what that call returns rather than the
        /// argument as passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override Boolean Equals(Object compareTo)
        {
            return _UdpDiscoveryEndpointCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Boolean Equals(ClrObject compareTo)
        {
            return _UdpDiscoveryEndpointCollectionElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Uses the native hash code, which keeps it in step with Equals because both work at the
        /// native level.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public override Int32 GetHashCode()
        {
            return _UdpDiscoveryEndpointCollectionElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public override String ToString()
        {
            return _UdpDiscoveryEndpointCollectionElement.ToString();
        }

        #endregion

        #region AsType

        /// <summary>
        /// Wraps the same native object as the generic standard-endpoint wrapper; the constructor
        /// that takes that type reverses this.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public GenericStandardEndpointCollectionElement AsGenericStandardEndpointCollectionElement()
        {
            return ClrUtils.Wrap<GenericStandardEndpointCollectionElement>(_UdpDiscoveryEndpointCollectionElement);
        }

        #endregion

        #region IClrObject

        /// <summary>
        /// Declared without override or new, this hides Object.GetType and reports the native
        /// element's runtime type instead of the wrapper's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetType()
        {
            return _UdpDiscoveryEndpointCollectionElement.GetType();
        }

        /// <summary>
        /// Calls the base Object.GetType, so it returns the wrapper class's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored native reference, the same object the implicit conversion to the
        /// native type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public Object Unwrap()
        {
            return _UdpDiscoveryEndpointCollectionElement;
        }

        [System.Runtime.InteropServices.DispId(21)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_UdpDiscoveryEndpointCollectionElement);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UdpDiscoveryEndpointCollectionElement);
        }

        #endregion
    }

    #endregion
}
