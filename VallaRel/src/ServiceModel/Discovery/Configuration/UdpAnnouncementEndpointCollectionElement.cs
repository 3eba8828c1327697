/*
 * Exposes a framework UdpAnnouncementEndpointCollectionElement, the configuration collection of
 * UDP announcement standard endpoints, to late-bound callers through numbered dispatch members.
 * One private field holds the framework element, and properties and methods forward to it.
 * Framework results of generic collection types are passed through ClrUtils.Wrap into non-generic
 * VallaRel wrapper types, while other results reach their wrapper types through implicit
 * conversions. Conversions to and from the framework type and ClrObject keep null as null, whereas
 * the constructors store whatever element they receive.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Discovery.Configuration
{
    public class UdpAnnouncementEndpointCollectionElement : IClrObject
    {
        /// <summary>
        /// Construction stores the reference it is given. Anyone else holding the same framework
        /// object therefore sees every change made through this wrapper.
        /// </summary>
        private System.ServiceModel.Discovery.Configuration.UdpAnnouncementEndpointCollectionElement _UdpAnnouncementEndpointCollectionElement;

        /// <summary>
        /// There is no null check. A null argument produces a wrapper whose members all throw
        /// NullReferenceException.
        /// </summary>
        public UdpAnnouncementEndpointCollectionElement(System.ServiceModel.Discovery.Configuration.UdpAnnouncementEndpointCollectionElement udpAnnouncementEndpointCollectionElement)
        {
            _UdpAnnouncementEndpointCollectionElement = udpAnnouncementEndpointCollectionElement;
        }

        public UdpAnnouncementEndpointCollectionElement()
        {
            // Builds a new framework collection element for this wrapper to own.
            _UdpAnnouncementEndpointCollectionElement = new System.ServiceModel.Discovery.Configuration.UdpAnnouncementEndpointCollectionElement();
        }

        /// <summary>
        /// Reinterprets a generic standard-endpoint collection wrapper as this UDP-specific one by
        /// asking ClrUtils.UnWrap for the concrete framework type. The argument is expected to hold
        /// a UdpAnnouncementEndpointCollectionElement.
        /// </summary>
        public UdpAnnouncementEndpointCollectionElement(VallaRel.ServiceModel.Configuration.GenericStandardEndpointCollectionElement standardendpointcollectionelement)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Discovery.Configuration.UdpAnnouncementEndpointCollectionElement>(standardendpointcollectionelement))
        {
        }

        /// <summary>
        /// Lets framework code hand its collection element to anything typed as this wrapper. Null
        /// stays null, and any other value gets a new wrapper on each conversion.
        /// </summary>
        public static implicit operator UdpAnnouncementEndpointCollectionElement(System.ServiceModel.Discovery.Configuration.UdpAnnouncementEndpointCollectionElement udpAnnouncementEndpointCollectionElement)
        {
            if (udpAnnouncementEndpointCollectionElement != null)
            {
                return new UdpAnnouncementEndpointCollectionElement(udpAnnouncementEndpointCollectionElement);
            }
            return null;
        }

        /// <summary>
        /// Returns the stored framework element unchanged, so a wrapper converts back to exactly
        /// the object it was built from.
        /// </summary>
        public static implicit operator System.ServiceModel.Discovery.Configuration.UdpAnnouncementEndpointCollectionElement(UdpAnnouncementEndpointCollectionElement udpAnnouncementEndpointCollectionElement)
        {
            if (udpAnnouncementEndpointCollectionElement != null)
            {
                return udpAnnouncementEndpointCollectionElement._UdpAnnouncementEndpointCollectionElement;
            }
            return null;
        }

        public static implicit operator UdpAnnouncementEndpointCollectionElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Unwraps through ClrUtils and then casts. A non-null result of another type
                // throws InvalidCastException, and a null result produces a wrapper around null.
                return new UdpAnnouncementEndpointCollectionElement((System.ServiceModel.Discovery.Configuration.UdpAnnouncementEndpointCollectionElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(UdpAnnouncementEndpointCollectionElement udpAnnouncementEndpointCollectionElement)
        {
            if (udpAnnouncementEndpointCollectionElement != null)
            {
                // Builds the ClrObject from the inner element rather than from the wrapper.
                return VallaRel.Common.ClrUtils.AsClrObject(udpAnnouncementEndpointCollectionElement._UdpAnnouncementEndpointCollectionElement);
            }
            return null;
        }

        #region - ENUM's -
        #endregion - ENUM's -

        #region - UdpAnnouncementEndpointCollectionElement - Impltx Begin
        #region - Properties -

        [DispId(0)]
        public VallaRel.ServiceModel.Configuration.GenericStandardEndpointElementCollection Endpoints
        {
            // The framework Endpoints property has a generic collection type. It is therefore
            // given to ClrUtils.Wrap with the non-generic wrapper as the target, instead of going
            // through an implicit conversion operator.
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.GenericStandardEndpointElementCollection>(_UdpAnnouncementEndpointCollectionElement.Endpoints); }
        }

        [DispId(1)]
        public Type EndpointType
        {
            // The cast to EndpointCollectionElement only selects the inherited property; the
            // runtime object is still the stored element.
            get { return ((System.ServiceModel.Configuration.EndpointCollectionElement)_UdpAnnouncementEndpointCollectionElement).EndpointType; }
        }

        [DispId(2)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ConfiguredEndpoints
        {
            // ConfiguredEndpoints is a generic read-only collection in the framework, so it is
            // wrapped the same way as Endpoints.
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(((System.ServiceModel.Configuration.EndpointCollectionElement)_UdpAnnouncementEndpointCollectionElement).ConfiguredEndpoints); }
        }

        [DispId(3)]
        public string EndpointName
        {
            get { return ((System.ServiceModel.Configuration.EndpointCollectionElement)_UdpAnnouncementEndpointCollectionElement).EndpointName; }
        }

        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            // The lock collections come back from ConfigurationElement and reach the VallaRel type
            // through implicit conversion.
            get { return ((System.Configuration.ConfigurationElement)_UdpAnnouncementEndpointCollectionElement).LockAttributes; }
        }

        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return ((System.Configuration.ConfigurationElement)_UdpAnnouncementEndpointCollectionElement).LockAllAttributesExcept; }
        }

        [DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return ((System.Configuration.ConfigurationElement)_UdpAnnouncementEndpointCollectionElement).LockElements; }
        }

        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return ((System.Configuration.ConfigurationElement)_UdpAnnouncementEndpointCollectionElement).LockAllElementsExcept; }
        }

        [DispId(8)]
        public bool LockItem
        {
            get { return ((System.Configuration.ConfigurationElement)_UdpAnnouncementEndpointCollectionElement).LockItem; }
            // Assigning here changes the lock flag on the shared framework element itself, not a
            // copy.
            set { ((System.Configuration.ConfigurationElement)_UdpAnnouncementEndpointCollectionElement).LockItem = value; }
        }

        [DispId(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return ((System.Configuration.ConfigurationElement)_UdpAnnouncementEndpointCollectionElement).ElementInformation; }
        }

        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return ((System.Configuration.ConfigurationElement)_UdpAnnouncementEndpointCollectionElement).CurrentConfiguration; }
        }


        #endregion - Properties -

        #region - Methods -

        [DispId(11)]
        public bool ContainsKey(string name)
        {
            // Looks up an endpoint entry by name in the framework collection. Name matching and
            // any handling of null come from EndpointCollectionElement.ContainsKey.
            return ((System.ServiceModel.Configuration.EndpointCollectionElement)_UdpAnnouncementEndpointCollectionElement).ContainsKey(name);
        }

        [DispId(12)]
        public bool IsReadOnly()
        {
            return ((System.Configuration.ConfigurationElement)_UdpAnnouncementEndpointCollectionElement).IsReadOnly();
        }

        [DispId(13)]
        public override bool Equals(object compareTo)
        {
            // Unwraps the argument and lets the framework element's Equals decide.
            return _UdpAnnouncementEndpointCollectionElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(14)]
        public bool Equals(ClrObject compareTo)
        {
            // Overload resolution picks this version whenever the argument's static type is
            // ClrObject, because that type is more specific than object. Both overloads unwrap and
            // compare the same way.
            return _UdpAnnouncementEndpointCollectionElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            // Uses the same inner element that both Equals overloads compare, so hash and equality
            // agree on which object they describe.
            return _UdpAnnouncementEndpointCollectionElement.GetHashCode();
        }

        [DispId(16)]
        public override string ToString()
        {
            return _UdpAnnouncementEndpointCollectionElement.ToString();
        }

        [DispId(17)]
        public VallaRel.ServiceModel.Configuration.GenericStandardEndpointCollectionElement AsGenericStandardEndpointCollectionElement()
        {
            // Counterpart of the constructor that takes a
            // GenericStandardEndpointCollectionElement: returns the same inner element under the
            // generic base wrapper type.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.GenericStandardEndpointCollectionElement>(_UdpAnnouncementEndpointCollectionElement);
        }

        [DispId(18)]
        public new Type GetType()
        {
            // Hides object.GetType, so a call through this class reports the framework collection
            // element's type.
            return _UdpAnnouncementEndpointCollectionElement.GetType();
        }

        [DispId(19)]
        public Type GetWrappedType()
        {
            // Reports the wrapper class, because base.GetType runs object.GetType on this
            // instance.
            return base.GetType();
        }

        [DispId(20)]
        public object Unwrap()
        {
            // Returns the stored element typed as object, the same reference that the implicit
            // conversion to the framework type gives.
            return _UdpAnnouncementEndpointCollectionElement;
        }

        [DispId(21)]
        public IntPtr AsPointer()
        {
            // ClrUtils.AsPointer receives the inner framework element, so the pointer is derived
            // from that object.
            return VallaRel.Common.ClrUtils.AsPointer(_UdpAnnouncementEndpointCollectionElement);
        }

        [DispId(22)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_UdpAnnouncementEndpointCollectionElement);
        }


        #endregion - Methods -
        #endregion - UdpAnnouncementEndpointCollectionElement - Impltx end
    }
}
