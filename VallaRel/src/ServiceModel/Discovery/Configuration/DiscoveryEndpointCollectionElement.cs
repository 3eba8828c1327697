/*
 * Wraps a framework discovery-endpoint collection configuration element so it can move through
 * VallaRel as an IClrObject or ClrObject and be reached by dispatch ID. Members forward to one
 * held framework element. The generic framework collections it exposes go through ClrUtils.Wrap
 * into non-generic wrapper types. The lock and configuration properties are converted to wrapper
 * types on return, while EndpointType and EndpointName come back unchanged. Implicit conversions
 * map between the wrapper, the framework element and ClrObject, with null mapped to null. A
 * constructor and AsGenericStandardEndpointCollectionElement move between this wrapper and the
 * general standard-endpoint collection wrapper.
 */
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.ServiceModel.Discovery.Configuration;
using VallaRel.Configuration;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Discovery.Configuration
{
    public class DiscoveryEndpointCollectionElement : IClrObject
    {
        /// <summary>
        /// The one framework element all members delegate to. It is assigned only in the
        /// constructors.
        /// </summary>
        private System.ServiceModel.Discovery.Configuration.DiscoveryEndpointCollectionElement _DiscoveryEndpointCollectionElement;

        /// <summary>
        /// Keeps the given reference without copying it. A null argument is accepted here, and
        /// later member calls then throw NullReferenceException.
        /// </summary>
        public DiscoveryEndpointCollectionElement(System.ServiceModel.Discovery.Configuration.DiscoveryEndpointCollectionElement discoveryEndpointCollectionElement)
        {
            _DiscoveryEndpointCollectionElement = discoveryEndpointCollectionElement;
        }

        /// <summary>
        /// Creates a new framework collection element that has default settings.
        /// </summary>
        public DiscoveryEndpointCollectionElement()
        {
            _DiscoveryEndpointCollectionElement = new System.ServiceModel.Discovery.Configuration.DiscoveryEndpointCollectionElement();
        }

        /// <summary>
        /// Unwraps the general standard-endpoint collection wrapper through ClrUtils.UnWrap.
        /// AsGenericStandardEndpointCollectionElement takes the reverse path.
        /// </summary>
        public DiscoveryEndpointCollectionElement(VallaRel.ServiceModel.Configuration.GenericStandardEndpointCollectionElement standardendpointcollectionelement)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Discovery.Configuration.DiscoveryEndpointCollectionElement>(standardendpointcollectionelement))
        {
        }

        #region Conversion

        /// <summary>
        /// Each conversion allocates a new wrapper around the same framework element. Null converts
        /// to null rather than to a wrapper with no element.
        /// </summary>
        public static implicit operator DiscoveryEndpointCollectionElement(System.ServiceModel.Discovery.Configuration.DiscoveryEndpointCollectionElement discoveryEndpointCollectionElement)
        {
            if (discoveryEndpointCollectionElement != null)
            {
                return new DiscoveryEndpointCollectionElement(discoveryEndpointCollectionElement);
            }
            return null;
        }

        /// <summary>
        /// Gives back the held element itself, and a null wrapper converts to null.
        /// </summary>
        public static implicit operator System.ServiceModel.Discovery.Configuration.DiscoveryEndpointCollectionElement(DiscoveryEndpointCollectionElement discoveryEndpointCollectionElement)
        {
            if (discoveryEndpointCollectionElement != null)
            {
                return discoveryEndpointCollectionElement._DiscoveryEndpointCollectionElement;
            }
            return null;
        }

        public static implicit operator DiscoveryEndpointCollectionElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                // An explicit cast of the unwrapped object. A mismatched type throws
                // InvalidCastException, and a null result is wrapped as a null element.
                return new DiscoveryEndpointCollectionElement((System.ServiceModel.Discovery.Configuration.DiscoveryEndpointCollectionElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator VallaRel.ClrObject(DiscoveryEndpointCollectionElement discoveryEndpointCollectionElement)
        {
            if (discoveryEndpointCollectionElement != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(discoveryEndpointCollectionElement._DiscoveryEndpointCollectionElement);
            }
            return null;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The explicit DispId values, numbered from 0 in declaration order, are the dispatch
        /// identifiers late-bound callers use. Keep each number attached to its member.
        /// </summary>
        [DispId( 0)]
        public VallaRel.ServiceModel.Configuration.GenericStandardEndpointElementCollection Endpoints
        {
            get
            {
                // Endpoints is a generic framework collection, so it is wrapped explicitly into
                // the non-generic GenericStandardEndpointElementCollection wrapper instead of
                // being converted on return.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.GenericStandardEndpointElementCollection>(_DiscoveryEndpointCollectionElement.Endpoints);
            }
        }

        [DispId( 1)]
        public Type EndpointType
        {
            get
            {
                // Returned as a plain Type, with no wrapping.
                return _DiscoveryEndpointCollectionElement.EndpointType;
            }
        }

        [DispId( 2)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection ConfiguredEndpoints
        {
            get
            {
                // The configured endpoints come back as a generic read-only collection, so they
                // are wrapped through ClrUtils.Wrap like Endpoints.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(_DiscoveryEndpointCollectionElement.ConfiguredEndpoints);
            }
        }

        [DispId( 3)]
        public string EndpointName
        {
            get
            {
                return _DiscoveryEndpointCollectionElement.EndpointName;
            }
        }

        [DispId( 4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return _DiscoveryEndpointCollectionElement.LockAttributes;
            }
        }

        [DispId( 5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return _DiscoveryEndpointCollectionElement.LockAllAttributesExcept;
            }
        }

        [DispId( 6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return _DiscoveryEndpointCollectionElement.LockElements;
            }
        }

        [DispId( 7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return _DiscoveryEndpointCollectionElement.LockAllElementsExcept;
            }
        }

        [DispId( 8)]
        public bool LockItem
        {
            get
            {
                return _DiscoveryEndpointCollectionElement.LockItem;
            }

            set
            {
                // Writes through to the held element, so the lock also applies to anyone else who
                // holds that element.
                _DiscoveryEndpointCollectionElement.LockItem = value;
            }
        }

        [DispId( 9)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return _DiscoveryEndpointCollectionElement.ElementInformation;
            }
        }

        [DispId( 10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return _DiscoveryEndpointCollectionElement.CurrentConfiguration;
            }
        }

        [DispId( 11)]
        public bool ContainsKey(string name)
        {
            // Passes the name to the held collection element unchanged, null included, and returns
            // its answer.
            return _DiscoveryEndpointCollectionElement.ContainsKey(name);
        }

        [DispId( 12)]
        public bool IsReadOnly()
        {
            return _DiscoveryEndpointCollectionElement.IsReadOnly();
        }

        [DispId( 13)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped before comparison, so a wrapped framework object can be
            // compared with the held element.
            return _DiscoveryEndpointCollectionElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId( 14)]
        public bool Equals(VallaRel.ClrObject compareTo)
        {
            return _DiscoveryEndpointCollectionElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId( 15)]
        public override int GetHashCode()
        {
            // Takes the held element's hash, which keeps it consistent with the delegated Equals.
            return _DiscoveryEndpointCollectionElement.GetHashCode();
        }

        [DispId( 16)]
        public override string ToString()
        {
            return _DiscoveryEndpointCollectionElement.ToString();
        }

        [DispId( 17)]
        public VallaRel.ServiceModel.Configuration.GenericStandardEndpointCollectionElement AsGenericStandardEndpointCollectionElement()
        {
            // Presents the same held element through the general standard-endpoint collection
            // wrapper by way of ClrUtils.Wrap.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.GenericStandardEndpointCollectionElement>(_DiscoveryEndpointCollectionElement);
        }

        [DispId( 18)]
        public Type GetType()
        {
            // Hides object.GetType and reports the held element's type. Through an object-typed
            // reference, object.GetType runs instead and returns the wrapper's type.
            return _DiscoveryEndpointCollectionElement.GetType();
        }

        [DispId( 19)]
        public Type GetWrappedType()
        {
            // base.GetType resolves to object.GetType, so the result is this wrapper's own runtime
            // type.
            return base.GetType();
        }

        [DispId( 20)]
        public object Unwrap()
        {
            // The held reference itself, not a copy.
            return _DiscoveryEndpointCollectionElement;
        }

        [DispId( 21)]
        public IntPtr AsPointer()
        {
            // Converts the held element through ClrUtils.AsPointer, not the wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_DiscoveryEndpointCollectionElement);
        }

        [DispId( 22)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_DiscoveryEndpointCollectionElement);
        }

        #endregion

    }
}
